/*
 * Empty game-context component; an entity either carries it or not, nothing more.
 */
using Entitas;

[Game]
public class GetPlayerStatisticsResultComponent : IComponent
{
}

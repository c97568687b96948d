/*
 * Game-context flag component without data; systems match on whether an entity has it.
 */
using Entitas;

[Game]
public class GetPlayerStatistics : IComponent
{
}

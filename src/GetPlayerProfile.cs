/*
 * Game-context flag component with no fields; only its presence on an entity matters.
 */
using Entitas;

[Game]
public class GetPlayerProfile : IComponent
{
}

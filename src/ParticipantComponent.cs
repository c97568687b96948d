/*
 * Game-context marker with no fields; presence on an entity is the signal.
 */
using Entitas;

[Game]
public class ParticipantComponent : IComponent
{
}

/*
 * Game component with no fields; only its presence on an entity counts.
 */
using Entitas;

[Game]
public class MatchFinishDelayTimerComponent : IComponent
{
}

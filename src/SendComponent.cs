/*
 * Game flag marking an emoji chat entity as outgoing, not received.
 */
using Entitas;

[Game]
public class SendComponent : IComponent
{
}

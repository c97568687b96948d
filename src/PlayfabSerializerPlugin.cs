/*
 * Core-context marker component with an empty body and no attributes.
 */
using Entitas;

[Core]
public class PlayfabSerializerPlugin : IComponent
{
}

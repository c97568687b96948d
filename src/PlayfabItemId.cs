/*
 * Game-context marker component with an empty body and no attributes.
 */
using Entitas;

[Game]
public class PlayfabItemId : IComponent
{
}

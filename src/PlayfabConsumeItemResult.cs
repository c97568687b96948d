/*
 * Game-context component without fields; it marks entities by presence only.
 */
using Entitas;

[Game]
public class PlayfabConsumeItemResult : IComponent
{
}

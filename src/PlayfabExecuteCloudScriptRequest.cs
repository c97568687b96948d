/*
 * Game-context marker component; it carries no fields at all.
 */
using Entitas;

[Game]
public class PlayfabExecuteCloudScriptRequest : IComponent
{
}

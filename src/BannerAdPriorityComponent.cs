/*
 * Single core-wide string, read and written through CoreContext's bannerAdPriority accessors.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique]
public class BannerAdPriorityComponent : IComponent
{
    public string value;
}

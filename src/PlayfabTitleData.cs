/*
 * Unique core title data dictionary, replaced by MyPlayFab after login succeeds.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique]
public class PlayfabTitleData : IComponent
{
    public Dictionary<string, string> value;
}

/*
 * Unique meta-context component holding the save/load service that systems read prefs through.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta, Unique]
public class SaveLoadServiceComponent : IComponent
{
    public ISaveLoadService instance;
}

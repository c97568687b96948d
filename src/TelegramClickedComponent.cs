/*
 * Unique core request carrying a string, and its entity is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core,Unique,Cleanup(CleanupMode.DestroyEntity)]
public class TelegramClickedComponent: IComponent
{
    public string value;
}

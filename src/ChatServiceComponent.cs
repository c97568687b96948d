/*
 * Unique meta component holding the single chat service instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta, Unique]
public class ChatServiceComponent : IComponent
{
    public IChatService instance;
}

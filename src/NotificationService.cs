/*
 * Unique meta-context slot holding the registered INotificationService implementation for lookup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta, Unique]
public class NotificationService : IComponent
{
    public INotificationService instance;
}

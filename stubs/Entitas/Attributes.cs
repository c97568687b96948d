// Stand-in for the Entitas framework: the code generator's attributes.
using System;

namespace Entitas.CodeGeneration.Attributes {
    public enum EventTarget { Any, Self }
    public enum EventType { Added, Removed }
    public enum CleanupMode { RemoveComponent, DestroyEntity }

    public class ContextAttribute : Attribute {
        public readonly string contextName;
        public ContextAttribute(string contextName) { this.contextName = contextName; }
    }

    public class UniqueAttribute : Attribute {}

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class EventAttribute : Attribute {
        public readonly EventTarget eventTarget;
        public readonly EventType eventType;

        /// <summary>
        /// Has no priority argument, unlike the Entitas EventAttribute.
        /// </summary>
        public EventAttribute(EventTarget eventTarget, EventType eventType = EventType.Added) {
            this.eventTarget = eventTarget;
            this.eventType = eventType;
        }
    }

    public class CleanupAttribute : Attribute {
        public readonly CleanupMode cleanupMode;
        public CleanupAttribute(CleanupMode cleanupMode) { this.cleanupMode = cleanupMode; }
    }
}

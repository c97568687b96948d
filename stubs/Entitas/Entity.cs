// Stand-in for the Entitas framework: entities and their components.
using System;
using System.Collections.Generic;

namespace Entitas {
    public interface IComponent {}
    public interface IEntity {}
    public interface IAERC {}

    public class SafeAERC : IAERC {
        /// <summary>
        /// This does nothing here, while Entitas's SafeAERC records each owner that retains an
        /// entity and throws on a double retain or an unknown release.
        /// </summary>
        public SafeAERC(IEntity entity) {}
    }

    public class ContextInfo {
        public readonly string name;
        public readonly string[] componentNames;
        public readonly Type[] componentTypes;

        public ContextInfo(string name, string[] componentNames, Type[] componentTypes) {
            this.name = name;
            this.componentNames = componentNames;
            this.componentTypes = componentTypes;
        }
    }

    public class EntitasException : Exception {
        public EntitasException(string message, string hint) : base(hint != null ? message + "\n" + hint : message) {}
    }

    public class Entity : IEntity {
        IComponent[] _components;
        Stack<IComponent>[] _pools;
        ContextInfo _info;
        Action<Entity, int, IComponent, IComponent> _changed;
        Action<Entity> _destroyed;
        bool _enabled;

        public int creationIndex { get; private set; }

        internal void Init(int creationIndex, Stack<IComponent>[] pools, ContextInfo info,
                           Action<Entity, int, IComponent, IComponent> changed, Action<Entity> destroyed) {
            this.creationIndex = creationIndex;
            _components = new IComponent[pools.Length];
            _pools = pools;
            _info = info;
            _changed = changed;
            _destroyed = destroyed;
            _enabled = true;
        }

        public Stack<IComponent> GetComponentPool(int index) {
            return _pools[index] ?? (_pools[index] = new Stack<IComponent>());
        }

        public IComponent CreateComponent(int index, Type type) {
            var pool = GetComponentPool(index);
            return pool.Count > 0 ? pool.Pop() : (IComponent)Activator.CreateInstance(type);
        }

        public T CreateComponent<T>(int index) where T : new() {
            var pool = GetComponentPool(index);
            return pool.Count > 0 ? (T)pool.Pop() : new T();
        }

        public bool HasComponent(int index) {
            return _components[index] != null;
        }

        public IComponent GetComponent(int index) {
            if (!HasComponent(index)) throw Error("Cannot get component '" + Name(index) + "' from " + this + "!", "Check HasComponent first.");
            return _components[index];
        }

        public void AddComponent(int index, IComponent component) {
            if (HasComponent(index)) throw Error("Cannot add component '" + Name(index) + "' to " + this + "!", "Check HasComponent first or use ReplaceComponent.");
            ReplaceComponent(index, component);
        }

        public void ReplaceComponent(int index, IComponent component) {
            if (!_enabled) throw Error("Cannot change component '" + Name(index) + "' of " + this + "!", "The entity is destroyed.");
            if (component != null || HasComponent(index)) Set(index, component);
        }

        public void RemoveComponent(int index) {
            if (!HasComponent(index)) throw Error("Cannot remove component '" + Name(index) + "' from " + this + "!", "Check HasComponent first.");
            Set(index, null);
        }

        public void Destroy() {
            if (!_enabled) throw Error("Cannot destroy " + this + "!", "The entity is already destroyed.");
            _enabled = false;
            for (var i = 0; i < _components.Length; i++) {
                if (_components[i] != null) Set(i, null);
            }
            _destroyed(this);
        }

        void Set(int index, IComponent component) {
            var previous = _components[index];
            _components[index] = component;
            _changed(this, index, previous, component);
            if (previous != null && previous != component) GetComponentPool(index).Push(previous);
        }

        string Name(int index) {
            return index < _info.componentNames.Length ? _info.componentNames[index] : index.ToString();
        }

        static EntitasException Error(string message, string hint) {
            return new EntitasException(message, hint);
        }

        public override string ToString() {
            return (_info != null ? _info.name : "") + "Entity_" + creationIndex;
        }
    }
}

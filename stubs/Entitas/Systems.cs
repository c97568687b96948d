// Stand-in for the Entitas framework: systems, reactive systems and features.
using System.Collections.Generic;

namespace Entitas {
    public interface ISystem {}
    public interface IInitializeSystem : ISystem { void Initialize(); }
    public interface IExecuteSystem : ISystem { void Execute(); }
    public interface ICleanupSystem : ISystem { void Cleanup(); }

    public interface IReactiveSystem : IExecuteSystem {
        void Activate();
        void Deactivate();
        void Clear();
    }

    public abstract class ReactiveSystem<TEntity> : IReactiveSystem where TEntity : class, IEntity {
        readonly ICollector<TEntity> _collector;
        readonly List<TEntity> _buffer = new List<TEntity>();

        protected ReactiveSystem(IContext<TEntity> context) {
            _collector = GetTrigger(context);
        }

        protected abstract ICollector<TEntity> GetTrigger(IContext<TEntity> context);
        protected abstract bool Filter(TEntity entity);
        protected abstract void Execute(List<TEntity> entities);

        public void Activate() { _collector.Activate(); }
        public void Deactivate() { _collector.Deactivate(); }
        public void Clear() { _collector.ClearCollectedEntities(); }

        public void Execute() {
            if (_collector.count == 0) return;
            foreach (var entity in _collector.collectedEntities) {
                // Collected entities are not retained here, unlike Entitas, which retains each
                // filtered entity until Execute has run and then releases it.
                if (Filter(entity)) _buffer.Add(entity);
            }
            _collector.ClearCollectedEntities();
            if (_buffer.Count == 0) return;
            try {
                Execute(_buffer);
            } finally {
                _buffer.Clear();
            }
        }
    }

    /// <summary>
    /// This has no TearDown, unlike Entitas's Systems, which also collects and runs ITearDownSystem
    /// members.
    /// </summary>
    public class Systems : IInitializeSystem, IExecuteSystem, ICleanupSystem {
        readonly List<IInitializeSystem> _initializeSystems = new List<IInitializeSystem>();
        readonly List<IExecuteSystem> _executeSystems = new List<IExecuteSystem>();
        readonly List<ICleanupSystem> _cleanupSystems = new List<ICleanupSystem>();

        public virtual Systems Add(ISystem system) {
            if (system is IInitializeSystem) _initializeSystems.Add((IInitializeSystem)system);
            if (system is IExecuteSystem) _executeSystems.Add((IExecuteSystem)system);
            if (system is ICleanupSystem) _cleanupSystems.Add((ICleanupSystem)system);
            return this;
        }

        public virtual void Initialize() {
            foreach (var system in _initializeSystems) system.Initialize();
        }

        public virtual void Execute() {
            foreach (var system in _executeSystems) system.Execute();
        }

        public virtual void Cleanup() {
            foreach (var system in _cleanupSystems) system.Cleanup();
        }

        public void ActivateReactiveSystems() {
            foreach (var system in _executeSystems) {
                if (system is IReactiveSystem) ((IReactiveSystem)system).Activate();
                if (system is Systems) ((Systems)system).ActivateReactiveSystems();
            }
        }

        public void DeactivateReactiveSystems() {
            foreach (var system in _executeSystems) {
                if (system is IReactiveSystem) ((IReactiveSystem)system).Deactivate();
                if (system is Systems) ((Systems)system).DeactivateReactiveSystems();
            }
        }
    }
}

public class Feature : Entitas.Systems {
    public Feature(string name) {}
    public Feature() {}
}

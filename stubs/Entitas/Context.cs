// Stand-in for the Entitas framework: contexts and groups.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Entitas {
    public interface IContext {
        int count { get; }
        void Reset();
    }

    public interface IContext<TEntity> : IContext where TEntity : class, IEntity {
        TEntity CreateEntity();
        IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
        TEntity[] GetEntities();
    }

    public abstract class Context<TEntity> : IContext<TEntity> where TEntity : class, IEntity, new() {
        readonly int _startCreationIndex;
        int _creationIndex;
        readonly ContextInfo _contextInfo;
        readonly Stack<IComponent>[] _componentPools;
        readonly List<Group<TEntity>>[] _groupsForIndex;
        readonly Dictionary<IMatcher<TEntity>, Group<TEntity>> _groups = new Dictionary<IMatcher<TEntity>, Group<TEntity>>();
        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        TEntity[] _entitiesCache;

        /// <summary>
        /// The aercFactory argument is ignored, so entities here are never reference counted,
        /// unlike Entitas.
        /// </summary>
        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo, Func<IEntity, IAERC> aercFactory) {
            _startCreationIndex = _creationIndex = startCreationIndex;
            _contextInfo = contextInfo;
            _componentPools = new Stack<IComponent>[totalComponents];
            _groupsForIndex = new List<Group<TEntity>>[totalComponents];
        }

        public int count { get { return _entities.Count; } }

        public TEntity CreateEntity() {
            // This always builds a new entity, whereas Entitas reuses destroyed, released entities
            // from a pool.
            var entity = new TEntity();
            (entity as Entity).Init(_creationIndex++, _componentPools, _contextInfo, OnComponentChanged, OnEntityDestroyed);
            _entities.Add(entity);
            _entitiesCache = null;
            return entity;
        }

        public TEntity[] GetEntities() {
            return _entitiesCache ?? (_entitiesCache = _entities.ToArray());
        }

        public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher) {
            Group<TEntity> group;
            if (!_groups.TryGetValue(matcher, out group)) {
                group = new Group<TEntity>(matcher);
                foreach (var entity in _entities) group.HandleEntity(entity, false);
                _groups.Add(matcher, group);
                foreach (var index in matcher.indices) {
                    (_groupsForIndex[index] ?? (_groupsForIndex[index] = new List<Group<TEntity>>())).Add(group);
                }
            }
            return group;
        }

        public void Reset() {
            foreach (var entity in GetEntities()) (entity as Entity).Destroy();
            _creationIndex = _startCreationIndex;
        }

        void OnComponentChanged(Entity entity, int index, IComponent previous, IComponent component) {
            var groups = _groupsForIndex[index];
            if (groups == null) return;
            foreach (var group in groups) group.HandleEntity((TEntity)(object)entity, previous != null && component != null);
        }

        void OnEntityDestroyed(Entity entity) {
            _entities.Remove((TEntity)(object)entity);
            _entitiesCache = null;
        }

        public override string ToString() {
            return _contextInfo.name;
        }
    }

    public interface IGroup<TEntity> : IEnumerable<TEntity> where TEntity : class, IEntity {
        int count { get; }
        TEntity[] GetEntities();
        List<TEntity> GetEntities(List<TEntity> buffer);
        TEntity GetSingleEntity();
    }

    public class Group<TEntity> : IGroup<TEntity> where TEntity : class, IEntity {
        internal event Action<TEntity> OnEntityAdded, OnEntityRemoved, OnEntityUpdated;
        readonly IMatcher<TEntity> _matcher;
        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        TEntity[] _entitiesCache;

        public Group(IMatcher<TEntity> matcher) {
            _matcher = matcher;
        }

        public int count { get { return _entities.Count; } }

        internal void HandleEntity(TEntity entity, bool replaced) {
            if (_matcher.Matches(entity)) {
                if (_entities.Add(entity)) {
                    _entitiesCache = null;
                    if (OnEntityAdded != null) OnEntityAdded(entity);
                } else if (replaced && OnEntityUpdated != null) {
                    // A replace fires only OnEntityUpdated here. Entitas fires OnEntityRemoved,
                    // then OnEntityAdded, then OnEntityUpdated for an entity already in the group.
                    OnEntityUpdated(entity);
                }
            } else if (_entities.Remove(entity)) {
                _entitiesCache = null;
                if (OnEntityRemoved != null) OnEntityRemoved(entity);
            }
        }

        public TEntity[] GetEntities() {
            return _entitiesCache ?? (_entitiesCache = _entities.ToArray());
        }

        public List<TEntity> GetEntities(List<TEntity> buffer) {
            buffer.Clear();
            buffer.AddRange(_entities);
            return buffer;
        }

        public TEntity GetSingleEntity() {
            if (_entities.Count > 1) throw new EntitasException("Cannot get the single entity from group " + _matcher + "!", "The group contains " + _entities.Count + " entities.");
            return _entities.FirstOrDefault();
        }

        public IEnumerator<TEntity> GetEnumerator() {
            return _entities.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}

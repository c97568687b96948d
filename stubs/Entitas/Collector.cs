// Stand-in for the Entitas framework: collectors fed by group events.
using System.Collections.Generic;

namespace Entitas {
    public enum GroupEvent { Added, Removed, AddedOrRemoved }

    public struct TriggerOnEvent<TEntity> where TEntity : class, IEntity {
        public readonly IMatcher<TEntity> matcher;
        public readonly GroupEvent groupEvent;

        public TriggerOnEvent(IMatcher<TEntity> matcher, GroupEvent groupEvent) {
            this.matcher = matcher;
            this.groupEvent = groupEvent;
        }
    }

    public interface ICollector<TEntity> where TEntity : class, IEntity {
        int count { get; }
        HashSet<TEntity> collectedEntities { get; }
        void Activate();
        void Deactivate();
        void ClearCollectedEntities();
    }

    public class Collector<TEntity> : ICollector<TEntity> where TEntity : class, IEntity {
        readonly HashSet<TEntity> _collectedEntities = new HashSet<TEntity>();
        readonly Group<TEntity> _group;
        readonly GroupEvent _groupEvent;

        public Collector(IGroup<TEntity> group, GroupEvent groupEvent) {
            _group = (Group<TEntity>)group;
            _groupEvent = groupEvent;
            Activate();
        }

        public int count { get { return _collectedEntities.Count; } }
        public HashSet<TEntity> collectedEntities { get { return _collectedEntities; } }

        public void Activate() {
            Unsubscribe();
            if (_groupEvent != GroupEvent.Removed) {
                _group.OnEntityAdded += Collect;
                _group.OnEntityUpdated += Collect;
            }
            // A Removed collector misses replaced components in this stub, because its group fires
            // only OnEntityUpdated on a replace. Entitas fires OnEntityRemoved, OnEntityAdded and
            // then OnEntityUpdated, so there a Removed collector also gathers replaced entities.
            if (_groupEvent != GroupEvent.Added) _group.OnEntityRemoved += Collect;
        }

        public void Deactivate() {
            Unsubscribe();
            ClearCollectedEntities();
        }

        public void ClearCollectedEntities() {
            _collectedEntities.Clear();
        }

        void Unsubscribe() {
            _group.OnEntityAdded -= Collect;
            _group.OnEntityUpdated -= Collect;
            _group.OnEntityRemoved -= Collect;
        }

        void Collect(TEntity entity) {
            _collectedEntities.Add(entity);
        }
    }

    public static class CollectorExtensions {
        public static TriggerOnEvent<TEntity> Added<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity {
            return new TriggerOnEvent<TEntity>(matcher, GroupEvent.Added);
        }

        public static TriggerOnEvent<TEntity> Removed<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity {
            return new TriggerOnEvent<TEntity>(matcher, GroupEvent.Removed);
        }

        public static TriggerOnEvent<TEntity> AddedOrRemoved<TEntity>(this IMatcher<TEntity> matcher) where TEntity : class, IEntity {
            return new TriggerOnEvent<TEntity>(matcher, GroupEvent.AddedOrRemoved);
        }

        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, IMatcher<TEntity> matcher) where TEntity : class, IEntity {
            return context.CreateCollector(matcher.Added());
        }

        public static ICollector<TEntity> CreateCollector<TEntity>(this IContext<TEntity> context, TriggerOnEvent<TEntity> trigger) where TEntity : class, IEntity {
            return new Collector<TEntity>(context.GetGroup(trigger.matcher), trigger.groupEvent);
        }
    }
}

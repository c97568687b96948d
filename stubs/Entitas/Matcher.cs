// Stand-in for the Entitas framework: matchers on component presence.
using System.Collections.Generic;
using System.Linq;

namespace Entitas {
    public interface IMatcher<TEntity> where TEntity : class, IEntity {
        int[] indices { get; }
        bool Matches(TEntity entity);
    }

    public interface IAnyOfMatcher<TEntity> : IMatcher<TEntity> where TEntity : class, IEntity {
        IMatcher<TEntity> NoneOf(params int[] indices);
        IMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers);
    }

    public interface IAllOfMatcher<TEntity> : IAnyOfMatcher<TEntity> where TEntity : class, IEntity {
        IAnyOfMatcher<TEntity> AnyOf(params int[] indices);
        IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers);
    }

    public class Matcher<TEntity> : IAllOfMatcher<TEntity> where TEntity : class, IEntity {
        int[] _allOf = new int[0], _anyOf = new int[0], _noneOf = new int[0];

        public string[] componentNames { get; set; }
        public int[] indices { get { return Merge(_allOf.Concat(_anyOf).Concat(_noneOf)); } }

        static int[] Merge(IEnumerable<int> indices) {
            return indices.Distinct().OrderBy(i => i).ToArray();
        }

        static int[] Merge(IMatcher<TEntity>[] matchers) {
            return Merge(matchers.SelectMany(m => m.indices));
        }

        public static IAllOfMatcher<TEntity> AllOf(params int[] indices) {
            return new Matcher<TEntity> { _allOf = Merge(indices) };
        }

        public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers) {
            return AllOf(Merge(matchers));
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params int[] indices) {
            return new Matcher<TEntity> { _anyOf = Merge(indices) };
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers) {
            return AnyOf(Merge(matchers));
        }

        /// <summary>
        /// The AnyOf and NoneOf calls on an existing matcher return a new matcher and leave this
        /// one unchanged. Entitas's matcher stores the indices on itself and returns itself.
        /// </summary>
        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params int[] indices) {
            return new Matcher<TEntity> { _allOf = _allOf, _anyOf = Merge(indices), componentNames = componentNames };
        }

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params IMatcher<TEntity>[] matchers) {
            return ((IAllOfMatcher<TEntity>)this).AnyOf(Merge(matchers));
        }

        public IMatcher<TEntity> NoneOf(params int[] indices) {
            return new Matcher<TEntity> { _allOf = _allOf, _anyOf = _anyOf, _noneOf = Merge(indices), componentNames = componentNames };
        }

        public IMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers) {
            return NoneOf(Merge(matchers));
        }

        public bool Matches(TEntity entity) {
            var e = entity as Entity;
            return _allOf.All(e.HasComponent) && (_anyOf.Length == 0 || _anyOf.Any(e.HasComponent)) && !_noneOf.Any(e.HasComponent);
        }

        public override bool Equals(object obj) {
            var m = obj as Matcher<TEntity>;
            return m != null && m._allOf.SequenceEqual(_allOf) && m._anyOf.SequenceEqual(_anyOf) && m._noneOf.SequenceEqual(_noneOf);
        }

        public override int GetHashCode() {
            var hash = 17;
            foreach (var i in _allOf) hash = hash * 31 + i;
            foreach (var i in _anyOf) hash = hash * 37 + i;
            foreach (var i in _noneOf) hash = hash * 41 + i;
            return hash;
        }

        public override string ToString() {
            return Part("AllOf", _allOf) + Part("AnyOf", _anyOf) + Part("NoneOf", _noneOf);
        }

        string Part(string name, int[] indices) {
            if (indices.Length == 0) return "";
            return name + "(" + string.Join(", ", indices.Select(i => componentNames != null ? componentNames[i] : i.ToString())) + ")";
        }
    }
}

// Stand-in for the Entitas framework: links between entities and Unity GameObjects.
using UnityEngine;

namespace Entitas.Unity {
    public class EntityLink : MonoBehaviour {
        public IEntity entity { get; private set; }
        public IContext context { get; private set; }

        /// <summary>
        /// Links and unlinks happen without checks. Entitas's EntityLink throws when already linked
        /// or not linked, and retains the linked entity.
        /// </summary>
        public void Link(IEntity entity, IContext context) {
            this.entity = entity;
            this.context = context;
        }

        public void Unlink() {
            entity = null;
            context = null;
        }
    }

    public static class GameObjectExtension {
        public static EntityLink Link(this GameObject gameObject, IEntity entity, IContext context) {
            var link = gameObject.GetComponent<EntityLink>();
            if (link == null) link = gameObject.AddComponent<EntityLink>();
            link.Link(entity, context);
            return link;
        }
    }
}

namespace Entitas.VisualDebugging.Unity {
    public static class GameObjectDestroyExtension {
        public static void Unlink(this GameObject gameObject) {
            var link = gameObject.GetComponent<Entitas.Unity.EntityLink>();
            if (link != null) link.Unlink();
        }

        public static void DestroyGameObject(this GameObject gameObject) {
            gameObject.Unlink();
            Object.Destroy(gameObject);
        }
    }
}

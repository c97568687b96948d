// Stand-in for the Unity engine's script attributes.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }

    public class SpaceAttribute : Attribute
    {
        /// <summary>
        /// Discards height, which Unity's attribute keeps.
        /// </summary>
        public SpaceAttribute(float height) { }
    }

    public class HideInInspector : Attribute { }

    public class SerializeField : Attribute { }
}

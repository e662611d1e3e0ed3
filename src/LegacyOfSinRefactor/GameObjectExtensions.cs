using UnityEngine;

namespace LegacyOfSinRefactor
{
    public static class GameObjectExtensions
    {
        // Looks on the object, then up its parents, then down its children.
        public static bool TryGetComponentInHierarchy<T>(this GameObject gameObject, out T component)
        {
            component = gameObject.GetComponent<T>();
            if (component == null) component = gameObject.GetComponentInParent<T>();
            if (component == null) component = gameObject.GetComponentInChildren<T>();
            return component != null;
        }
    }
}

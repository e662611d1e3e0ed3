// Stand-ins for the packages the scripts name besides the engine: Unity Localization, Visual
// Scripting (custom events and the property-provider base), Unity Atoms (FloatReference), the
// CachedMB base of niscolas.UnityUtils, and Steamworks.NET's SteamManager and SteamUserStats (a
// platform service: it reports itself initialised and keeps achievements in memory).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace UnityEngine.Localization
{
    public class Locale : ScriptableObject
    {
        public Locale(string code) { alive = true; name = code; }
    }
}

namespace UnityEngine.Localization.Settings
{
    public interface ILocalesProvider
    {
        List<Locale> Locales { get; }
    }

    /// <summary>The locales listed in BuildSettings/locales.txt beside the program, one code a line.</summary>
    public class LocalesProvider : ILocalesProvider
    {
        public List<Locale> Locales { get; } = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "BuildSettings", "locales.txt"))
            .Select(l => l.Trim()).Where(l => l.Length > 0).Select(code => new Locale(code)).ToList();
    }

    public static class LocalizationSettings
    {
        private static ILocalesProvider available;
        public static ILocalesProvider AvailableLocales => available ??= new LocalesProvider();
        public static Locale SelectedLocale { get; set; }
    }
}

namespace Unity.VisualScripting
{
    public interface ISerializedPropertyProvider { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class SerializedPropertyProviderAttribute : Attribute
    {
        public SerializedPropertyProviderAttribute(Type type) { this.type = type; }
        public Type type { get; }
    }

    public class SerializedPropertyProvider<T> : ScriptableObject, ISerializedPropertyProvider
    {
        public T item;
    }

    /// <summary>Delivers a custom event to what the host registered for that object and name.</summary>
    public static class CustomEvent
    {
        private static readonly List<(GameObject target, string name, Action<object[]> handler)> listeners = new List<(GameObject, string, Action<object[]>)>();

        /// <summary>Host-facing: what a Visual Scripting graph on <paramref name="target"/> would do.</summary>
        public static void Listen(GameObject target, string name, Action<object[]> handler) => listeners.Add((target, name, handler));

        public static void Trigger(GameObject target, string name, params object[] args)
        {
            foreach (var l in listeners.ToList())
                if (l.target == target && l.name == name) l.handler(args);
        }

        internal static void Reset() => listeners.Clear();
    }
}

namespace UnityAtoms.BaseAtoms
{
    [Serializable]
    public class FloatReference
    {
        public float Value { get; set; }
    }
}

namespace niscolas.UnityUtils.Core
{
    /// <summary>Caches its gameObject in Awake.</summary>
    public class CachedMB : MonoBehaviour
    {
        protected GameObject _gameObject;

        protected virtual void Awake()
        {
            _gameObject = gameObject;
        }
    }
}

namespace Steamworks
{
    public static class SteamUserStats
    {
        private static readonly HashSet<string> achieved = new HashSet<string>();

        /// <summary>Host-facing: how many times StoreStats was called.</summary>
        public static int stores { get; private set; }

        public static bool SetAchievement(string name) => achieved.Add(name) || true;
        public static bool GetAchievement(string name, out bool isAchieved)
        {
            isAchieved = achieved.Contains(name);
            return true;
        }
        public static bool StoreStats() { stores++; return true; }

        internal static void Reset() { achieved.Clear(); stores = 0; }
    }
}

/// <summary>Steamworks.NET's SteamManager script: here always initialised.</summary>
public class SteamManager : MonoBehaviour
{
    public static bool Initialized => true;
}

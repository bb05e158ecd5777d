// A plain stand-in for Unity, the host, which is not rebuilt: the members that the scripts and the
// example call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

/// <summary>A part of an object.</summary>
public class Component {
    /// <summary>The object it is on.</summary>
    public GameObject gameObject { get; internal set; }
    /// <summary>The object's first T.</summary>
    public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
}
/// <summary>A script.</summary>
public class MonoBehaviour : Component { }
/// <summary>An object of the scene.</summary>
public class GameObject {
    /// <summary>Its components.</summary>
    readonly List<Component> components = new List<Component> ();
    /// <summary>Whether it is shown.</summary>
    public bool activeSelf { get; private set; } = true;
    /// <summary>Shows or hides it.</summary>
    public void SetActive (bool value) { activeSelf = value; }
    /// <summary>Adds a new T.</summary>
    public T AddComponent<T> () where T : Component, new () {
        T component = new T { gameObject = this };
        components.Add (component);
        return component;
    }
    /// <summary>Its first T, or null.</summary>
    public T GetComponent<T> () { return components.OfType<T> ().FirstOrDefault (); }
    /// <summary>Its first T, or null while it is hidden.</summary>
    public T GetComponentInChildren<T> () { return activeSelf ? GetComponent<T> () : default (T); }
    /// <summary>Calls the named method on each component.</summary>
    public void SendMessage (string method) {
        foreach (Component component in components) {
            component.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
        }
    }
}
/// <summary>The saved values, kept in memory.</summary>
public static class PlayerPrefs {
    /// <summary>The values by key.</summary>
    static readonly Dictionary<string, object> values = new Dictionary<string, object> ();
    /// <summary>Saves a number.</summary>
    public static void SetInt (string key, int value) { values[key] = value; }
    /// <summary>The saved number, or 0.</summary>
    public static int GetInt (string key) { return values.TryGetValue (key, out object value) ? (int) value : 0; }
    /// <summary>Saves a text.</summary>
    public static void SetString (string key, string value) { values[key] = value; }
    /// <summary>Whether the key is saved.</summary>
    public static bool HasKey (string key) { return values.ContainsKey (key); }
    /// <summary>Forgets every value.</summary>
    public static void DeleteAll () { values.Clear (); }
}
/// <summary>A colour.</summary>
public struct Color {
    /// <summary>Black.</summary>
    public static Color black;
}
/// <summary>A sound.</summary>
public class AudioClip { }
/// <summary>Stands in for the speaker: keeps each clip it plays.</summary>
public class AudioSource : Component {
    /// <summary>The clips played.</summary>
    public readonly List<AudioClip> played = new List<AudioClip> ();
    /// <summary>Plays the clip once.</summary>
    public void PlayOneShot (AudioClip clip) { played.Add (clip); }
}

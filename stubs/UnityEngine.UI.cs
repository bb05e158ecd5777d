// A plain stand-in for Unity's UI buttons, as UnityEngine.cs is for the engine.
using System;

namespace UnityEngine.UI;

/// <summary>A button.</summary>
public class Button : MonoBehaviour {
    /// <summary>What a click calls.</summary>
    public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent ();
    /// <summary>A click's listeners.</summary>
    public class ButtonClickedEvent {
        /// <summary>The listeners.</summary>
        Action listeners;
        /// <summary>Adds a listener.</summary>
        public void AddListener (Action call) { listeners += call; }
        /// <summary>Calls the listeners.</summary>
        public void Invoke () { listeners?.Invoke (); }
    }
}

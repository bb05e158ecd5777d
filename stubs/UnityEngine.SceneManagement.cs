// A plain stand-in for Unity's scene loading, as UnityEngine.cs is for the engine.
namespace UnityEngine.SceneManagement;

/// <summary>A scene.</summary>
public struct Scene {
    /// <summary>Its name.</summary>
    public string name;
}
/// <summary>Loads scenes.</summary>
public static class SceneManager {
    /// <summary>The scene loaded last.</summary>
    static Scene active;
    /// <summary>Loads the named scene.</summary>
    public static void LoadScene (string name) { active.name = name; }
    /// <summary>The scene loaded last.</summary>
    public static Scene GetActiveScene () { return active; }
}

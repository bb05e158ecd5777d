// A stand-in for the scene-fade asset, which no registry serves: it loads the scene, drawing no fade.
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>Fades to a scene.</summary>
public static class Initiate {
    /// <summary>Fades to the named scene.</summary>
    public static void Fade (string scene, Color color, float multiplier) {
        SceneManager.LoadScene (scene);
    }
}

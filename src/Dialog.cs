using UnityEngine;
/// <summary>
/// A dialog that the princess buttons open and close.
/// </summary>
public class Dialog : MonoBehaviour {
    /// <summary>
    /// the dialog's window, shown while it is open
    /// </summary>
    public GameObject Window;
    /// <summary>
    /// shows the dialog
    /// </summary>
    public void Open () {
        Window.SetActive (true);
    }
    /// <summary>
    /// hides the dialog
    /// </summary>
    public void Close () {
        Window.SetActive (false);
    }
}

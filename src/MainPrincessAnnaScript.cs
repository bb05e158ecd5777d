using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Deals with the main prrincess select button .
/// </summary>
public class MainPrincessAnnaScript : MonoBehaviour {
    /// <summary>
    /// Play button type button
    /// </summary>
    public GameObject PlayButton;
    /// <summary>
    /// button to unlock this princess
    /// </summary>
    public GameObject BuyButton;
    /// <summary>
    /// dialog to buy this princess
    /// </summary>
    public GameObject BuyButtonDialog;
    /// <summary>
    /// not enought coins dialog
    /// </summary>
    public GameObject NotEnoughCoinsDialog;
    /// <summary>
    /// start method
    /// </summary>
    void Start () {
        // The display name is rewritten on every Start, so a saved value never outlasts this line.
        PlayerPrefs.SetString ("MainPrincessAnnaName", "Princess Boo in FairyTale Forest");
        // Only seed the flag when it is absent, so a saved unlock is never reset to locked.
        if (!PlayerPrefs.HasKey ("MainPrincessAnnaUnlocked")) {
            PlayerPrefs.SetInt ("MainPrincessAnnaUnlocked", 0);
        }
        // The cost is stored for other readers, but BuyClick and BuyConfirm use a literal 5, so
        // change them together.
        PlayerPrefs.SetInt ("MainPrincessAnnaCost", 5);
        if (PlayerPrefs.GetInt ("MainPrincessAnnaUnlocked") > 0) {
            BuyButton.SetActive (false);
            PlayButton.SetActive (true);
        } else {
            BuyButton.SetActive (true);
            PlayButton.SetActive (false);
        }
    }
    /// <summary>
    /// Deals with the play click
    /// </summary>
    public void PlayClick () {
        PlayerPrefs.SetInt ("PrincessIndex", 1);
        Initiate.Fade ("MainPrincess", Color.black, 0.3f);
    }
    /// <summary>
    /// Deals with the buy click
    /// </summary>
    public void BuyClick () {
        // Five or more coins keeps the balance from going negative after BuyConfirm, e.g. 7
        // becomes 2.
        if (PlayerPrefs.GetInt ("Coins") >= 5) {
            BuyButtonDialog.GetComponentInChildren<Dialog> ().Open ();
        } else {
            NotEnoughCoinsDialog.GetComponentInChildren<Dialog> ().Open ();
        }
    }
    /// <summary>
    /// Deals with the buy confirm click
    /// </summary>
    public void BuyConfirm () { // deces coins, set unlocked to prefs, and set play button active
        // This assumes BuyClick already checked for at least five coins.
        PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5);
        PlayerPrefs.SetInt ("MainPrincessAnnaUnlocked", 1);
        BuyButton.SetActive (false);
        PlayButton.SetActive (true);
    }
}

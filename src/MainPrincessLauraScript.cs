using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>
/// Deals with the main prrincess select button .
/// </summary>
public class MainPrincessLauraScript : MonoBehaviour {
    /// <summary>
    /// Play button type button
    /// </summary>
    public Button PlayButton;
    /// <summary>
    /// button to unlock this princess
    /// </summary>
    public Button BuyButton;
    /// <summary>
    /// dialog to buy this princess
    /// </summary>
    public GameObject BuyButtonDialog;
    /// <summary>
    /// button to confirm buying this princess
    /// </summary>
    public Button ConfirmBuyButton;
    /// <summary>
    /// not enought coins dialog
    /// </summary>
    public GameObject NotEnoughCoinsDialog;
    /// <summary>
    /// Button sound
    /// </summary>
    public AudioClip sound;

    /// <summary>
    /// This looks up the AudioSource on every access, so this object needs one or each sound call
    /// throws.
    /// </summary>
    AudioSource source { get { return GetComponent<AudioSource> (); } }

    /// <summary>
    /// start method
    /// </summary>
    void Start () {
        PlayerPrefs.SetString ("MainPrincessLauraName", "Princess Boo in FairyTale Forest");
        // Only seed the flag when it is absent, so a saved unlock is never reset to locked.
        if (!PlayerPrefs.HasKey ("MainPrincessLauraUnlocked")) {
            PlayerPrefs.SetInt ("MainPrincessLauraUnlocked", 0);
        }
        PlayerPrefs.SetInt ("MainPrincessLauraCost", 5);
        if (PlayerPrefs.GetInt ("MainPrincessLauraUnlocked") > 0) {
            BuyButton.gameObject.SetActive (false);
            PlayButton.gameObject.SetActive (true);
        } else {
            BuyButton.gameObject.SetActive (true);
            PlayButton.gameObject.SetActive (false);
        }
        // These listeners are added in Start, so the buttons only respond after this object has
        // started.
        PlayButton.onClick.AddListener (() => { PlayClick (); });
        BuyButton.onClick.AddListener (() => { BuyClick (); });
        ConfirmBuyButton.onClick.AddListener (() => { BuyConfirm (); });
    }
    /// <summary>
    /// Deals with the play click
    /// </summary>
    public void PlayClick () {
        source.PlayOneShot (sound);
        PlayerPrefs.SetInt ("PrincessIndex", 1);
        // A LevelIndex of 1 picks the night scene; 0, a missing key, or any other value picks the
        // day scene.
        if (PlayerPrefs.GetInt ("LevelIndex") == 0) {
            Initiate.Fade ("MainPrincess", Color.black, 0.8f);
        }
		else if (PlayerPrefs.GetInt ("LevelIndex") == 1) {
			Initiate.Fade ("MainPrincessNight", Color.black, 0.8f);
		} else {
            Initiate.Fade ("MainPrincess", Color.black, 0.8f);
        }
    }
    /// <summary>
    /// Deals with the buy click
    /// </summary>
    public void BuyClick () {
        source.PlayOneShot (sound);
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
        source.PlayOneShot (sound);
        PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - 5);
        PlayerPrefs.SetInt ("MainPrincessLauraUnlocked", 1);
        BuyButton.gameObject.SetActive (false);
        PlayButton.gameObject.SetActive (true);
        // The purchase dialog closes only after the unlock is saved and the buttons are swapped.
        BuyButtonDialog.GetComponentInChildren<Dialog> ().Close ();
    }
}

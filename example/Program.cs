/*
 * Runs the princess select screen from command-line words. Key=number words are saved first, so
 * each script's Start sees them. Build then wires both princesses' buttons and dialogs into a
 * name-keyed dictionary and starts them. Each other word names an object to Click, and after each
 * one Show prints the shown objects, the coins, the scene and whether a sound played.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>Does the engine's part: builds the select screen, starts it and delivers clicks.</summary>
public static class Program {
    /// <summary>Saves the Key=number words, then clicks the buttons named, printing each step.</summary>
    public static void Main (string[] args) {
        // Only words that split into exactly two parts are saved, so "Coins=7" saves Coins as 7
        // and "a=b=c" is skipped; int.Parse throws on a non-number.
        foreach (string[] pair in args.Select (a => a.Split ('=')).Where (p => p.Length == 2)) {
            PlayerPrefs.SetInt (pair[0], int.Parse (pair[1]));
        }
        var screen = Build ();
        // Show clears this list after each print, so each step reports only the sounds from its
        // own click.
        var played = screen["Laura"].GetComponent<AudioSource> ().played;
        void Show (string step) {
            string shown = string.Join (" ", screen.Keys.Where (name => screen[name].activeSelf));
            System.Console.WriteLine ($"{step}: shown {shown}; Coins {PlayerPrefs.GetInt ("Coins")}; scene {SceneManager.GetActiveScene ().name ?? "-"}; sound {(played.Count > 0 ? "button" : "-")}");
            played.Clear ();
        }
        Show ("start");
        // Words with '=' were saved above, so they are skipped here; an unknown name throws from
        // the dictionary.
        foreach (string name in args.Where (a => !a.Contains ('='))) {
            Click (screen[name]);
            Show (name);
        }
    }
    /// <summary>Builds the screen as its scene would, starts it, and returns its objects by name.</summary>
    public static Dictionary<string, GameObject> Build () {
        var screen = new Dictionary<string, GameObject> ();
        GameObject Add (string name) { return screen[name] = new GameObject (); }
        Button AddButton (string name, System.Action click = null) {
            Button button = Add (name).AddComponent<Button> ();
            // Laura's buttons pass no click, and adding a null delegate leaves the listeners
            // unchanged.
            button.onClick.AddListener (click);
            return button;
        }
        GameObject AddDialog (GameObject window) {
            // The window is hidden before it is wrapped, so every dialog starts closed; only the
            // window is kept in the dictionary.
            window.SetActive (false);
            GameObject dialog = new GameObject ();
            dialog.AddComponent<Dialog> ().Window = window;
            return dialog;
        }
        var anna = Add ("Anna").AddComponent<MainPrincessAnnaScript> ();
        anna.PlayButton = AddButton ("AnnaPlay", anna.PlayClick).gameObject;
        anna.BuyButton = AddButton ("AnnaBuy", anna.BuyClick).gameObject;
        anna.BuyButtonDialog = AddDialog (AddButton ("AnnaConfirm", anna.BuyConfirm).gameObject);
        anna.NotEnoughCoinsDialog = AddDialog (Add ("AnnaNoCoins"));
        var laura = Add ("Laura").AddComponent<MainPrincessLauraScript> ();
        laura.gameObject.AddComponent<AudioSource> ();
        laura.sound = new AudioClip ();
        laura.PlayButton = AddButton ("LauraPlay");
        laura.BuyButton = AddButton ("LauraBuy");
        laura.ConfirmBuyButton = AddButton ("LauraConfirm");
        laura.BuyButtonDialog = AddDialog (laura.ConfirmBuyButton.gameObject);
        laura.NotEnoughCoinsDialog = AddDialog (Add ("LauraNoCoins"));
        // Start is sent only after every field is assigned.
        anna.gameObject.SendMessage ("Start");
        laura.gameObject.SendMessage ("Start");
        return screen;
    }
    /// <summary>Clicks a button, as the engine does: a hidden button takes none.</summary>
    public static void Click (GameObject button) {
        // A hidden button, such as Buy after an unlock, ignores the click.
        if (button.activeSelf) {
            button.GetComponent<Button> ().onClick.Invoke ();
        }
    }
}

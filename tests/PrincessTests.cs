using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
/// <summary>The select screen's jobs, through the example's wiring.</summary>
public class PrincessTests {
    /// <summary>Forgets the last test's saved values and scene.</summary>
    public PrincessTests () {
        PlayerPrefs.DeleteAll ();
        SceneManager.LoadScene (null);
    }
    /// <summary>Start saves the cost, seeds the lock or keeps a saved unlock, and shows Buy or Play.</summary>
    [Theory, InlineData ("Anna", 0), InlineData ("Anna", 1), InlineData ("Laura", 0), InlineData ("Laura", 1)]
    public void StartShowsBuyOrPlay (string princess, int unlocked) {
        string key = "MainPrincess" + princess + "Unlocked";
        if (unlocked > 0) {
            PlayerPrefs.SetInt (key, unlocked);
        }
        var screen = Program.Build ();
        Assert.Equal (5, PlayerPrefs.GetInt ("MainPrincess" + princess + "Cost"));
        Assert.True (PlayerPrefs.HasKey (key));
        Assert.Equal (unlocked, PlayerPrefs.GetInt (key));
        Assert.Equal (unlocked == 0, screen[princess + "Buy"].activeSelf);
        Assert.Equal (unlocked == 1, screen[princess + "Play"].activeSelf);
    }
    /// <summary>Buy opens the buy dialog from 5 coins on, else the other; confirm takes 5 and unlocks.</summary>
    [Theory, InlineData ("Anna", 4), InlineData ("Anna", 7), InlineData ("Laura", 4), InlineData ("Laura", 5)]
    public void BuyAndConfirm (string princess, int coins) {
        PlayerPrefs.SetInt ("Coins", coins);
        var screen = Program.Build ();
        Program.Click (screen[princess + "Buy"]);
        bool enough = coins >= 5;
        Assert.Equal (!enough, screen[princess + "NoCoins"].activeSelf);
        Program.Click (screen[princess + "Confirm"]);
        Assert.Equal (enough ? coins - 5 : coins, PlayerPrefs.GetInt ("Coins"));
        Assert.Equal (enough ? 1 : 0, PlayerPrefs.GetInt ("MainPrincess" + princess + "Unlocked"));
        Assert.Equal (!enough, screen[princess + "Buy"].activeSelf);
        Assert.Equal (enough, screen[princess + "Play"].activeSelf);
    }
    /// <summary>Laura's clicks each play the sound; her confirm closes the buy dialog.</summary>
    [Fact]
    public void LauraClicksPlaySoundAndConfirmCloses () {
        PlayerPrefs.SetInt ("Coins", 5);
        var screen = Program.Build ();
        Program.Click (screen["LauraBuy"]);
        Program.Click (screen["LauraConfirm"]);
        Program.Click (screen["LauraPlay"]);
        Assert.False (screen["LauraConfirm"].activeSelf);
        Assert.Equal (3, screen["Laura"].GetComponent<AudioSource> ().played.Count);
    }
    /// <summary>Play saves the princess index and fades to her scene, Laura's by LevelIndex.</summary>
    [Theory, InlineData ("Anna", 1, "MainPrincess"), InlineData ("Laura", 1, "MainPrincessNight"), InlineData ("Laura", 0, "MainPrincess"), InlineData ("Laura", 2, "MainPrincess")]
    public void PlayFadesToScene (string princess, int level, string scene) {
        PlayerPrefs.SetInt ("MainPrincess" + princess + "Unlocked", 1);
        PlayerPrefs.SetInt ("LevelIndex", level);
        Program.Click (Program.Build ()[princess + "Play"]);
        Assert.Equal (1, PlayerPrefs.GetInt ("PrincessIndex"));
        Assert.Equal (scene, SceneManager.GetActiveScene ().name);
    }
}

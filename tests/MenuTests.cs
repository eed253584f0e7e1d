/*
 * Drives the main menu through Program clicks and the Play helpers: the music toggle and its saved
 * choice, the play path through the language panel and an interstitial into a round, each panel's
 * open and close buttons with quitting, and the two store links. Every test starts with Play.Menu,
 * which deletes all saved prefs and restarts, so a test never inherits another's music or language
 * choice.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests {

	[Fact]
	public void MusicButtonSwitchesAndTheChoiceIsRestoredAtTheNextStart(){
		Play.Menu();
		// The short wait lets the started menu show its music state before the sprite is read;
		// with prefs cleared, the button shows onMusic and the music plays.
		Program.Wait(0.1f);
		Assert.Equal("onMusic", GameObject.Find("btnMusic").GetComponent<Image>().sprite.name);
		Assert.True(GameObject.Find("btnMusic").GetComponent<AudioSource>().isPlaying);

		Program.Click("btnMusic");
		// One click saves 1 under music, which the menu reads as off.
		Assert.Equal(1, PlayerPrefs.GetInt("music"));
		// Program.Start without Play.Menu keeps the saved prefs, so this restart reads music as 1
		// and comes up with offMusic and silence.
		Program.Start();
		Program.Wait(0.1f);
		Assert.Equal("offMusic", GameObject.Find("btnMusic").GetComponent<Image>().sprite.name);
		Assert.False(GameObject.Find("btnMusic").GetComponent<AudioSource>().isPlaying);

		Program.Click("btnMusic");
		Assert.Equal("onMusic", GameObject.Find("btnMusic").GetComponent<Image>().sprite.name);
		Assert.True(GameObject.Find("btnMusic").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void PlayShowsTheLoadedAdThenTheRoundInTheChosenLanguage(){
		Play.Menu();
		Program.Click("btnPlay");
		Assert.True(Play.Open("pnlIdBahasa"));
		Program.Wait(0.1f);

		// Play.Out swaps Console.Out for a StringWriter around the click, so the ad's console line
		// can be matched.
		string output = Play.Out(delegate() { Program.Click("btnEnglish"); });
		Assert.Contains("interstitial ad YOUR_PLACEMENT_ID shown and closed", output);
		Assert.Equal("english", PlayerPrefs.GetString("idBahasaPrefs"));
		Assert.Equal("babak1", Engine.scene);

		// 3.2 seconds is the same wait Play.Round uses before the board is laid out.
		Program.Wait(3.2f);
		Assert.Contains(Play.Text("textBantuanKata"), new[] { "Food and drink", "Animals", "Vehicles and Transportation", "Flowers and trees", "Fruit" });
		// Dropping the '.' marks of empty cells from Play.Board leaves one character for each
		// letter of the word.
		Assert.Equal(Play.Word.Length, Play.Board().Replace(".", string.Empty).Length);
	}

	[Fact]
	public void PanelsOpenAndCloseAndExitQuits(){
		Play.Menu();
		// Each row is the opening button, the panel and the closing button; pnlHighscore appears
		// twice so both of its close buttons are tried.
		string[,] panels = {
			{ "btnHighscore", "pnlHighscore", "btnTutupHighscore" },
			{ "btnHighscore", "pnlHighscore", "btnTutupSkor" },
			{ "btnTambahPoint", "pnlTambahPoint", "btnTutupTambahPoint" },
			{ "btnCredit", "plnCredit", "btnTutupCredit" },
			{ "btnKeluar", "pnlKeluar", "btnTidak" },
		};
		for (int i = 0; i < panels.GetLength(0); i++) {
			Program.Click(panels[i, 0]);
			Assert.True(Play.Open(panels[i, 1]), panels[i, 1]);
			Program.Click(panels[i, 2]);
			// GameObject.Find returns only active objects, so a closed, inactive panel makes
			// Play.Open false.
			Assert.False(Play.Open(panels[i, 1]), panels[i, 1]);
		}
		// Closing the exit panel with btnTidak must not quit.
		Assert.False(Engine.quit);

		Program.Click("btnKeluar");
		Program.Click("btnYa");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void RateAndMoreAppsOpenTheStore(){
		Play.Menu();
		string output = Play.Out(delegate() {
			Program.Click("btnStar");
			Program.Click("btnMore");
		});
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.examplegames.wordwheel", output);
		Assert.Contains("open https://play.google.com/store/apps/developer?id=Example+Games", output);
	}
}

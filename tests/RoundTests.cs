/*
 * Plays rounds of the wheel game through the Play helpers and checks the 30 board cells and their
 * covers, the spin and its segment, letter picks, lives, whole-word guesses, moving on to the next
 * round, the interstitial and the way back to the menu. Each test reaches a round from cleared
 * prefs, either through Play.Round or by the same clicks and 3.2 second wait, and the waits follow
 * the game's timed steps (4.1 seconds after a pick, 2.1 after a guess). AssertLaidOut is the
 * shared check that a word sits centred with only its cells white.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RoundTests {

	/// <summary>
	/// A single word is centred on the 30 cells, only its cells white under their covers.
	/// </summary>
	static void AssertLaidOut(string word){
		// For a 5-letter word such as RUBAH, 5 / 2 is 2, so pivot is 13: 13 dots, the word on
		// cells 14 to 18, then 30 - 13 - 5 = 12 dots.
		int pivot = 15 - word.Length / 2;
		Assert.Equal(new string('.', pivot) + word + new string('.', 30 - pivot - word.Length), Play.Board());
		for (int n = 1; n <= 30; n++) {
			// Cells are numbered from 1, so the word's cells are pivot + 1 to pivot + length;
			// every other cover must be red.
			bool used = n > pivot && n <= pivot + word.Length;
			Assert.Equal(used ? Color.white : Color.red, GameObject.Find("btnTutupTxt" + n).GetComponent<Image>().color);
		}
	}

	[Fact]
	public void StartLaysTheWordOutWithItsHintAndRestoresLevelAndTotal(){
		Play.Menu();
		PlayerPrefs.SetInt("prefsBabak", 3);
		PlayerPrefs.SetInt("prefsScoreTotal", 50);
		Program.Click("btnPlay");
		Program.Click("btnEnglish");
		// After one second the level panel is up, showing the saved prefsBabak.
		Program.Wait(1f);
		Assert.True(Play.Open("pnlBabak"));
		Assert.Equal("ASK LEVEL 3", Play.Text("txtBabak"));
		// This brings the total wait to 3.2 seconds, when the panel is gone and the board is laid
		// out.
		Program.Wait(2.2f);

		Assert.False(Play.Open("pnlBabak"));
		AssertLaidOut(Play.Word);
		Assert.NotEqual(string.Empty, Play.Text("textBantuanKata"));
		// All 26 answer-board buttons carry different letters.
		Assert.Equal(26, Enumerable.Range(1, 26).Select(n => Play.Text("TextPapan" + n)).Distinct().Count());
		Assert.Equal(50, Play.Game.scoreTotal);
		Assert.Equal("50", Play.Text("txtScoreTotal"));
	}

	[Fact]
	public void SpinStopsAndTheSegmentUnderThePointerSetsThePoints(){
		Play.Round();
		// Seeding with 7, drawing the duration and seeding again lets the test know the
		// Random.Range(5, 15) value that the next draw after the click will give, so the wait ends
		// just after a spin of that length.
		Random.InitState(7);
		float time = Random.Range(5, 15);
		Random.InitState(7);
		Program.Click("btnSpin");
		// A second press while the wheel turns starts no second spin.
		Program.Click("btnSpin");
		Program.Wait(time + 0.1f);
		float z = GameObject.Find("wheel").transform.eulerAngles.z;
		// The extra five seconds, checked against z below, confirm that the wheel stays still.
		Program.Wait(5f);

		Hanger hanger = GameObject.Find("child").GetComponent<Hanger>();
		Assert.Equal(z, GameObject.Find("wheel").transform.eulerAngles.z);
		// Sixteen segments of 22.5 degrees counted against the rotation: z = 100 gives 260 / 22.5
		// = 11.55, so pil12; z = 0 gives 0, so pil1.
		Assert.Equal("pil" + ((int)((360f - z) % 360f / 22.5f) + 1), hanger.namaObject);
		Assert.True(Play.Game.scoreTarget > 0 && Play.Game.scoreTarget < 10001, hanger.namaObject);
		Assert.Equal(Play.Game.scoreTarget.ToString(), Play.Text("txtScoreTarget"));
		Assert.Equal("papanJawab_in", GameObject.Find("pnlPapanJawab").GetComponent<Animator>().trigger);
	}

	[Fact]
	public void SpecialSegmentsActOnTheTotalAndBringTheSpinBack(){
		Play.Round();
		// Music off: the bankrupt sound must stay silent.
		PlayerPrefs.SetInt("music", 1);
		NewBehaviourScript wheel = GameObject.Find("wheel").GetComponent<NewBehaviourScript>();
		int[] segments = { 6, 11, 12, 16 };
		int[] totals = { 100, 50, 0, 200 };
		string[] texts = { "SPIN AGAIN", "DIVIDED BY TWO", "BANKRUPT", "DOUBLE SCORE" };
		for (int i = 0; i < segments.Length; i++) {
			// Each special segment acts on a total of 100: pil6 keeps it, pil11 halves it, pil12
			// zeroes it and pil16 doubles it.
			Play.Game.scoreTotal = 100;
			// This aims at the centre of the segment, such as (6 - 0.5) * 22.5 = 123.75 degrees,
			// measured from the current rotation and with 720 more for two extra turns.
			float angle = (segments[i] - 0.5f) * 22.5f + wheel.transform.eulerAngles.z + 720f;
			wheel.StartCoroutine(wheel.DoSpin(10f, angle));
			Program.Wait(14.2f);

			Assert.Equal("pil" + segments[i], GameObject.Find("child").GetComponent<Hanger>().namaObject);
			Assert.Equal(texts[i], Play.Text("txtScoreTarget"));
			Assert.Equal(totals[i], Play.Game.scoreTotal);
			Assert.Equal("spin_in", GameObject.Find("pnlSpin").GetComponent<Animator>().trigger);
		}
		Assert.False(Play.Game.pnlFailed.GetComponent<AudioSource>().isPlaying);

		// A letter picked while the segment carries a code scores nothing.
		Play.Pick(Play.Word[0]);
		Assert.Equal(200, Play.Game.scoreTotal);
	}

	[Fact]
	public void PickedLettersUncoverAndScoreUntilTheWordIsComplete(){
		Play.Round();
		string word = Play.Word;
		int points = Play.Game.scoreTarget;
		char first = word[0];

		Play.Pick(first);
		for (int n = 1; n <= 30; n++) {
			// A cover is gone exactly where the cell shows the picked letter; empty cells stay
			// covered too.
			Assert.Equal(Play.Text("TextHuruf" + n) != first.ToString(), Play.Open("btnTutupTxt" + n));
		}
		// Each occurrence scores the spun points: 400 points and a letter found twice give 800.
		Assert.Equal(points * word.Count(c => c == first), Play.Game.scoreTotal);
		Assert.False(Play.Open("pnlComplete"));

		// Distinct keeps the order in which letters first appear, so Skip(1) drops the letter
		// already picked.
		foreach (char letter in word.Distinct().Skip(1)) {
			Play.Pick(letter);
		}
		Assert.True(Play.Open("pnlComplete"));
		Assert.Equal(points * word.Length, Play.Game.scoreTotal);
		Assert.Equal(Play.Game.scoreTotal, PlayerPrefs.GetInt("nilaiPrefs"));
		Assert.Equal(4, Play.Lives);
	}

	[Fact]
	public void EachMissCostsALifeAndTheFourthFailsTheRound(){
		Play.Round();
		// Misses takes letters from A onward that are not in the word, so for BUS it gives ACDE.
		string misses = Play.Misses(4);
		for (int i = 0; i < 3; i++) {
			Play.Pick(misses[i]);
			Assert.Equal(3 - i, Play.Lives);
			Assert.Equal("spin_in", GameObject.Find("pnlSpin").GetComponent<Animator>().trigger);
		}
		Assert.False(Play.Open("pnlFailed"));

		Play.Pick(misses[3]);
		Assert.True(Play.Open("pnlFailed"));
		Assert.Equal(0, Play.Game.scoreTotal);
	}

	[Fact]
	public void AGuessAllRightAddsAHundredALetterAndOneWrongHalvesTheTotal(){
		Play.Menu();
		PlayerPrefs.SetInt("prefsScoreTotal", 50);
		Program.Click("btnPlay");
		Program.Click("btnEnglish");
		Program.Wait(3.2f);
		string word = Play.Word;

		Play.Guess(word);
		Assert.True(Play.Open("pnlComplete"));
		// A 5-letter word gives 50 + 500 = 550.
		Assert.Equal(50 + 100 * word.Length, Play.Game.scoreTotal);
		Assert.Equal(Play.Game.scoreTotal, PlayerPrefs.GetInt("nilaiPrefs"));

		Play.Round();
		Play.Game.scoreTotal = 50;
		word = Play.Word;
		// The first letter is swapped for a miss and the rest are right, so a single wrong letter
		// halves 50 to 25.
		Play.Guess(Play.Misses(1) + word.Substring(1));
		Assert.True(Play.Open("pnlFailed"));
		Assert.Equal(25, Play.Game.scoreTotal);
	}

	[Fact]
	public void TheNextRoundComesOnACleanBoardOneLevelUpAfterCompleteTheSameAfterFailed(){
		// KUCING, then RUBAH and BUS: each shorter than the last, so old letters would show.
		Play.Question(5);
		Play.Round("btnIndonesia");
		string word = Play.Word;
		Play.Pick(word[0]);
		// This guesses every remaining letter of the word in order, repeats included.
		Play.Guess(new string(word.Where(c => c != word[0]).ToArray()));
		Program.Click("btnLanjut");
		Program.Wait(5.2f);

		Assert.Equal("RUBAH", Play.Word);
		AssertLaidOut(Play.Word);
		Assert.Equal("1", Play.Game.txtBabakComplete.text);
		Assert.Equal(4, Play.Lives);
		Assert.Equal(26, Enumerable.Range(1, 26).Count(n => Play.Open("btnPapanTxt" + n)));

		word = Play.Word;
		// A guess made only of misses fails the round, so btnUlang follows the failed panel.
		Play.Guess(Play.Misses(word.Length));
		Program.Click("btnUlang");
		Program.Wait(5.2f);
		Assert.Equal("BUS", Play.Word);
		AssertLaidOut(Play.Word);
		Assert.Equal("1", Play.Game.txtBabakFailed.text);
	}

	[Fact]
	public void ATwoWordAnswerCompletesByPicks(){
		Play.Question(10);
		Play.Round("btnIndonesia");
		Assert.Equal("BURUNG HANTU", Play.Word);

		// These are the distinct letters of both words; the space between them is never picked.
		foreach (char letter in "BURNGHAT") {
			Play.Pick(letter);
		}
		Assert.True(Play.Open("pnlComplete"));
	}

	[Fact]
	public void InterstitialIsLoadedAtTheWordAndShownAfterTheRound(){
		Play.Round();
		Play.Guess(Play.Misses(Play.Word.Length));
		Assert.True(Play.Open("pnlFailed"));

		Assert.Contains("interstitial ad YOUR_PLACEMENT_ID shown and closed", Play.Out(delegate() { Program.Wait(2.1f); }));
	}

	[Fact]
	public void MenuButtonGoesBackToTheMenu(){
		Play.Round();
		Program.Click("btnMenu");
		Assert.Equal("menu", Engine.scene);
	}
}

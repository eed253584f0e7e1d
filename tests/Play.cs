using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game as the example joins it, with the saved settings in a file of the tests' own.
/// </summary>
static class Play {

	static Play(){
		Environment.SetEnvironmentVariable("WORDWHEEL_PREFS", Path.Combine(Path.GetTempPath(), "wordwheel-tests-" + Environment.ProcessId));
	}

	public static void Menu(){
		PlayerPrefs.DeleteAll();
		Program.Start();
	}

	/// <summary>
	/// From the menu into a round whose board is laid out.
	/// </summary>
	public static pertanyaan Round(string language = "btnEnglish"){
		Menu();
		Program.Click("btnPlay");
		Program.Click(language);
		Program.Wait(3.2f);
		return Game;
	}

	/// <summary>
	/// Seeds the engine's Random so that the next round starts with that question.
	/// </summary>
	public static void Question(int idSoal){
		int seed = 0;
		do {
			UnityEngine.Random.InitState(++seed);
		} while (UnityEngine.Random.Range(1, 30) != idSoal);
		UnityEngine.Random.InitState(seed);
	}

	public static pertanyaan Game {
		get { return GameObject.Find("GC").GetComponent<pertanyaan>(); }
	}

	public static string Word {
		get { return Game.txtKata.text; }
	}

	public static string Text(string name){
		return GameObject.Find(name).GetComponent<Text>().text;
	}

	public static bool Open(string name){
		return GameObject.Find(name) != null;
	}

	/// <summary>
	/// The life images that show.
	/// </summary>
	public static int Lives {
		get { return Enumerable.Range(1, 4).Count(n => Open("imgNyawa" + n)); }
	}

	/// <summary>
	/// Presses the answer-board button that shows the letter.
	/// </summary>
	static void Press(char letter){
		for (int n = 1; n <= 26; n++) {
			if (Open("btnPapanTxt" + n) && Text("TextPapan" + n) == letter.ToString()) {
				Program.Click("btnPapanTxt" + n);
				return;
			}
		}
	}

	/// <summary>
	/// Picks the letter on the answer board and waits out the check.
	/// </summary>
	public static void Pick(char letter){
		Press(letter);
		Program.Wait(4.1f);
	}

	public static void Guess(string letters){
		Program.Click("btnGuess");
		Program.Wait(1.1f);
		foreach (char letter in letters) {
			Press(letter);
		}
		Program.Wait(2.1f);
	}

	/// <summary>
	/// The letters laid out on the 30 cells, . for an empty cell.
	/// </summary>
	public static string Board(){
		string board = string.Empty;
		for (int n = 1; n <= 30; n++) {
			string letter = Text("TextHuruf" + n);
			board += letter == string.Empty ? "." : letter;
		}
		return board;
	}

	public static string Misses(int count){
		string misses = string.Empty;
		for (char c = 'A'; misses.Length < count; c++) {
			if (!Word.Contains(c)) misses += c;
		}
		return misses;
	}

	public static string Out(Action action){
		TextWriter was = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			action();
		} finally {
			Console.SetOut(was);
		}
		return output.ToString();
	}
}

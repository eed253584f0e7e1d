/*
 * Saves round totals to the online score board and reads the high-score view back, with
 * App42API.online turned off for the network-failure case. SavePanel loses a round and then
 * overwrites nilaiPrefs before opening the save panel, so the panel shows the chosen total. Save
 * types a name and sends it, and Names reopens the menu and splits the listed names into lines.
 */
using System;
using com.shephertz.app42.paas.sdk.csharp;
using UnityEngine;
using Xunit;

public class ScoreTests {

	/// <summary>
	/// Loses a round and opens the save panel with that total stored.
	/// </summary>
	static void SavePanel(int total){
		Play.Round();
		Play.Guess(Play.Misses(Play.Word.Length));
		// The save panel reads the stored total when it opens, so it must be set before the click.
		PlayerPrefs.SetInt("nilaiPrefs", total);
		Program.Click("btnSimpanFailed");
		Assert.Equal(total.ToString(), Play.Text("txtSkor"));
	}

	static void Save(string name, int total){
		SavePanel(total);
		Program.Click("btnBukaSimpan");
		Program.Type("inputNama", name);
		Program.Click("btnSimpan");
	}

	static string[] Names(){
		Play.Menu();
		Program.Click("btnHighscore");
		Program.Wait(0.1f);
		return Play.Text("txtNama").Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void SavedScoresAreListedHighestFirst(){
		Save("Sari", 700);
		Assert.True(Play.Open("panelSkor"));
		Assert.Equal("PROSES SIMPAN SUKSES", Play.Text("status"));
		Assert.Equal("Sari", Play.Text("nama"));
		Assert.Equal("700", Play.Text("txtSkorSukses"));
		Program.Click("btnTutupSukses");
		Assert.False(Play.Open("panelSkor"));
		Assert.False(Play.Open("panelSimpanSkor"));

		Save("Budi", 900);
		// The champion form overrides the stored 5 and saves 1000000000, so Juara must head the
		// list.
		SavePanel(5);
		Program.Click("btnBukaJuara");
		Program.Type("inputNamaJuara", "Juara");
		Program.Click("btnSimpanJuara");
		Assert.Equal("1000000000", Play.Text("txtSkorSukses"));

		string[] names = Names();
		// The view lists at most ten names.
		Assert.True(names.Length <= 10);
		Assert.Equal("Juara", names[0]);
		Assert.True(Array.IndexOf(names, "Budi") < Array.IndexOf(names, "Sari"));
		Assert.StartsWith("1" + Environment.NewLine + "2", Play.Text("txtRank"));
	}

	[Fact]
	public void WithNoNameTheCorrectionShowsForTwoSecondsAndNothingIsSent(){
		SavePanel(300);
		Program.Click("btnBukaSimpan");
		Program.Click("btnSimpan");
		Assert.True(Play.Open("panelKoreksiNama"));
		// After two seconds the name correction closes by itself, and no success panel appears.
		Program.Wait(2f);
		Assert.False(Play.Open("panelKoreksiNama"));
		Assert.False(Play.Open("panelSkor"));
	}

	[Fact]
	public void OfflineTheSaveFailsAndTheViewShowsTheNetworkStatus(){
		// The flag is static, so finally restores it and later tests stay online.
		App42API.online = false;
		try {
			Save("Offline", 1);
			Assert.StartsWith("PROSES SIMPAN GAGAL", Play.Text("status"));

			Names();
			Assert.Equal("the network is not available ....", Play.Text("txtStatus"));
			Program.Click("btnTutupSkor");
			Assert.False(Play.Open("pnlHighscore"));
			// Closing the view clears its status text, which is read through the inactive panel's
			// component because GameObject.Find can't reach it.
			Assert.Equal(string.Empty, GameObject.Find("menu").GetComponent<menu>().pnlHighscore.GetComponent<UnityViewScore>().txtStatus.text);
		} finally {
			App42API.online = true;
		}
	}
}

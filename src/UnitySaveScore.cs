/*
 * Saves the player's score to the App42 scoreboard service and reports the outcome on UI panels.
 * Start initializes the SDK with the keys from Constants and turns on offline storage before any
 * save is made. Each frame, Update copies the "nilaiPrefs" score from PlayerPrefs into skorPref
 * and txtSkor. simpanUserName stores a typed name and sets statusNama to 1, and simpanSkor or
 * simpanSkorJuara then sends the save with this object as callback. The reply comes back through
 * OnSuccess, which fills the success panel, or through OnException, which writes a message into
 * errorLable for OnGUI to draw.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.shephertz.app42.paas.sdk.csharp;
using com.shephertz.app42.paas.sdk.csharp.game;
using System;

using UnityEngine.UI;

public class UnitySaveScore : MonoBehaviour, App42CallBack 
{


	private ScoreBoardService scoreBoardService;
	/// <summary>
	/// OnGUI draws several of these strings as labels, and playerRank, playerName and playerScore
	/// grow by one line for each leaderboard entry.
	/// </summary>
	public string success,columnName, rankersBox,saveBox,txt_user,errorLable,box, txt_score,playerScore,playerName,playerRank;
	public int txt_max;
	/// <summary>
	/// Flags for which request is pending, so that OnSuccess can tell a save reply from a
	/// leaderboard reply and clears each flag once it has handled it.
	/// </summary>
	public bool saveButton,leaderBoardButton;
	private Constants cons = new Constants();

	public Text txtSkor;
	public Text status;
	public Text nama;
	public Text txtSkorSukses;
	string strSkor;

	int skorPref;
	string userNamePref;
	string userName;
	/// <summary>
	/// It is 1 once simpanUserName has stored a name, and it drops back to 0 after each save is
	/// sent, so every save needs a fresh name.
	/// </summary>
	int statusNama;
	
	public GameObject panelSimpanSkor;
	public GameObject panelSimpanSkorJuara;
	public GameObject panelSkor;
	public GameObject panelKoreksiNama;

	void Start () 
	{
		App42API.Initialize (cons.apiKey, cons.secretKey);
		App42API.SetOfflineStorage (true, 20);
		App42Log.SetDebug (true);
	}

	void Update(){
		// A missing key reads as 0, so the score shows 0 until something writes "nilaiPrefs".
		skorPref = PlayerPrefs.GetInt ("nilaiPrefs");

		txtSkor.text = string.Empty + skorPref;

		Debug.Log ("nilai "+skorPref);
	}


	


	void OnGUI()
	{
		GUI.Label(new Rect(230,100,200,200),columnName);
		GUI.Label(new Rect(230,120,200,200),success);
		GUI.Label(new Rect(230,120,200,200),playerRank);
		GUI.Label(new Rect(300,120,200,200),playerName);
		GUI.Label(new Rect(380,120,200,200),playerScore);
		GUI.Label(new Rect(250,250,700,400),errorLable);
		txt_max = 10;

	}

	public void btnPnlSimpanSkor_open ()
	{
		panelSimpanSkor.SetActive (true);
	}

	public void btnPnlSimpanSkor_close ()
	{
		panelSimpanSkor.SetActive (false);
	}

	public void btnPnlSimpanSkorJuara_open ()
	{
		panelSimpanSkorJuara.SetActive (true);
	}

	public void btnPnlSimpanSkorSukses_close ()
	{
		panelSimpanSkor.SetActive (false);
		panelSkor.SetActive (false);
	}

	public void simpanUserName(string namaUser)
	{
		// Concatenating with string.Empty turns a null name into "" rather than null.
		userNamePref = string.Empty + namaUser;

		Debug.Log ("namaku "+namaUser);
		statusNama = 1;
	}


	public void simpanSkor(){

		Debug.Log ("nama " + userNamePref);
		Debug.Log ("nilai " + skorPref);

		userName = string.Empty + userNamePref;
		// The int score widens to double because SaveUserScore takes a double.
		double value = skorPref;
		
		
		ScoreBoardService scoreBoardService;
		scoreBoardService = App42API.BuildScoreBoardService();
		
		
		// With no stored name nothing is sent: the correction panel opens and
		// WaitPanelKoreksiNamaClose hides it two seconds later. Any value other than 0 or 1 does
		// nothing.
		if(statusNama == 0)
        {
           panelKoreksiNama.SetActive (true);
			StartCoroutine(WaitPanelKoreksiNamaClose());
        }
        else if (statusNama==1)
        {
			scoreBoardService.SaveUserScore (cons.gameName, userName, value, this);
			// Resetting here means a second press without typing a name again shows the correction
			// panel.
			statusNama = 0;
			saveButton = true;
        }
		
		
	}

	public void simpanSkorJuara(){

		Debug.Log ("nama " + userNamePref);

		userName = string.Empty + userNamePref;
		// This fixed value is sent in place of skorPref, whatever the player scored.
		double value = 1000000000;
		
		
		ScoreBoardService scoreBoardService;
		scoreBoardService = App42API.BuildScoreBoardService();
		
		
		if(statusNama == 0)
		{
			panelKoreksiNama.SetActive (true);
			StartCoroutine(WaitPanelKoreksiNamaClose());
		}
		else if (statusNama==1)
		{
			scoreBoardService.SaveUserScore (cons.gameName, userName, value, this);
			statusNama = 0;
			saveButton = true;
		}
		
		

	}

	private IEnumerator WaitPanelKoreksiNamaClose(){
		
		yield return new WaitForSeconds (2);
		panelKoreksiNama.SetActive (false);
	}

	public void OnSuccess(System.Object response)
	{
		string newLine = Environment.NewLine;
		
		// An offline response means the request was held in the SDK's cache instead of reaching
		// the server, so it is shown as a failed save.
		if (response is App42OfflineResponse) {
			panelSkor.SetActive (true);

			status.text = "PROSES SIMPAN GAGAL" + newLine +
				"Periksa jaringan internet anda";
			

		} else {
			Game game = (Game)response;
			
			if (saveButton) {
				saveButton = false;
				//masuk txt SUCCESS PANEL
				nama.text = string.Empty + game.GetScoreList () [0].GetUserName ();
				txtSkorSukses.text = string.Empty + game.GetScoreList () [0].GetValue ();
				panelSkor.SetActive (true);

				status.text = "PROSES SIMPAN SUKSES";


				
			}

			if (leaderBoardButton) {
				leaderBoardButton = false;
				success = string.Empty;
				IList<Game.Score> scoreList = game.GetScoreList ();
				// An empty list leaves every label unchanged.
				if (scoreList.Count > 0) {
					columnName = "Rank          Name            Score          ";
					for (int i = 0; i < game.GetScoreList ().Count; i++) {

						string uName = game.GetScoreList () [i].GetUserName ();
						double value = game.GetScoreList () [i].GetValue ();
						
						//datain ke txt posisi,nama,skor
						playerRank = playerRank + (i + 1).ToString () + newLine;
						playerName = playerName + uName + newLine;
						playerScore = playerScore + value.ToString () + newLine;
						
					}
				}
			}
		}
	}
	public void OnException(Exception e)
	{
		string newLine = Environment.NewLine;
		// The cast assumes every error the SDK passes in is an App42Exception.
		App42Exception ex = (App42Exception)e;
		int appErrorCode = ex.GetAppErrorCode();
		// Known codes get fixed texts and any other code the full exception text, all in
		// errorLable, which OnGUI draws.
		if (appErrorCode == 3002) {
			errorLable = "Exception Occurred :" + newLine + "Game With The Name (" 
				+ cons.gameName + ")" + newLine + " Does Not Exist.";
		} else if (appErrorCode == 3013) {
			errorLable = "Exception Occurred :" + newLine + "Scores For The Game," 
				+ newLine + "With The Name (" 
					+ cons.gameName + ")" + newLine + " Does Not Exist.";
		} else if (appErrorCode == 1401) {
			errorLable = "Exception Occurred :" + newLine 
					+ "Client Is Not authorized" + newLine 
					+ "Please Verify Your" + newLine 
					+ "API_KEY & SECRET_KEY" + newLine + "From AppHq."; 
		} else if (appErrorCode == 1500) {
			errorLable = "Exception Occurred :" + newLine 
					+ "WE ARE SORRY !!" + newLine + "But Somthing Went Wrong."; 
		} else {
			errorLable = "Exception Occurred :"+ex;
		}
		Debug.Log("Message : "+e);
	}
}

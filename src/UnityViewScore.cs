/*
 * Loads the top ten scores from App42 as soon as the scene starts and shows them in three text
 * columns. Start initializes the SDK, requests the top 10 rankers and sets leaderBoardButton, so
 * that OnSuccess treats the reply as a leaderboard. OnSuccess writes rank, name and score into
 * txtRank, txtNama and txtSkor, or reports an unavailable network when the reply is an offline
 * one. OnException maps error codes to messages in errorLable for OnGUI to draw, and
 * skorTertinggi_close hides the panel and clears the status text.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.shephertz.app42.paas.sdk.csharp;
using com.shephertz.app42.paas.sdk.csharp.game;
using System;

using UnityEngine.UI;

public class UnityViewScore : MonoBehaviour, App42CallBack 
{
	private ScoreBoardService scoreBoardService;
	public string success,columnName, rankersBox,saveBox,txt_user,errorLable,box, txt_score,playerScore,playerName,playerRank;
	public int txt_max;
	public bool saveButton,leaderBoardButton;

	private Constants cons = new Constants();


	public Text txtRank;
	public Text txtNama;
	public Text txtSkor;
	public GameObject skorPanel;

	public Text txtStatus;

	private int statusMusic;

	void Start () 
	{
		App42API.Initialize (cons.apiKey, cons.secretKey);
		App42API.SetOfflineStorage (true, 20);
		App42Log.SetDebug (true);
		
		scoreBoardService = App42API.BuildScoreBoardService ();
		// The 10 caps the leaderboard at ten entries, and this object receives the result through
		// OnSuccess or OnException.
		scoreBoardService.GetTopNRankers (cons.gameName, 10, this);
		leaderBoardButton = true;
	}

	void Update(){
		statusMusic = PlayerPrefs.GetInt ("music");
		Debug.Log ("statusMusic");
	}

	void OnGUI()
	{
		GUI.Label(new Rect(250,250,700,400),errorLable);
		txt_max = 10;
	}
	
	public void OnSuccess(System.Object response)
	{
		string newLine = Environment.NewLine;
		
		// For an offline reply, the message goes only into success and txtStatus, and the columns
		// keep their old text.
		if (response is App42OfflineResponse) {
			success = "Network UnAvailable : " + newLine +
				"----------------------------------------" + newLine +
				"Information is Stored in cache," + newLine +
					"Will send to App42 when network is available.";

			txtStatus.text = "the network is not available ....";
			
		} else {
			Game game = (Game)response;
			
			// A save reply is described through the first entry of the score list, and the text
			// input fields are cleared.
			if (saveButton) {
				saveButton = false;
				columnName = string.Empty;
				success = "Score Successfully Saved : " + newLine 
						+ "----------------------------------------" + newLine
						+ "Game Name Is : " + game.GetName() + newLine
						+ "User Name Is : " + game.GetScoreList()[0].GetUserName() + newLine
						+ "Score Value Is : " + game.GetScoreList()[0].GetValue();
				txt_user = string.Empty;
				txt_score = string.Empty;
			}
			
			if (leaderBoardButton) {
				leaderBoardButton = false;

				success = string.Empty;
				IList<Game.Score>scoreList = game.GetScoreList();
				if (scoreList.Count > 0) {
					columnName = "Rank          Name            Score          ";
					for (int i =0;i< game.GetScoreList().Count;i++){
						
						string uName = game.GetScoreList()[i].GetUserName();
						double value = game.GetScoreList()[i].GetValue();
						
						//datain ke txt posisi,nama,skor
						txtRank.text = playerRank + (i+1).ToString()+newLine;
						txtNama.text = playerName + uName+newLine;
						txtSkor.text  = playerScore + value.ToString()+newLine;


						playerRank =  playerRank + (i+1).ToString()+newLine;
						playerName =  playerName + uName+newLine;
						playerScore =  playerScore + value.ToString()+newLine;
						
					}
				}
			}
		}
	}
	public void OnException(Exception e)
	{
		string newLine = Environment.NewLine;
		App42Exception ex = (App42Exception)e;
		int appErrorCode = ex.GetAppErrorCode();
		// Known codes get fixed texts and any other code the exception, all in errorLable, which
		// OnGUI draws.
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

	public void skorTertinggi_open(){
	}

	public void skorTertinggi_close(){
		// Clearing txtStatus keeps an old network message from showing the next time the panel
		// opens.
		skorPanel.SetActive (false);
		txtStatus.text = string.Empty;
	}

}

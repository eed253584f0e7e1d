/*
 * Runs the main menu: it shows and hides panels, plays button click sounds, toggles background
 * music and opens store pages, and it starts the game scene "babak1" either straight away or after
 * a full-screen ad. The music setting lives in the "music" PlayerPrefs key, where 0 means on and 1
 * means off. Start applies that setting and begins loading an ad, and Update keeps statusMusic in
 * step with the key. The button handlers read statusMusic to decide whether their click sound
 * plays, and play passes control to btnMenuShowInterstitial, which either shows the ad or loads
 * the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using AudienceNetwork;

public class menu : MonoBehaviour {

	AudioClip clip1;
	/// <summary>
	/// Music toggle state: 0 is on and 1 is off, the same values as the "music" pref.
	/// </summary>
	int clickNum;
	int point;
	public Sprite onMusic;
	public Sprite offMusic;

	public GameObject pnlHighscore;
	public GameObject pnlTambahPoint;
	public GameObject plnCredit;
	public GameObject pnlIdBahasa;
	public GameObject imgBtnMusic;
	public GameObject pnlKeluar;

	private InterstitialAd interstitialAd;
	/// <summary>
	/// Set only by the ad's load callback and cleared once the ad is shown.
	/// </summary>
	private bool isLoaded;
	//FB
	GameObject interAds;
	InterstitialAdTest interstitialAdTest;

	public Text statusLabel;
	/// <summary>
	/// Copy of the "music" pref that the button handlers check before playing their click sound.
	/// </summary>
	int statusMusic;
	int awalPoint;

	// Use this for initialization
	void Start () {

		statusMusic = PlayerPrefs.GetInt ("music");

		PlayerPrefs.SetInt ("awalPointPrefs", 0);

		awalPoint = PlayerPrefs.GetInt ("awalPointPrefs");

		point = PlayerPrefs.GetInt ("skorPrefs");

		// Writing the value back stores the key, so a first run, where GetInt returns 0, records
		// music as on.
		clickNum = PlayerPrefs.GetInt ("music");
		PlayerPrefs.SetInt ("music", clickNum);

		Debug.Log (""+clickNum);

		// Makes the button sprite and the background music match the saved setting.
		if (clickNum == 0) {

			imgBtnMusic.GetComponent<Image>().sprite = onMusic;
			imgBtnMusic.GetComponent<AudioSource>().Play();
		}else {

			imgBtnMusic.GetComponent<Image>().sprite = offMusic;
			imgBtnMusic.GetComponent<AudioSource>().Stop();
		}

		statusMusic = PlayerPrefs.GetInt ("music");

		//FB
		interAds = GameObject.Find ("interAds");
	 	// Needs a scene object named "interAds" that has this component, or the cast gets nothing
	 	// to work on.
	 	interstitialAdTest = (InterstitialAdTest)interAds.GetComponent (typeof(InterstitialAdTest));
		LoadInterstitial ();

	}

	// Update is called once per frame
	void Update () {

		// Re-read every frame, so click sounds follow a music toggle right away.
		statusMusic = PlayerPrefs.GetInt ("music");

	}

	//close dari exit
	public void exit(){

		// The app quits only on Android; on other platforms this does nothing.
		if (Application.platform == RuntimePlatform.Android)
			Application.Quit ();
	
	}

	public void pnlKeluar_in(){

		pnlKeluar.SetActive (true);
	}

	public void pnlKeluar_out(){

		pnlKeluar.SetActive (false);
	}

	//open menu
	public void credit(){

		plnCredit.SetActive (true);
	}

	//close dari menu
	public void credit_close(){

		plnCredit.SetActive (false);
	}
		
	/// <summary>
	/// Stores the chosen language id under "idBahasaPrefs" before the scene changes, so the next
	/// scene can read it.
	/// </summary>
	public void play(string idBahasaku){

		GameObject btnplay = GameObject.Find ("btnPlay");
		AudioSource audioPlay = btnplay.GetComponent<AudioSource> ();

		// Each button's own click sound plays only while music is on (0).
		if (statusMusic == 0) {
			
			audioPlay.Play ();
		} else {
			audioPlay.Stop ();
		}

		PlayerPrefs.SetString ("idBahasaPrefs", idBahasaku);
		pnlIdBahasa.SetActive (false);

		// Starts the game scene, possibly after an ad.
		btnMenuShowInterstitial ();

	}

	//membuka pilihan bahasa
	public void pilihBahasa(){

		GameObject btnplay = GameObject.Find ("btnPlay");
		AudioSource audioPlay = btnplay.GetComponent<AudioSource> ();

		if (statusMusic == 0) {

			audioPlay.Play ();
		} else {
			audioPlay.Stop ();
		}

		pnlIdBahasa.SetActive (true);

	}

	public void highScore(){

		GameObject btnsound = GameObject.Find ("btnHighscore");
		AudioSource audioSound = btnsound.GetComponent<AudioSource> ();

		if (statusMusic == 0) {

			audioSound.Play ();
		} else {
			audioSound.Stop ();
		}


		pnlHighscore.SetActive (true);
	
	}

	public void highScore_close(){
	
		pnlHighscore.SetActive (false);
	}

	public void addPoint(){

		pnlTambahPoint.SetActive (true);

	}

	public void addPoint_close(){

		pnlTambahPoint.SetActive (false);

	}

	public void giveStar(){

		GameObject btnsound = GameObject.Find ("btnStar");
		AudioSource audioSound = btnsound.GetComponent<AudioSource> ();

		if (statusMusic == 0) {

			audioSound.Play ();
		} else {
			audioSound.Stop ();
		}

		// link ke android market 
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.examplegames.wordwheel");  

		}
			
	public void moreApps(){

		GameObject btnsound = GameObject.Find ("btnMore");
		AudioSource audioSound = btnsound.GetComponent<AudioSource> ();

		if (statusMusic == 0) {

			audioSound.Play ();
		} else {
			audioSound.Stop ();
		}

		// link ke android market 
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Games");  

	}

	//musik
	public void btnMusic(){

		// Cycles 0 to 1 to 0; for example, 1 becomes 2, which wraps to 0, and music plays.
		clickNum++;

		if (clickNum == 2) {

			clickNum = 0;
		}

		Debug.Log (""+clickNum);

		if (clickNum == 0) {

			Debug.Log ("play"+clickNum);

			imgBtnMusic.GetComponent<Image>().sprite = onMusic;

			AudioSource audio = imgBtnMusic.GetComponent<AudioSource> ();

			audio.Play ();  
		}

		if (clickNum == 1) {

			Debug.Log ("close"+clickNum);

			imgBtnMusic.GetComponent<Image>().sprite = offMusic;

			AudioSource audio = imgBtnMusic.GetComponent<AudioSource> ();

			audio.Stop ();  
		}

		// Saves the setting, so Start and Update pick it up.
		PlayerPrefs.SetInt ("music", clickNum);

		int angkaLagu = PlayerPrefs.GetInt ("music");
		Debug.Log ("simpan "+angkaLagu);


	}
		
	/// <summary>
	/// Makes a new ad object, hooks up its callbacks and starts an asynchronous load; it is called
	/// once, from Start.
	/// </summary>
	public void LoadInterstitial()
	{
		// Create the interstitial unit with a placement ID (generate your own on the Facebook app settings).
		// Use different ID for each ad placement in your game.
		interstitialAd = new InterstitialAd ("YOUR_PLACEMENT_ID");

		// Register OnLoad delegate
		interstitialAd.Register (this.gameObject);

		// Set delegates to get notified on changes or when the user interacts with the ad.
		interstitialAd.InterstitialAdDidLoad = delegate() {

			Debug.Log("Interstitial ad loaded.");
			statusLabel.text = "Loading interstitial ad...";
			// Only from here on does btnMenuShowInterstitial show the ad instead of loading the
			// scene.
			isLoaded = true;
		};

		interstitialAd.InterstitialAdDidFailWithError = delegate(string error) {
			Debug.Log("Interstitial ad failed to load with error: " + error);

		};

		interstitialAd.InterstitialAdWillLogImpression = delegate() {
			Debug.Log("Interstitial ad logged impression.");

		};

		interstitialAd.InterstitialAdDidClick = delegate() {
			Debug.Log("Interstitial ad clicked.");
			// Both clicking and closing the ad lead into the game scene, so the scene change waits
			// for the ad.
			Application.LoadLevel("babak1");
		};

		interstitialAd.InterstitialAdDidClose = delegate() {
			Debug.Log("Interstitial ad closed.");
			Application.LoadLevel("babak1");
		
		};

		// Initiate load of an interstitial ad.
		interstitialAd.LoadAd();

	}

	public void btnMenuShowInterstitial()
	{
		// Show an interstitial if it's loaded.
		if (isLoaded) {

			interstitialAd.Show();
			// Nothing loads a new ad afterwards, so later calls go straight to the scene.
			isLoaded = false;
		} else {

			// With no loaded ad, for example after a failed load, the scene loads at once.
			Application.LoadLevel("babak1");
		}
	}

}

/*
 * Runs a letter-guessing game, one round at a time, on a 30-cell board laid out as three rows of
 * ten. Start shuffles the 26 letter buttons, picks a word and its bantuan with Soal, and after a
 * 3s banner inisiasiSoal lays the word out under covers. In spin mode a press goes through
 * pencetJawaban, then cekJawaban, which uncovers matches and scores scoreTarget, and then
 * hurufPapanJawab_out, which ends the round or brings back the spin panel; each miss costs one of
 * four lives. After guess(), each press fills the next covered cell, and hasilAkhir settles the
 * round. Cover colour carries state between steps: white is an unvisited letter cell, red an empty
 * or space cell, blue a cell the guess cursor reached, and an inactive cover a revealed cell.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class pertanyaan : MonoBehaviour {

	/// <summary>
	/// Upper-cased current word with its spaces kept, set by inisiasiSoal from soalKata.
	/// </summary>
	string kata; 
	/// <summary>
	/// Letters in kata without spaces, so AIR PUTIH, 9 characters long, gives 8.
	/// </summary>
	int jmlHurufKata; 
	public Text txtKata;
	/// <summary>
	/// Read by Update for display and by cekJawaban for scoring; only values below 10001 are added
	/// as points.
	/// </summary>
	public int scoreTarget;
	public Text txtScoreTarget;
	/// <summary>
	/// Running total across rounds: loaded from prefsScoreTotal in Start, written back every frame
	/// by Update, and halved with integer division when a guess fails (75 becomes 37).
	/// </summary>
	public int scoreTotal;
	public Text txtScoreTotal;
	/// <summary>
	/// Stays true while no guess-mode press has been wrong. The first wrong letter sets it false,
	/// and hasilAkhir then fails the round; Lanjut sets it true again.
	/// </summary>
	bool guessSalah = true;
	
	/// <summary>
	/// Guess-mode points, 100 per right letter, added to scoreTotal only when the whole guess had
	/// no wrong letter.
	/// </summary>
	int scoreGuess;
	/// <summary>
	/// Lives, 4 at the start of each round; cekJawaban takes one per miss and hurufPapanJawab_out
	/// fails the round at zero.
	/// </summary>
	int nyawa;
	public GameObject imgNyawa1;
	public GameObject imgNyawa2;
	public GameObject imgNyawa3;
	public GameObject imgNyawa4;
	/// <summary>
	/// Language key from PlayerPrefs; only the exact value indonesia selects the Indonesian table
	/// in Soal, and any other value gets the English one.
	/// </summary>
	string idBahasa;
	/// <summary>
	/// Word index for Soal, whose tables cover 1 to 100.
	/// </summary>
	int idSoal;
	 string bantuan;
	 string soalKata;
	/// <summary>
	/// Level number, loaded from prefsBabak, raised by one per completed round and saved every
	/// frame by Update.
	/// </summary>
	int Babak;
	public Text txtBabak;
	public Text txtBabakComplete;
	public Text txtBabakFailed;
	public Text textBantuanKata;
	


	public Text huruf1;
	public Text huruf2;
	public Text huruf3;
	public Text huruf4;
	public Text huruf5;
	public Text huruf6;
	public Text huruf7;
	public Text huruf8;
	public Text huruf9;
	public Text huruf10;
	public Text huruf11;
	public Text huruf12;
	public Text huruf13;
	public Text huruf14;
	public Text huruf15;
	public Text huruf16;
	public Text huruf17;
	public Text huruf18;
	public Text huruf19;
	public Text huruf20;
	public Text huruf21;
	public Text huruf22;
	public Text huruf23;
	public Text huruf24;
	public Text huruf25;
	public Text huruf26;
	public Text huruf27;
	public Text huruf28;
	public Text huruf29;
	public Text huruf30;

	/// <summary>
	/// Set active again by Lanjut when a new round starts.
	/// </summary>
	public GameObject btnTutup1;
	public GameObject btnTutup2;
	public GameObject btnTutup3;
	public GameObject btnTutup4;
	public GameObject btnTutup5;
	public GameObject btnTutup6;
	public GameObject btnTutup7;
	public GameObject btnTutup8;
	public GameObject btnTutup9;
	public GameObject btnTutup10;
	public GameObject btnTutup11;
	public GameObject btnTutup12;
	public GameObject btnTutup13;
	public GameObject btnTutup14;
	public GameObject btnTutup15;
	public GameObject btnTutup16;
	public GameObject btnTutup17;
	public GameObject btnTutup18;
	public GameObject btnTutup19;
	public GameObject btnTutup20;
	public GameObject btnTutup21;
	public GameObject btnTutup22;
	public GameObject btnTutup23;
	public GameObject btnTutup24;
	public GameObject btnTutup25;
	public GameObject btnTutup26;
	public GameObject btnTutup27;
	public GameObject btnTutup28;
	public GameObject btnTutup29;
	public GameObject btnTutup30;

	/// <summary>
	/// The 26 board objects that Lanjut shows and turns white again for each new round.
	/// </summary>
	public GameObject papanJawabSemula1;
	public GameObject papanJawabSemula2;
	public GameObject papanJawabSemula3;
	public GameObject papanJawabSemula4;
	public GameObject papanJawabSemula5;
	public GameObject papanJawabSemula6;
	public GameObject papanJawabSemula7;
	public GameObject papanJawabSemula8;
	public GameObject papanJawabSemula9;
	public GameObject papanJawabSemula10;
	public GameObject papanJawabSemula11;
	public GameObject papanJawabSemula12;
	public GameObject papanJawabSemula13;
	public GameObject papanJawabSemula14;
	public GameObject papanJawabSemula15;
	public GameObject papanJawabSemula16;
	public GameObject papanJawabSemula17;
	public GameObject papanJawabSemula18;
	public GameObject papanJawabSemula19;
	public GameObject papanJawabSemula20;
	public GameObject papanJawabSemula21;
	public GameObject papanJawabSemula22;
	public GameObject papanJawabSemula23;
	public GameObject papanJawabSemula24;
	public GameObject papanJawabSemula25;
	public GameObject papanJawabSemula26;

	/// <summary>
	/// Shuffled once in Start and kept for the whole scene. Entry i is both the label written on
	/// TextPapan(i+1) and the letter pencetJawaban reads for press i+1.
	/// </summary>
	string[] arrayHurufJawab;

	public Text btnHuruf1;
	public Text btnHuruf2;
	public Text btnHuruf3;
	public Text btnHuruf4;
	public Text btnHuruf5;
	public Text btnHuruf6;
	public Text btnHuruf7;
	public Text btnHuruf8;
	public Text btnHuruf9;
	public Text btnHuruf10;
	/// <summary>
	/// Letter of the latest spin-mode press, compared with every cell text in cekJawaban.
	/// </summary>
	string hurufPencet;
	/// <summary>
	/// Characters of kata, used to fill the single-word layout.
	/// </summary>
	char[] hurufArray;
	GameObject btnTutup;

	public GameObject pnlSoalKata;
	Animator animatorPnlSoalKata;
	
	public GameObject pnlPapanJawab;
	Animator animatorPnlPapanJawab;
	/// <summary>
	/// Number (1 to 26) of the pending spin-mode press, kept so cekJawaban can look up btnPapanTxt
	/// of that number after its wait.
	/// </summary>
	int jawabHurufCek;
	/// <summary>
	/// The pressed board button: cekJawaban colours it green or red, and hurufPapanJawab_out
	/// deactivates it, taking that letter off the board.
	/// </summary>
	GameObject papanJawabCek;
	
	public GameObject pnlSpin;
	Animator animatorPnlSpin;
	
	public  GameObject pnlScoreTarget;
	Animator animatorPnlScoreTarget;
	
	/// <summary>
	/// Set to a matching cell during cekJawaban; if it stays null the press was a miss.
	/// </summary>
	GameObject papanHurufTerpilih;
	/// <summary>
	/// Covers and letter texts of cells 1 to 30 at indexes 0 to 29, in rows of ten starting at 0,
	/// 10 and 20. They are filled once in Start, so those objects must be active then for
	/// GameObject.Find to return them.
	/// </summary>
	GameObject[] tutupButtons;
	GameObject[] textBoards;
	/// <summary>
	/// Guess cursor shared by guessText and pencetJawaban: the cell's cover, its overlay text
	/// (TextTutup), its hidden letter (TextHuruf) and its btnTxt background, which turns green or
	/// red.
	/// </summary>
	GameObject btnBgTutupHuruf;
	GameObject guessTextGo;
	GameObject guessTextHurufGo;
	GameObject btnBgBtnTxt;
		
	/// <summary>
	/// False in spin mode and true after guess(); it picks the branch of pencetJawaban until Lanjut
	/// clears it.
	/// </summary>
	bool idGuess=false;
	/// <summary>
	/// Cells counted as found this round by both modes; a round ends when it equals jmlHurufKata.
	/// </summary>
	int jmlBenar;
	
	public GameObject pnlComplete;
	public GameObject pnlFailed;
	public GameObject pnlBabak;
	GameObject papanJawabSemula;
	public GameObject pnlBantuan;
	Animator animatorPnlBantuan;
	
	public GameObject pnlSave;

	/// <summary>
	/// Music setting from PlayerPrefs: 0 plays each sound, any other value stops it.
	/// </summary>
	int statusMusic;
	/// <summary>
	/// Shown while a press is being resolved and hidden again by hurufPapanJawab_out or hasilAkhir.
	/// </summary>
	public GameObject pnlTutupPencet;
	bool showLetterBool=false;
	
	/// <summary>
	/// Sets up the scene. The cell arrays and board labels are filled once, the first word is
	/// chosen and laid out after a 3s banner, and the saved level, total and music setting are read
	/// back.
	/// </summary>
	void Start() {
	
		idBahasa = PlayerPrefs.GetString("idBahasaPrefs");
		nyawa = 4;
		scoreGuess = 0;
		
		tutupButtons = new GameObject[30];
		textBoards = new GameObject[30];
		for (int i = 0; i < tutupButtons.Length; i++) {
			tutupButtons[i] = GameObject.Find("btnTutupTxt" + (i+1));
			textBoards[i] = GameObject.Find("TextHuruf" + (i+1));		
		}
		arrayHurufJawab = new string[] {"A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z"};
		// Shuffling before the labels are written makes board button i+1 show arrayHurufJawab[i],
		// the letter pencetJawaban later reads for that button.
		ShuffleArr(arrayHurufJawab);
		Debug.Log (string.Empty);
		for(int i=0;i<26;i++){
			GameObject txtjwbBtn = GameObject.Find("TextPapan" + (i+1).ToString());
			Text txtJawabBtn = txtjwbBtn.GetComponent<Text>();	
			txtJawabBtn.text = arrayHurufJawab[i];
			
		}
		
		// The int overload of Random.Range excludes its maximum, so the first word index is 1 to
		// 29.
		idSoal = Random.Range(1,30);
		
		// Soal fills bantuan and soalKata now, but the layout waits for inisiasiSoalPertama, which
		// keeps pnlBabak up for 3 seconds first.
		Soal();
		
		pnlBabak.SetActive(true);
		StartCoroutine(inisiasiSoalPertama());
			
		guessTextGo = GameObject.Find("TextTutup1");
		for(int i=0;i<30;i++){
			GameObject txtTutup = GameObject.Find("TextTutup" + (i+1).ToString());
			txtTutup.GetComponent<Text>().color = Color.white;
		}
		// Read after Soal, so the saved level and total affect only the labels and Update, not the
		// first word.
		Babak = PlayerPrefs.GetInt("prefsBabak");
		scoreTotal = PlayerPrefs.GetInt("prefsScoreTotal");
		txtBabak.text = "ASK LEVEL " + Babak.ToString();
		txtBabakFailed.text = string.Empty+Babak.ToString();
		txtBabakComplete.text = string.Empty+Babak.ToString();
		
		statusMusic = PlayerPrefs.GetInt("music");
		
		GameObject gameController = GameObject.Find("GC");
		AudioSource audio = gameController.GetComponent<AudioSource>();
		if(statusMusic==0){
			audio.Play();
		}else{
			audio.Stop();	
		}
		
		// Loads an interstitial ad; inisiasiSoal loads again each round, and showInterstitial
		// later shows it.
		loadInterAds();
	}
	/// <summary>
	/// Waits 3s with the level banner up, then lays out the first word and hides the banner.
	/// </summary>
	IEnumerator inisiasiSoalPertama(){
		yield return new WaitForSeconds(3.0f);
		inisiasiSoal();
		pnlBabak.SetActive(false);
	}
	
	/// <summary>
	/// Lays the current word out on the board. It expects every cover red and every cell text
	/// empty, which Lanjut restores between rounds. Cells given a letter get a white cover; any
	/// cell whose text is a single space is set back to red at the end, so only letter cells stay
	/// white for the guess cursor.
	/// </summary>
	void inisiasiSoal(){
		
		loadInterAds();
		
		textBantuanKata.text = bantuan;
		
		kata = soalKata.ToUpper();
		
		txtKata.text = kata;
		hurufArray = kata.ToCharArray();
		// This counts the letters only. It is the number of correct picks that ends the round in
		// hurufPapanJawab_out and pencetJawaban.
		jmlHurufKata = kata.Replace(" ", string.Empty).Length;
		string[] suku = kata.Split(' ');
		// Multi-word answers get one row of ten per word, except that two neighbours joined by a
		// space share a row when they total 10 characters or fewer. DRAGON BALLZ is 12 long, so
		// DRAGON gets pivot 0+5-6/2=2 (cells 2 to 7) and BALLZ gets 10+5-5/2=13 (cells 13 to 17).
		if (suku.Length>1) {
			int xInput = 0; //tampung alphabet posisi
			int x=0;
			while (x < (suku.Length)) {
				bool sambung = false;
				if (x < (suku.Length-1)) {
					//check ada sambung
					string katasambung = suku[x] + " " + suku[x+1];
					if (katasambung.Length <= 10) {
						// The division is integer before RoundToInt, so AIR PUTIH (9 long) gets
						// pivot 0+5-4=1 and fills cells 1 to 9, with its space in cell 4.
						int pivot = Mathf.RoundToInt(xInput + 5 - katasambung.Length/2);
						int hurufSatu = 0;
						char[] hurufkatasambung = katasambung.ToCharArray();
						//eksekusi
						for (int i = pivot; i < pivot + katasambung.Length; i++) {
							tutupButtons[i].GetComponent<Image>().color = Color.white;
							textBoards[i].GetComponent<Text>().text = katasambung[hurufSatu].ToString();
							hurufSatu++;
						}
						
						// Both words are used up, so the next word starts a new row.
						x += 2;
						xInput += 10;
						sambung = true;
					}
				}
				
				if (!sambung) {
					int hurufSatu = 0;
					// A word that did not pair is centred alone on its row: NASI gets 0+5-4/2=3,
					// cells 3 to 6.
					int pivot = Mathf.RoundToInt(xInput + 5 - suku[x].Length/2);
					char[] hurufkata = suku[x].ToCharArray();					
					//eksekusi
					for (int i = pivot; i < pivot + hurufkata.Length; i++) {
						tutupButtons[i].GetComponent<Image>().color = Color.white;
						textBoards[i].GetComponent<Text>().text = hurufkata[hurufSatu].ToString();
						hurufSatu++;
					}
					xInput += 10;
					x += 1;
				}				
			}
			
		}else{

			// A single word is centred on the middle row: KOPI gives 15-4/2=13, cells 13 to 16,
			// and a 10-letter word fills 10 to 19.
			int pivot = Mathf.RoundToInt(15 - jmlHurufKata/2);
			
			int hurufKe = 0;
			
			for(int i= pivot;i<(pivot+jmlHurufKata);i++){
				tutupButtons[i].GetComponent<Image>().color = Color.white;
				textBoards[i].GetComponent<Text>().text = hurufArray[hurufKe].ToString();
				hurufKe++;	
			}
		}
		
		// Space cells received a white cover above; turning them red keeps them out of the
		// white-cover search in guessText and pencetJawaban.
		for(int i=0;i<30;i++){
			GameObject txtSoal = GameObject.Find("TextHuruf" + (i+1).ToString());
			string textHuruf = txtSoal.GetComponent<Text>().text;
		
			GameObject btnTutups = GameObject.Find("btnTutupTxt" + (i+1).ToString());
			
			if (textHuruf==" "){
				btnTutups.GetComponent<Image>().color = Color.red;
			}
		}	
		
		
		// The animator is cached here and reused by Lanjut for soalKata_out, so Lanjut relies on a
		// word having been laid out first.
		animatorPnlSoalKata = pnlSoalKata.GetComponent<Animator>();
		animatorPnlSoalKata.SetTrigger("soalKata_in");
	
		
	}
	// Update is called once per frame
	void Update () {
		

		
		// Values 10001-10004 are wheel segments that carry no points. Only here are they shown as
		// text, and cekJawaban adds none of them to the total.
		if(scoreTarget==10001){
			txtScoreTarget.text = "SPIN AGAIN";
		}else if(scoreTarget==10002){
			txtScoreTarget.text = "DIVIDED BY TWO";
		}else if(scoreTarget==10003){
			txtScoreTarget.text = "BANKRUPT";
		}else if(scoreTarget==10004){
			txtScoreTarget.text = "DOUBLE SCORE";
		}else{
			txtScoreTarget.text = scoreTarget.ToString();
		}
		
		txtScoreTotal.text = scoreTotal.ToString();
		
		// One life icon is shown per remaining life; a value outside 0 to 4 leaves the icons as
		// they were.
		switch(nyawa) {
			case 0: imgNyawa1.SetActive(false); imgNyawa2.SetActive(false); imgNyawa3.SetActive(false); imgNyawa4.SetActive(false); break;
			case 1: imgNyawa1.SetActive(true); imgNyawa2.SetActive(false); imgNyawa3.SetActive(false); imgNyawa4.SetActive(false); break;
			case 2: imgNyawa1.SetActive(true); imgNyawa2.SetActive(true); imgNyawa3.SetActive(false); imgNyawa4.SetActive(false); break;
			case 3: imgNyawa1.SetActive(true); imgNyawa2.SetActive(true); imgNyawa3.SetActive(true); imgNyawa4.SetActive(false); break;
			case 4: imgNyawa1.SetActive(true); imgNyawa2.SetActive(true); imgNyawa3.SetActive(true); imgNyawa4.SetActive(true); break;
		}
		
		// Level and total are saved every frame, so Start reads back the latest values on the next
		// load.
		PlayerPrefs.SetInt("prefsBabak",Babak);
		PlayerPrefs.SetInt("prefsScoreTotal",scoreTotal);

	}
	
	/// <summary>
	/// Button handler for the complete and failed panels. The argument complete raises the level;
	/// any other value keeps the level and only changes the word. Both paths move idSoal on by 4
	/// and, past 100, pick 1 to 99 at random (97 becomes 101, then random). Lives, counters and all
	/// cells are then reset, and after 2s plus 3s the new word is laid out.
	/// </summary>
	public void Lanjut(string status){
		
		if(status=="complete"){
			pnlComplete.SetActive(false);
			Babak = Babak+1;
			txtBabak.text = "MISSION " + Babak.ToString();
			txtBabakFailed.text = string.Empty+Babak.ToString();
			txtBabakComplete.text = string.Empty+Babak.ToString();	
			
			idSoal = idSoal+4;
			if(idSoal>100){
				idSoal = Random.Range(1,100);
			}
		}else{
			pnlFailed.SetActive(false);
			txtBabak.text = "MISSION " + Babak.ToString();
			txtBabakFailed.text = string.Empty+Babak.ToString();
			txtBabakComplete.text = string.Empty+Babak.ToString();	
			
			idSoal = idSoal+4;
			if(idSoal>100){
				idSoal = Random.Range(1,100);
			}
		}
		
		
		// Bantuan and word panels slide out before Soal replaces their contents.
		animatorPnlBantuan = pnlBantuan.GetComponent<Animator>();
		animatorPnlBantuan.SetTrigger("bantuan_out");
		animatorPnlSoalKata.SetTrigger("soalKata_out");
		// Counters and mode flags return to spin-mode defaults; if idGuess stayed true, the next
		// press would take the guess branch.
		scoreGuess = 0;
		jmlBenar=0;
		guessSalah = true;
		idGuess = false;
	
		Soal();
		
		nyawa = 4;
		imgNyawa1.SetActive(true);
		imgNyawa2.SetActive(true);
		imgNyawa3.SetActive(true);
		imgNyawa4.SetActive(true);
		
		// The cell loop below looks objects up by name with GameObject.Find, which skips inactive
		// objects, so anything hidden during the round must be active again before it runs.
		btnTutup1.SetActive(true);
		btnTutup2.SetActive(true);
		btnTutup3.SetActive(true);
		btnTutup4.SetActive(true);
		btnTutup5.SetActive(true);
		btnTutup6.SetActive(true);
		btnTutup7.SetActive(true);
		btnTutup8.SetActive(true);
		btnTutup9.SetActive(true);
		btnTutup10.SetActive(true);
		btnTutup11.SetActive(true);
		btnTutup12.SetActive(true);
		btnTutup13.SetActive(true);
		btnTutup14.SetActive(true);
		btnTutup15.SetActive(true);
		btnTutup16.SetActive(true);
		btnTutup17.SetActive(true);
		btnTutup18.SetActive(true);
		btnTutup19.SetActive(true);
		btnTutup20.SetActive(true);
		btnTutup21.SetActive(true);
		btnTutup22.SetActive(true);
		btnTutup23.SetActive(true);
		btnTutup24.SetActive(true);
		btnTutup25.SetActive(true);
		btnTutup26.SetActive(true);
		btnTutup27.SetActive(true);
		btnTutup28.SetActive(true);
		btnTutup29.SetActive(true);
		btnTutup30.SetActive(true);
		
		// Restores what inisiasiSoal expects: white btnTxt backgrounds, empty overlay and letter
		// texts, and red covers on all 30 cells.
		for(int i=0;i<30;i++){
			GameObject btnWhite = GameObject.Find("btnTxt" + (i+1).ToString());
	
			btnWhite.GetComponent<Image>().color = Color.white;
			
			GameObject txtTutup = GameObject.Find("TextTutup" + (i+1).ToString());
			
			txtTutup.GetComponent<Text>().text = string.Empty;
			textBoards[i].GetComponent<Text>().text = string.Empty;
			
			GameObject btnHurfTutup = GameObject.Find("btnTutupTxt" + (i+1).ToString());
			
			btnHurfTutup.GetComponent<Image>().color = Color.red;
		}
		
		// The 26 board objects come back active and white for the next round.
		papanJawabSemula1.SetActive(true);
		papanJawabSemula2.SetActive(true);
		papanJawabSemula3.SetActive(true);
		papanJawabSemula4.SetActive(true);
		papanJawabSemula5.SetActive(true);
		papanJawabSemula6.SetActive(true);
		papanJawabSemula7.SetActive(true);
		papanJawabSemula8.SetActive(true);
		papanJawabSemula9.SetActive(true);
		papanJawabSemula10.SetActive(true);
		papanJawabSemula11.SetActive(true);
		papanJawabSemula12.SetActive(true);
		papanJawabSemula13.SetActive(true);
		papanJawabSemula14.SetActive(true);
		papanJawabSemula15.SetActive(true);
		papanJawabSemula16.SetActive(true);
		papanJawabSemula17.SetActive(true);
		papanJawabSemula18.SetActive(true);
		papanJawabSemula19.SetActive(true);
		papanJawabSemula20.SetActive(true);
		papanJawabSemula21.SetActive(true);
		papanJawabSemula22.SetActive(true);
		papanJawabSemula23.SetActive(true);
		papanJawabSemula24.SetActive(true);
		papanJawabSemula25.SetActive(true);
		papanJawabSemula26.SetActive(true);

		papanJawabSemula1.GetComponent<Image>().color = Color.white;
		papanJawabSemula2.GetComponent<Image>().color = Color.white;
		papanJawabSemula3.GetComponent<Image>().color = Color.white;
		papanJawabSemula4.GetComponent<Image>().color = Color.white;
		papanJawabSemula5.GetComponent<Image>().color = Color.white;
		papanJawabSemula6.GetComponent<Image>().color = Color.white;
		papanJawabSemula7.GetComponent<Image>().color = Color.white;
		papanJawabSemula8.GetComponent<Image>().color = Color.white;
		papanJawabSemula9.GetComponent<Image>().color = Color.white;
		papanJawabSemula10.GetComponent<Image>().color = Color.white;
		papanJawabSemula11.GetComponent<Image>().color = Color.white;
		papanJawabSemula12.GetComponent<Image>().color = Color.white;
		papanJawabSemula13.GetComponent<Image>().color = Color.white;
		papanJawabSemula14.GetComponent<Image>().color = Color.white;
		papanJawabSemula15.GetComponent<Image>().color = Color.white;
		papanJawabSemula16.GetComponent<Image>().color = Color.white;
		papanJawabSemula17.GetComponent<Image>().color = Color.white;
		papanJawabSemula18.GetComponent<Image>().color = Color.white;
		papanJawabSemula19.GetComponent<Image>().color = Color.white;
		papanJawabSemula20.GetComponent<Image>().color = Color.white;
		papanJawabSemula21.GetComponent<Image>().color = Color.white;
		papanJawabSemula22.GetComponent<Image>().color = Color.white;
		papanJawabSemula23.GetComponent<Image>().color = Color.white;
		papanJawabSemula24.GetComponent<Image>().color = Color.white;
		papanJawabSemula25.GetComponent<Image>().color = Color.white;
		papanJawabSemula26.GetComponent<Image>().color = Color.white;

		
		StartCoroutine(pnlSoalKataLanjut());
	}
	
	/// <summary>
	/// Waits 2s for the outgoing animations, then shows the level banner and chains to
	/// inisiasiSoalLanjut.
	/// </summary>
	IEnumerator pnlSoalKataLanjut(){
		yield return new WaitForSeconds(2.0f);
		pnlBabak.SetActive(true);
		StartCoroutine(inisiasiSoalLanjut());
	}
	
	
	/// <summary>
	/// Keeps the banner up 3s more, then hides it and lays out the word.
	/// </summary>
	IEnumerator inisiasiSoalLanjut(){
		yield return new WaitForSeconds(3.0f);
		pnlBabak.SetActive(false);
		inisiasiSoal();
	}

	/// <summary>
	/// Handler for board button jawabHuruf (1 to 26). In guess mode it checks the pressed letter
	/// against the cell under the cursor and moves the cursor on; in spin mode it stores the letter
	/// and starts cekJawaban after the button animation.
	/// </summary>
	public void pencetJawaban(int jawabHuruf){
		GameObject papanJwb = GameObject.Find("pnlPapanJawab");
		AudioSource audioPapanJwb = papanJwb.GetComponent<AudioSource>();
		if(statusMusic==0){
			audioPapanJwb.Play();
		}else{
			audioPapanJwb.Stop();	
		}
		
		// The pressed letter is written into the cursor cell's overlay and compared with that
		// cell's hidden letter.
		if(idGuess){
			Debug.Log ("guess pencet");
			GameObject jawabhurufGuess = GameObject.Find("TextPapan" + jawabHuruf.ToString());
			string hurufguessJawab = jawabhurufGuess.GetComponent<Text>().text;
			string guessCek = guessTextHurufGo.GetComponent<Text>().text;
			guessTextGo.GetComponent<Text>().text= hurufguessJawab;
			
			// A right letter adds 100 to scoreGuess. A wrong one only clears guessSalah, and the
			// round still goes on until every covered cell has a letter.
			if(hurufguessJawab==guessCek){
				scoreGuess = (scoreGuess+100);
				btnBgBtnTxt.GetComponent<Image>().color=Color.green;
			}else{
				guessSalah = false;
				btnBgBtnTxt.GetComponent<Image>().color=Color.red;
			}
			
			
			//search btnTutupTxt warna putih
			for(int i=0;i<30;i++){
				btnBgTutupHuruf = GameObject.Find("btnTutupTxt" + (i+1).ToString());
				btnBgBtnTxt = GameObject.Find("btnTxt" + (i+1).ToString());
				//cek object kelipatan
				if (btnBgTutupHuruf != null) {
					guessTextGo = GameObject.Find("TextTutup" + (i+1).ToString());
					guessTextHurufGo = GameObject.Find("TextHuruf" + (i+1).ToString());
					Color warnaBtnTxt = btnBgTutupHuruf.GetComponent<Image>().color;
					if(warnaBtnTxt == Color.white){
						
						btnBgTutupHuruf.GetComponent<Image>().color = Color.blue;
						
						break;
					}
				}

			}
			
			// jmlBenar already counts cells found by spinning, so guessing needs only the cells
			// still covered: KOPI with K found takes three presses to reach 4.
			jmlBenar = jmlBenar+1;
			
			if(jmlBenar==jmlHurufKata){
				pnlTutupPencet.SetActive(true);
				StartCoroutine(hasilAkhir());
			}
			
		}else{
			// The press is stored in fields because cekJawaban reads it only after a 2s wait.
			pnlTutupPencet.SetActive(true);
			papanJawabCek = GameObject.Find("btnPapanTxt" + jawabHuruf.ToString());
			
			jawabHurufCek=jawabHuruf;
			// Only 1 to 26 match an index; hurufPencet is the same shuffled letter Start wrote on
			// TextPapan of that number.
			for(int i=0;i<26;i++){
				if(jawabHuruf==(i+1)){
					
					hurufPencet = arrayHurufJawab[i];
					Debug.Log("pass" + hurufPencet);
					animatorPnlPapanJawab = pnlPapanJawab.GetComponent<Animator>();
					animatorPnlPapanJawab.SetTrigger("btnPil" + (i+1).ToString());
					
					StartCoroutine(cekJawaban());
				}	
			}
			
			
			
			
		}
	}
	
	/// <summary>
	/// Settles a guess-mode round 2s after the last press. Blue covers, the cells the cursor
	/// passed, are hidden so the word shows either way. With no wrong letter the round completes
	/// and scoreGuess is added; otherwise scoreTotal is halved with integer division and the round
	/// fails. In both cases the ad follows 2s later.
	/// </summary>
	IEnumerator hasilAkhir(){
		
		yield return new WaitForSeconds(2.0f);
		//hilangkan semua textboard
		for (int i = 0; i < 30; i++) {
			GameObject btnBgTutupHuruf = GameObject.Find("btnTutupTxt" + (i+1).ToString());
			if (btnBgTutupHuruf != null) {
					Color warnaBtnTxt = btnBgTutupHuruf.GetComponent<Image>().color;
					if(warnaBtnTxt == Color.blue){
						btnBgTutupHuruf.SetActive(false);
					}
			}
			
		}
		//mission berhasil atau string jumlah huruf tdk sama dengan jumlah benar cek score
		if(guessSalah){
			animatorPnlPapanJawab.SetTrigger("papanJawab_out");
				
			scoreTotal = scoreTotal+scoreGuess;
				
			Debug.Log("mission berhasil");
			pnlComplete.SetActive(true);			
				
			// nilaiPrefs gets the total only when a round completes, while Update keeps
			// prefsScoreTotal current every frame.
			PlayerPrefs.SetInt("nilaiPrefs",scoreTotal);
			
			
			GameObject correctSound = GameObject.Find("correctSound");
			AudioSource audioCorrect = correctSound.GetComponent<AudioSource>();
			if(statusMusic==0){
				audioCorrect.Play();
			}else{
				audioCorrect.Stop();	
			}
		}else{
			
			animatorPnlPapanJawab.SetTrigger("papanJawab_out");
			
			scoreTotal = scoreTotal/2;
			Debug.Log("mission failed");
			pnlFailed.SetActive(true);

		}
		pnlTutupPencet.SetActive(false);
		
		StartCoroutine(showInterstitial());
	}
	
	/// <summary>
	/// Shows the interstitial loaded by loadInterAds, 2s after a round ends; it needs an active
	/// object named interAds with an InterstitialAdTest component.
	/// </summary>
	IEnumerator showInterstitial(){
				yield return new WaitForSeconds(2.0f);
				
				GameObject interAds = GameObject.Find("interAds");
				InterstitialAdTest interstitialAdTest = (InterstitialAdTest) interAds.GetComponent (typeof(InterstitialAdTest));
				interstitialAdTest.ShowInterstitial();
			
	}
	
	/// <summary>
	/// Asks the same component to load an ad; it is called from Start and from each inisiasiSoal so
	/// one is loaded before showInterstitial runs.
	/// </summary>
	void loadInterAds(){
		GameObject interAds = GameObject.Find("interAds");
		InterstitialAdTest interstitialAdTest = (InterstitialAdTest) interAds.GetComponent (typeof(InterstitialAdTest));
		interstitialAdTest.LoadInterstitial();
	}
	
	/// <summary>
	/// The check waits 2s for the button animation. Every matching cell is uncovered and scores
	/// scoreTarget, so a letter that appears twice pays twice. The codes 10001-10004 score nothing.
	/// A miss costs one life.
	/// </summary>
	IEnumerator cekJawaban(){
		yield return new WaitForSeconds(2.0f);
		// Cleared first so a match from an earlier press cannot make this press count as a hit.
		papanHurufTerpilih = null;
		//btn huruf harus ada yg sesuai
		for(int i=0;i<26;i++){
			GameObject txtSoal = GameObject.Find("TextHuruf" + (i+1).ToString());
			
			GameObject btnHurf = GameObject.Find("btnTxt" + (i+1).ToString());
			
			GameObject btnHurfTutup = GameObject.Find("btnTutupTxt" + (i+1).ToString());
			
			papanJawabCek = GameObject.Find("btnPapanTxt" + jawabHurufCek.ToString());
			
			string textHuruf = txtSoal.GetComponent<Text>().text;
		
			// One press can count several cells: with PEPAYA and scoreTarget 300, pressing A
			// uncovers two cells, adds 600 and raises jmlBenar by 2.
			if(textHuruf==hurufPencet){
				btnHurfTutup.SetActive(false);
				
				btnHurf.GetComponent<Image>().color = Color.green;
				papanHurufTerpilih = GameObject.Find("TextHuruf" + (i+1).ToString());
				if(scoreTarget<10001){
					scoreTotal = scoreTotal + scoreTarget;
				}
				jmlBenar = jmlBenar + 1;
				Debug.Log(jmlBenar);
			}	
		}

		// A Unity object tests false when null, so this branch means at least one cell matched.
		if(papanHurufTerpilih){
			papanJawabCek.GetComponent<Image>().color = Color.green;
			GameObject correctSound = GameObject.Find("correctSound");
			AudioSource audioCorrect = correctSound.GetComponent<AudioSource>();
			if(statusMusic==0){
				audioCorrect.Play();
			}else{
				audioCorrect.Stop();	
			}
		}else{
			
			Debug.Log("cek salah hefur" + hurufPencet);
			papanJawabCek.GetComponent<Image>().color = Color.red;
			// Lives go down only here; hurufPapanJawab_out checks for zero.
			nyawa = nyawa - 1;
			
			GameObject salahSound = GameObject.Find("errorSound");
			AudioSource audioSalah = salahSound.GetComponent<AudioSource>();
			if(statusMusic==0){
				audioSalah.Play();
			}else{
				audioSalah.Stop();	
			}
		
		}
		// Every check, hit or miss, goes on to hurufPapanJawab_out, which decides how the turn
		// ends.
		StartCoroutine(hurufPapanJawab_out());
	}
	
	/// <summary>
	/// Ends a spin-mode turn 2s after the check. The pressed button leaves the board, and the board
	/// and score panels slide out. A fully found word completes the round, remaining lives bring
	/// back the spin panel, and zero lives fail the round; the pnlTutupPencet panel is hidden in
	/// every case.
	/// </summary>
	IEnumerator hurufPapanJawab_out(){
		yield return new WaitForSeconds(2.0f);
		papanJawabCek.SetActive(false);
		
		animatorPnlPapanJawab = pnlPapanJawab.GetComponent<Animator>();
		animatorPnlPapanJawab.SetTrigger("papanJawab_out");
		
		animatorPnlScoreTarget = pnlScoreTarget.GetComponent<Animator>();
		animatorPnlScoreTarget.SetTrigger("scoreTarget_out");
		
		// This completion adds nothing more, since cekJawaban already added points cell by cell.
		if(jmlBenar==jmlHurufKata){
			pnlComplete.SetActive(true);
			
			PlayerPrefs.SetInt("nilaiPrefs",scoreTotal);
			
			StartCoroutine(showInterstitial());
		}else if(nyawa!=0){
			
			animatorPnlSpin = pnlSpin.GetComponent<Animator>();
			animatorPnlSpin.SetTrigger("spin_in");
		}else{
			Debug.Log ("Panel Gagal");
			pnlFailed.SetActive(true);
			
			StartCoroutine(showInterstitial());
				
		}
		pnlTutupPencet.SetActive(false);
	}
	
	/// <summary>
	/// Only shows the save panel; no game state changes.
	/// </summary>
	public void btnSave(){
		pnlSave.SetActive(true);
		
	}
	/// <summary>
	/// Switches the round to guess mode: the board slides in, the spin panel slides out, and
	/// guessText places the cursor after a 1s delay.
	/// </summary>
	public void guess(){
		idGuess = true;
		animatorPnlPapanJawab = pnlPapanJawab.GetComponent<Animator>();
		animatorPnlPapanJawab.SetTrigger("papanJawab_in");
		
		animatorPnlSpin = pnlSpin.GetComponent<Animator>();
		animatorPnlSpin.SetTrigger("spin_out");
		
		StartCoroutine(guessText());
		
	}
	
	/// <summary>
	/// Places the guess cursor on the first cell whose cover is still white, turns that cover blue,
	/// and points guessTextGo, guessTextHurufGo and btnBgBtnTxt at it; pencetJawaban then moves it
	/// one cell per press.
	/// </summary>
	IEnumerator guessText(){
		yield return new WaitForSeconds(1.0f);
		for(int i=0;i<30;i++){
			btnBgTutupHuruf = GameObject.Find("btnTutupTxt" + (i+1).ToString());
			
			btnBgBtnTxt = GameObject.Find("btnTxt" + (i+1).ToString());
			//cek object kelipatan
			if (btnBgTutupHuruf != null) {
				Color warnaBtnTxt = btnBgTutupHuruf.GetComponent<Image>().color;
				guessTextGo = GameObject.Find("TextTutup" + (i+1).ToString());
				guessTextHurufGo = GameObject.Find("TextHuruf" + (i+1).ToString());
				if(warnaBtnTxt == Color.white){
					
					btnBgTutupHuruf.GetComponent<Image>().color = Color.blue;
					
					break;
				}
			}

		}
	}
	public void menuBack(){
		Application.LoadLevel("menu");
	}


	/// <summary>
	/// Shuffles in place by Fisher-Yates: walking i down from the last index to 1, each slot swaps
	/// with a random index from 0 to i, so every order is equally likely. Arrays of length 0 or 1
	/// stay as they are.
	/// </summary>
	public static void ShuffleArr<T>(T[] arr) {
	    
	    System.Random rand = new System.Random ();
	    
	    int i = arr.Length;
	    while (i > 1) {
	        
	        i--;
	        
	        // Next(i + 1) returns 0 to i inclusive, so an element may swap with itself and stay
	        // put.
	        int k = rand.Next(i + 1);
	        
	        T value = arr[k];
	        
	        arr[k] = arr[i];
	        
	        arr[i] = value;
	    }
	}
	
	/// <summary>
	/// Sets bantuan, shown in textBantuanKata, and soalKata, the answer, for idSoal. The Indonesian
	/// table is used when idBahasa is indonesia, otherwise the English one. Both cover 1 to 100,
	/// and any other idSoal leaves the previous pair in place. Entries may repeat across indexes: 1
	/// and 58 both give kopi.
	/// </summary>
	void Soal(){

		if(idBahasa=="indonesia"){
			switch(idSoal){
				case 1:
					
					bantuan = "Makanan dan minuman";
					soalKata = "kopi";
				
				break;
				case 2:
					bantuan = "Makanan dan minuman";
					soalKata = "teh";
				break;
				case 3:
					bantuan = "Binatang";
					soalKata = "semut";
				break;
				case 4:
					bantuan = "Binatang";
					soalKata = "lebah";
				break;
				case 5:
					bantuan = "Binatang";
					soalKata = "kucing";
				break;
				case 6:
					bantuan = "Binatang";
					soalKata = "sapi";
				break;
				case 7:
					bantuan = "Binatang";
					soalKata = "anjing";
				break;
				case 8:
					bantuan = "Binatang";
					soalKata = "lalat";
				break;
				case 9:
					bantuan = "Binatang";
					soalKata = "rubah";
				break;
				case 10:
					bantuan = "Binatang";
					// BURUNG HANTU is 12 characters, so inisiasiSoal puts each word on its own
					// row.
					soalKata = "burung hantu";
				break;
				case 11:
					bantuan = "Binatang";
					soalKata = "babi";
				break;
				case 12:
					bantuan = "Binatang";
					soalKata = "tikus";
				break;
				case 13:
					bantuan = "Kendaraan dan Transportasi";
					soalKata = "bus";
				break;
				case 14:
					bantuan = "Kendaraan dan Transportasi";
					soalKata = "taksi";
				break;
				case 15:
					bantuan = "Kendaraan dan Transportasi";
					soalKata = "mobil";
				break;
				case 16:
					bantuan = "Makanan dan minuman";
					soalKata = "sake";
				break;
				case 17:
					bantuan = "Makanan dan minuman";
					soalKata = "sirup";
				break;
				case 18:
					bantuan = "Bunga dan pohon-pohon";
					soalKata = "naik";
				break;
				case 19:
					bantuan = "Buah";
					soalKata = "pisang";
				break;
				case 20:
					bantuan = "Buah";
					soalKata = "kiwi";
				break;
				case 21:
					bantuan = "Buah";
					soalKata = "jambu";
				break;
				case 22:
					bantuan = "Buah";
					soalKata = "pir";
				break;
				case 23:
					bantuan = "Buah";
					soalKata = "pepaya";
				break;
				case 24:
					bantuan = "Binatang";
					soalKata = "beruang";
				break;
				case 25:
					bantuan = "Binatang";
					soalKata = "burung";
				break;
				case 26:
					bantuan = "Binatang";
					soalKata = "rusa";
				break;
				case 27:
					bantuan = "Binatang";
					soalKata = "bebek";
				break;
				case 28:
					bantuan = "Binatang";
					soalKata = "ikan";
				break;
				case 29:
					bantuan = "Binatang";
					soalKata = "katak";
				break;
				case 30:
					bantuan = "Binatang";
					soalKata = "kambing";
				break;
				case 31:
					bantuan = "Binatang";
					soalKata = "singa";
				break;
				
				case 32:
					bantuan = "Binatang";
					soalKata = "harimau";
				break;
				case 33:
					bantuan = "Binatang";
					soalKata = "serigala";
				break;
				case 34:
					bantuan = "Kendaraan dan Transportasi";
					soalKata = "mobil";
				break;
				case 35:
					bantuan = "Kendaraan dan Transportasi";
					soalKata = "sepeda";
				break;
				case 36:
					bantuan = "Kendaraan dan Transportasi";
					soalKata = "perahu";
				break;
				case 37:
					bantuan = "Kendaraan dan Transportasi";
					// KERETA API is exactly 10 characters, so both words share the first row:
					// pivot 0+5-10/2=0, cells 0 to 9.
					soalKata = "kereta api";
				break;
				case 38:
					bantuan = "Pekerjaan";
					soalKata = "sopir";
				break;
				case 39:
					bantuan = "Kesehatan";
					soalKata = "sakit";
				break;
				case 40:
					bantuan = "Kesehatan";
					soalKata = "obat";
				break;
				case 41:
					bantuan = "Kesehatan";
					soalKata = "dokter";
				break;
				case 42:
					bantuan = "Kesehatan";
					soalKata = "pil";
				break;
				case 43:
					bantuan = "Kesehatan";
					soalKata = "bangsal";
				break;
				case 44:
					bantuan = "Kesehatan";
					soalKata = "perawat";
				break;
				case 45:
					bantuan = "Kesehatan";
					soalKata = "bersih";
				break;
				case 46:
					bantuan = "Kesehatan";
					soalKata = "olahraga";
				break;
				case 47:
					bantuan = "Kesehatan";
					soalKata = "diet";
				break;
				case 48:
					bantuan = "Kesehatan";
					soalKata = "sembuh";
				break;
	
				case 49:
					bantuan = "Kesehatan";
					soalKata = "vena";
				break;
				case 50:
					bantuan = "Kota Terkenal";
					soalKata = "jakarta";
				break;
				case 51:
					bantuan = "Kota Terkenal";
					soalKata = "surabaya";
				break;
				case 52:
					bantuan = "Kartun karakter";
					// Case does not matter, since inisiasiSoal upper-cases every word before
					// layout and matching.
					soalKata = "Dragon Ballz";
				break;
				case 53:
					bantuan = "Kartun karakter";
					soalKata = "Superman";
				break;
				case 54:
					bantuan = "Band dan penyanyi";
					soalKata = "Queen";
				break;
				case 55:
					bantuan = "Makanan dan minuman";
					soalKata = "sirup";
				break;
				case 56:
					bantuan = "Makanan dan minuman";
					soalKata = "susu";
				break;
				case 57:
					bantuan = "Makanan dan minuman";
					// NASI GORENG is 11 characters, one over the limit, so the words take separate
					// rows.
					soalKata = "nasi goreng";
				break;
				case 58:
					bantuan = "Makanan dan minuman";
					soalKata = "kopi";
				break;
				
				case 59:
					bantuan = "Makanan dan minuman";
					// Nine characters with the space, so both words share the first row.
					soalKata = "air putih";
				break;
				case 60:
					bantuan = "Nama Pohon";
					soalKata = "angsana";
				break;
				case 61:
					bantuan = "Bunga";
					soalKata = "mawar";
				break;
				case 62:
					bantuan = "Bunga";
					soalKata = "flamboyan";
				break;
				case 63:
					bantuan = "Nama Pohon";
					soalKata = "jati";
				break;
				case 64:
					bantuan = "Nama Pohon";
					soalKata = "sengon";
				break;
				case 65:
					bantuan = "Nama Pohon";
					soalKata = "beringin";
				break;
				case 66:
					bantuan = "Bunga";
					soalKata = "bangkai";
				break;
				case 67:
					bantuan = "Nama Propinsi";
					soalKata = "bali";
				break;
				case 68:
					bantuan = "Warna";
					soalKata = "ungu";
				break;
				case 69:
					bantuan = "Nama Pohon";
					soalKata = "mangrove";
				break;
				case 70:
					bantuan = "Nama Propinsi";
					soalKata = "Papua";
				break;
				case 71:
					bantuan = "Bunga";
					soalKata = "aster";
				break;
				case 72:
					bantuan = "Warna";
					soalKata = "hitam";
				break;
				case 73:
					bantuan = "Warna";
					soalKata = "merah";
				break;
				case 74:
					bantuan = "Candi";
					soalKata = "borobudur";
				break;
				case 75:
					bantuan = "Candi";
					soalKata = "prambanan";
				break;
				case 76:
					bantuan = "Bunga";
					soalKata = "tulip";
				break;
				case 77:
					bantuan = "Bunga";
					soalKata = "anggrek";
				break;
				case 78:
					bantuan = "Buah";
					soalKata = "apel";
				break;
				case 79:
					bantuan = "Buah";
					soalKata = "berry";
				break;
				case 80:
					bantuan = "Buah";
					soalKata = "anggur";
				break;
				
				case 81:
					bantuan = "Buah";
					soalKata = "jambu";
				break;
				case 82:
					bantuan = "Buah";
					soalKata = "jeruk";
				break;
				case 83:
					bantuan = "Buah";
					soalKata = "mangga";
				break;
				case 84:
					bantuan = "Buah";
					soalKata = "melon";
				break;
				case 85:
					bantuan = "Buah";
					soalKata = "manggis";
				break;
				case 86:
					bantuan = "Buah";
					soalKata = "rambutan";
				break;
				case 87:
					bantuan = "Buah";
					soalKata = "durian";
				break;
				case 88:
					bantuan = "Binatang";
					soalKata = "unta";
				break;
				case 89:
					bantuan = "Binatang";
					soalKata = "elang";
				break;
				case 90:
					bantuan = "Binatang";
					soalKata = "kuda";
				break;
				case 91:
					bantuan = "Binatang";
					soalKata = "panda";
				break;
				case 92:
					bantuan = "Binatang";
					soalKata = "anjing";
				break;
				case 93:
					bantuan = "Binatang";
					soalKata = "hiu";
				break;
				case 94:
					bantuan = "Binatang";
					soalKata = "domba";
				break;
				case 95:
					bantuan = "Binatang";
					soalKata = "siput";
				break;
				case 96:
					bantuan = "Binatang";
					soalKata = "ular";
				break;
				case 97:
					bantuan = "Binatang";
					soalKata = "harimau";
				break;
				case 98:
					bantuan = "Binatang";
					soalKata = "zebra";
				break;
				case 99:
					bantuan = "Nama Kota Luar Negeri";
					soalKata = "paris";
				break;
				case 100:
					bantuan = "Nama Kota Luar Negeri";
					// NEW YORK is 8 characters, so it shares one row: pivot 0+5-4=1, cells 1 to 8.
					soalKata = "new york";
				break;
				
			}
			
		}else{
			// Any idBahasa other than indonesia lands in this table.
			switch(idSoal){
				case 1:
					
					bantuan = "Food and drink";
					// Every English entry is a single word, so inisiasiSoal always centres it on
					// the middle row.
					soalKata = "PHO";
				
				break;
				case 2:
					bantuan = "Food and drink";
					soalKata = "Tea";
				break;
				case 3:
					bantuan = "Animals";
					soalKata = "ant";
				break;
				case 4:
					bantuan = "Animals";
					soalKata = "bee";
				break;
				case 5:
					bantuan = "Animals";
					soalKata = "cat";
				break;
				case 6:
					bantuan = "Animals";
					soalKata = "cow";
				break;
				case 7:
					bantuan = "Animals";
					soalKata = "dog";
				break;
				case 8:
					bantuan = "Animals";
					soalKata = "fly";
				break;
				case 9:
					bantuan = "Animals";
					soalKata = "fox";
				break;
				case 10:
					bantuan = "Animals";
					soalKata = "owl";
				break;
				case 11:
					bantuan = "Animals";
					soalKata = "pig";
				break;
				case 12:
					bantuan = "Animals";
					soalKata = "rat";
				break;
				case 13:
					bantuan = "Vehicles and Transportation";
					soalKata = "bus";
				break;
				case 14:
					bantuan = "Vehicles and Transportation";
					soalKata = "cab";
				break;
				case 15:
					bantuan = "Vehicles and Transportation";
					soalKata = "car";
				break;
				case 16:
					bantuan = "Food and drink";
					soalKata = "Sake";
				break;
				case 17:
					bantuan = "Food and drink";
					soalKata = "Beer";
				break;
				case 18:
					bantuan = "Flowers and trees";
					soalKata = "rose";
				break;
				case 19:
					bantuan = "Fruit";
					soalKata = "date";
				break;
				case 20:
					bantuan = "Fruit";
					soalKata = "kiwi";
				break;
				case 21:
					bantuan = "Fruit";
					soalKata = "lime";
				break;
				case 22:
					bantuan = "Fruit";
					soalKata = "pear";
				break;
				case 23:
					bantuan = "Fruit";
					soalKata = "plum";
				break;
				case 24:
					bantuan = "Animals";
					soalKata = "bear";
				break;
				case 25:
					bantuan = "Animals";
					soalKata = "bird";
				break;
				case 26:
					bantuan = "Animals";
					soalKata = "deer";
				break;
				case 27:
					bantuan = "Animals";
					soalKata = "duck";
				break;
				case 28:
					bantuan = "Animals";
					soalKata = "fish";
				break;
				case 29:
					bantuan = "Animals";
					soalKata = "frog";
				break;
				case 30:
					bantuan = "Animals";
					soalKata = "goat";
				break;
				case 31:
					bantuan = "Animals";
					soalKata = "lion";
				break;
				
				case 32:
					bantuan = "Animals";
					soalKata = "seal";
				break;
				case 33:
					bantuan = "Animals";
					soalKata = "wolf";
				break;
				case 34:
					bantuan = "Vehicles and Transportation";
					soalKata = "auto";
				break;
				case 35:
					bantuan = "Vehicles and Transportation";
					soalKata = "bike";
				break;
				case 36:
					bantuan = "Vehicles and Transportation";
					soalKata = "boat";
				break;
				case 37:
					bantuan = "Vehicles and Transportation";
					soalKata = "cart";
				break;
				case 38:
					bantuan = "Jobs and works";
					soalKata = "Vets";
				break;
				case 39:
					bantuan = "Medical";
					soalKata = "ache";
				break;
				case 40:
					bantuan = "Medical";
					soalKata = "cold";
				break;
				case 41:
					bantuan = "Medical";
					soalKata = "pain";
				break;
				case 42:
					bantuan = "Medical";
					soalKata = "pill";
				break;
				case 43:
					bantuan = "Medical";
					soalKata = "ward";
				break;
				case 44:
					bantuan = "Medical";
					soalKata = "cure";
				break;
				case 45:
					bantuan = "Medical";
					soalKata = "heal";
				break;
				case 46:
					bantuan = "Medical";
					soalKata = "hurt";
				break;
				case 47:
					bantuan = "Medical";
					soalKata = "sick";
				break;
				case 48:
					bantuan = "Medical";
					soalKata = "well";
				break;
				case 49:
					bantuan = "Medical";
					soalKata = "vein";
				break;
				case 50:
					bantuan = "Famous Places";
					soalKata = "Luxor";
				break;
				case 51:
					bantuan = "Famous Places";
					soalKata = "Kyoto";
				break;
				case 52:
					bantuan = "Cartoon characters";
					soalKata = "Rocky";
				break;
				case 53:
					bantuan = "Cartoon characters";
					soalKata = "Gumby";
				break;
				case 54:
					bantuan = "Bands and singers";
					soalKata = "Queen";
				break;
				
				case 55:
					bantuan = "Food and drink";
					soalKata = "Tacos";
				break;
				case 56:
					bantuan = "Food and drink";
					soalKata = "Champ";
				break;
				case 57:
					bantuan = "Food and drink";
					soalKata = "Sushi";
				break;
				case 58:
					bantuan = "Food and drink";
					soalKata = "Fanta";
				break;
				case 59:
					bantuan = "Food and drink";
					soalKata = "water";
				break;
				case 60:
					bantuan = "Flowers and trees";
					soalKata = "holly";
				break;
				case 61:
					bantuan = "Flowers and trees";
					soalKata = "apple";
				break;
				case 62:
					bantuan = "Flowers and trees";
					soalKata = "aspen";
				break;
				case 63:
					bantuan = "Flowers and trees";
					soalKata = "beech";
				break;
				case 64:
					bantuan = "Flowers and trees";
					soalKata = "birch";
				break;
				
				case 65:
					bantuan = "Flowers and trees";
					soalKata = "bodhi";
				break;
				case 66:
					bantuan = "Flowers and trees";
					soalKata = "cedar";
				break;
				case 67:
					bantuan = "Flowers and trees";
					soalKata = "larch";
				break;
				case 68:
					bantuan = "Flowers and trees";
					soalKata = "lilac";
				break;
				case 69:
					bantuan = "Flowers and trees";
					soalKata = "grove";
				break;
				case 70:
					bantuan = "Flowers and trees";
					soalKata = "maple";
				break;
				case 71:
					bantuan = "Flowers and trees";
					soalKata = "aster";
				break;
				case 72:
					bantuan = "Flowers and trees";
					soalKata = "canna";
				break;
				case 73:
					bantuan = "Flowers and trees";
					soalKata = "cosmo";
				break;
				case 74:
					bantuan = "Flowers and trees";
					soalKata = "daisy";
				break;
				case 75:
					bantuan = "Flowers and trees";
					soalKata = "pansy";
				break;
				case 76:
					bantuan = "Flowers and trees";
					soalKata = "tulip";
				break;
				case 77:
					bantuan = "Flowers and trees";
					soalKata = "vetch";
				break;
				case 78:
					bantuan = "Fruit";
					soalKata = "apple";
				break;
				case 79:
					bantuan = "Fruit";
					soalKata = "berry";
				break;
				case 80:
					bantuan = "Fruit";
					soalKata = "grape";
				break;
				
				case 81:
					bantuan = "Fruit";
					soalKata = "guava";
				break;
				case 82:
					bantuan = "Fruit";
					soalKata = "lemon";
				break;
				case 83:
					bantuan = "Fruit";
					soalKata = "mango";
				break;
				case 84:
					bantuan = "Fruit";
					soalKata = "melon";
				break;
				case 85:
					bantuan = "Fruit";
					soalKata = "peach";
				break;
				case 86:
					bantuan = "Fruit";
					soalKata = "pluot";
				break;
				case 87:
					bantuan = "Fruit";
					soalKata = "prune";
				break;
				case 88:
					bantuan = "Animals";
					soalKata = "camel";
				break;
				case 89:
					bantuan = "Animals";
					soalKata = "eagle";
				break;
				case 90:
					bantuan = "Animals";
					soalKata = "horse";
				break;
				case 91:
					bantuan = "Animals";
					soalKata = "panda";
				break;
				case 92:
					bantuan = "Animals";
					soalKata = "puppy";
				break;
				case 93:
					bantuan = "Animals";
					soalKata = "shark";
				break;
				case 94:
					bantuan = "Animals";
					soalKata = "sheep";
				break;
				case 95:
					bantuan = "Animals";
					soalKata = "snail";
				break;
				case 96:
					bantuan = "Animals";
					soalKata = "snake";
				break;
				case 97:
					bantuan = "Animals";
					soalKata = "tiger";
				break;
				case 98:
					bantuan = "Animals";
					soalKata = "zebra";
				break;
				case 99:
					bantuan = "City name";
					soalKata = "Paris";
				break;
				case 100:
					bantuan = "City name";
					soalKata = "Hanoi";
				break;
				
			}
			
		}
		
	}
}

// The engine's part for this game, in place of Unity: builds the scenes "menu" and "babak1" in code,
// binds the buttons as the scenes' onClick would, runs frames and takes typed commands from
// standard input: click NAME, type NAME TEXT, wait SECONDS, show.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	/// <summary>
	/// Buttons and input fields of the current scene, by name. Use looks a name up here and Show
	/// lists active names found here; Scene empties it before each build, so a control of the
	/// previous scene cannot be pressed.
	/// </summary>
	static Dictionary<string, GameObject> controls = new Dictionary<string, GameObject>();
	/// <summary>
	/// The action for each name in controls, filled alongside it by Button and Input; a button's
	/// action ignores the text it is given.
	/// </summary>
	static Dictionary<string, Action<string>> handlers = new Dictionary<string, Action<string>>();
	/// <summary>
	/// Name of the wheel segment last reported to the pointer, so that Wait sends OnTriggerEnter2D
	/// only when the segment changes; it is null after a scene build, so the first frame that finds
	/// a wheel always reports.
	/// </summary>
	static string segment;

	public static void Main(){
		Start();
		string line;
		// Reading stops at the end of input or once the game has set Engine.quit, as
		// Application.Quit does.
		while (!Engine.quit && (line = Console.ReadLine()) != null) {
			Run(line);
		}
	}

	public static void Start(){
		// Cleared so that a quit left over from an earlier run does not end the loop in Main at
		// once.
		Engine.quit = false;
		// Engine.Load runs this after it has destroyed the old objects; Scene then drops the old
		// bindings before the new controls are made.
		Engine.scenes["menu"] = delegate() { Scene(); Menu(); };
		Engine.scenes["babak1"] = delegate() { Scene(); Babak1(); };
		Engine.Load("menu");
	}

	public static void Run(string line){
		// The line is split into at most three words, so the text after "type NAME" keeps its
		// inner spaces: "type inputNama hello world" gives "type", "inputNama" and "hello world".
		string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
		float seconds;
		if (words.Length == 0) return;
		if (words[0] == "show") {
			Console.Write(Show());
		} else if (words[0] == "click" && words.Length == 2) {
			Click(words[1]);
		} else if (words[0] == "type" && words.Length >= 2) {
			// "type NAME" with no text ends the edit with an empty string rather than null, so it
			// still counts as an input field.
			Type(words[1], words.Length == 3 ? words[2] : string.Empty);
		} else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
			Wait(seconds);
		} else {
			Console.WriteLine("commands: click NAME, type NAME TEXT, wait SECONDS, show");
		}
	}

	/// <summary>
	/// Presses the button when it is active, its panels open, and runs the frame it falls in.
	/// </summary>
	public static bool Click(string name){
		// A null text marks this as a button press; Use rejects the name if it belongs to an input
		// field.
		return Use(name, null);
	}

	/// <summary>
	/// Ends editing of the input field with the text.
	/// </summary>
	public static bool Type(string name, string text){
		// Any non-null text, even an empty one, marks an input field; a button name is rejected.
		return Use(name, text);
	}

	static bool Use(string name, string text){
		GameObject control;
		// Fails for a name missing from this scene, a control under a closed panel, or the wrong
		// kind. Buttons have no Text component and input fields have one, so (text == null) must
		// equal (no Text): "click inputNama" has a null text and a Text, so it fails.
		if (!controls.TryGetValue(name, out control) || !control.activeInHierarchy || (text == null) != (control.GetComponent<Text>() == null)) {
			Console.WriteLine("there is no " + (text == null ? "button " : "input field ") + name);
			return false;
		}
		// Inside Engine.Try an exception thrown by a game script goes to standard error and the
		// command loop goes on.
		Engine.Try(delegate() { handlers[name](text); });
		// One frame is then run, so that work the handler put off with Engine.Later, Update and
		// due coroutines take effect before the next command.
		Wait(Time.deltaTime);
		return true;
	}

	/// <summary>
	/// Runs frames for that much game time. After each frame the segment under the pointer is
	/// worked out from the wheel's angle, and a change is sent to "child" as the physics would.
	/// </summary>
	public static void Wait(float seconds){
		// The 0.0001 slack absorbs float drift in the summed steps, so "wait 1" runs 50 frames of
		// 0.02 instead of possibly 51; a wait of zero or less runs no frame.
		for (float t = 0f; t < seconds - 0.0001f && !Engine.quit; t += Time.deltaTime) {
			Engine.Frame();
			// Looked up anew each frame because a frame may have loaded another scene; in a scene
			// without a wheel, such as the menu, frames simply run.
			GameObject wheel = GameObject.Find("wheel");
			if (wheel == null) continue;
			// eulerAngles.z reads in 0..360, and each 22.5° (360/16) is one segment. For z = 30:
			// (360 - 30) % 360 = 330, / 22.5 = 14.67, truncated to 14, plus 1 gives pil15; z = 0
			// gives 360 % 360 = 0, so pil1.
			string pil = "pil" + ((int)((360f - wheel.transform.eulerAngles.z) % 360f / 22.5f) + 1);
			if (pil == segment) continue;
			segment = pil;
			// Every component of the pointer with that method gets the segment's collider, as from
			// a physics trigger; Hanger reads the number after "pil" and sets the score target
			// from its table.
			GameObject.Find("child").SendMessage("OnTriggerEnter2D", GameObject.Find(pil).GetComponent<Collider2D>());
		}
	}

	/// <summary>
	/// What a player sees: the board (_ covered, . unused, a letter uncovered, a lower-case letter
	/// guessed, ? the cell the guess fills next), the answer letters, the texts, the pictures with
	/// "(playing)" where their sound plays, the open panels with their last animator trigger, the GUI
	/// labels and the buttons.
	/// </summary>
	public static string Show(){
		StringBuilder s = new StringBuilder("scene: " + Engine.scene + "\n");
		// The board is printed only while its first cell is found, that is in the round scene with
		// the board panel open.
		if (GameObject.Find("btnTxt1") != null) {
			s.Append("board:");
			// Thirty cells, as many as Babak1 builds.
			for (int n = 1; n <= 30; n++) {
				s.Append(" " + Cell(n));
			}
			s.Append("\nletters (btnPapanTxtN):");
			for (int n = 1; n <= 26; n++) {
				// Letter buttons that are hidden or destroyed are not found and so are left out;
				// each one shown is listed by number with the text of its label.
				if (GameObject.Find("btnPapanTxt" + n) != null) s.Append(" " + n + ":" + GameObject.Find("TextPapan" + n).GetComponent<Text>().text);
			}
			// Lives are the heart images still active, from 0 to 4.
			int lives = 0;
			for (int n = 1; n <= 4; n++) {
				if (GameObject.Find("imgNyawa" + n) != null) lives++;
			}
			s.Append("\nlives: " + lives + "\n");
		}
		StringBuilder panels = new StringBuilder("panels:");
		StringBuilder buttons = new StringBuilder("buttons:");
		foreach (GameObject o in Engine.objects) {
			if (!o.activeInHierarchy) continue;
			Text text = o.GetComponent<Text>();
			Animator animator = o.GetComponent<Animator>();
			Image image = o.GetComponent<Image>();
			AudioSource audio = o.GetComponent<AudioSource>();
			// Cell, cover and letter labels are left out here because the board and letters lines
			// already show them; a text of several lines is joined with " | " so each stays on one
			// line.
			if (text != null && text.text != string.Empty && !o.name.StartsWith("TextHuruf") && !o.name.StartsWith("TextTutup") && !o.name.StartsWith("TextPapan")) {
				s.Append(o.name + ": " + text.text.Trim().Replace(Environment.NewLine, " | ") + "\n");
			}
			if (image != null && image.sprite != null) {
				// "(playing)" follows AudioSource.isPlaying, which in this engine stays true after
				// Play until Stop is called.
				s.Append(o.name + ": " + image.sprite.name + (audio != null && audio.isPlaying ? " (playing)" : string.Empty) + "\n");
			}
			// An object counts as a panel if it has an Animator or its name begins with pnl, panel
			// or pln; the last trigger set on its Animator is shown in brackets.
			if (animator != null || o.name.StartsWith("pnl") || o.name.StartsWith("panel") || o.name.StartsWith("pln")) {
				panels.Append(" " + o.name + (animator != null && animator.trigger != null ? "(" + animator.trigger + ")" : string.Empty));
			}
			// Only active controls reach this point; the letter buttons are left out since the
			// letters line lists them, while input fields are listed as well.
			if (controls.ContainsKey(o.name) && !o.name.StartsWith("btnPapanTxt")) buttons.Append(" " + o.name);
		}
		s.Append(panels + "\n");
		foreach (string label in GUI.labels) {
			s.Append("label: " + label.Trim().Replace(Environment.NewLine, " | ") + "\n");
		}
		return s.Append(buttons + "\n").ToString();
	}

	static string Cell(int n){
		GameObject cover = GameObject.Find("btnTutupTxt" + n);
		// With no active cover, the cell shows its own letter.
		if (cover == null) return GameObject.Find("TextHuruf" + n).GetComponent<Text>().text;
		string guessed = GameObject.Find("TextTutup" + n).GetComponent<Text>().text;
		// A letter written onto the cover is shown in lower case to mark it as guessed.
		if (guessed != string.Empty) return guessed.ToLower();
		Color color = cover.GetComponent<Image>().color;
		// Otherwise the cover colour gives the state: red, which Babak1 gives every cover, is an
		// unused cell, blue is the cell filled next, and any other colour is a covered letter.
		return color == Color.red ? "." : color == Color.blue ? "?" : "_";
	}

	static void Scene(){
		// Runs before each scene is built, so only the new scene's controls can be used and the
		// wheel segment is reported afresh.
		controls.Clear();
		handlers.Clear();
		segment = null;
	}

	static GameObject Button(string name, GameObject parent, Action onClick){
		GameObject button = new GameObject(name, parent);
		// Every button gets an Image and no Text, which is how Use tells it from an input field.
		button.AddComponent<Image>();
		controls[name] = button;
		handlers[name] = delegate(string text) { onClick(); };
		return button;
	}

	static GameObject Input(string name, GameObject parent, Action<string> onEndEdit){
		GameObject input = new GameObject(name, parent);
		Text field = input.AddComponent<Text>();
		controls[name] = input;
		// The text is written into the field's Text before the handler runs, so the script sees it
		// both as its argument and in the field.
		handlers[name] = delegate(string text) { field.text = text; onEndEdit(text); };
		return input;
	}

	static GameObject Panel(string name, GameObject parent, bool open = false){
		GameObject panel = new GameObject(name, parent);
		// Panels start closed unless open is true, so their controls are hidden from Use, Find and
		// Show until a script opens them.
		panel.SetActive(open);
		return panel;
	}

	static Text Label(string name, GameObject parent){
		return new GameObject(name, parent).AddComponent<Text>();
	}

	static T With<T>(string name, GameObject parent) where T : Component, new() {
		return new GameObject(name, parent).AddComponent<T>();
	}

	static void Menu(){
		GameObject canvas = new GameObject("Canvas");
		menu m = With<menu>("menu", canvas);
		m.onMusic = new Sprite { name = "onMusic" };
		m.offMusic = new Sprite { name = "offMusic" };
		Button("btnPlay", canvas, m.pilihBahasa).AddComponent<AudioSource>();
		Button("btnHighscore", canvas, m.highScore).AddComponent<AudioSource>();
		Button("btnStar", canvas, m.giveStar).AddComponent<AudioSource>();
		Button("btnMore", canvas, m.moreApps).AddComponent<AudioSource>();
		m.imgBtnMusic = Button("btnMusic", canvas, m.btnMusic);
		m.imgBtnMusic.AddComponent<AudioSource>();
		With<InterstitialAdTest>("interAds", canvas);
		m.statusLabel = Label("statusLabel", canvas);

		m.pnlIdBahasa = Panel("pnlIdBahasa", canvas);
		Button("btnIndonesia", m.pnlIdBahasa, delegate() { m.play("indonesia"); });
		Button("btnEnglish", m.pnlIdBahasa, delegate() { m.play("english"); });

		m.pnlHighscore = Panel("pnlHighscore", canvas);
		// The view sits on the highscore panel itself and also gets that panel as skorPanel.
		UnityViewScore view = m.pnlHighscore.AddComponent<UnityViewScore>();
		view.skorPanel = m.pnlHighscore;
		view.txtRank = Label("txtRank", m.pnlHighscore);
		view.txtNama = Label("txtNama", m.pnlHighscore);
		view.txtSkor = Label("txtSkor", m.pnlHighscore);
		view.txtStatus = Label("txtStatus", m.pnlHighscore);
		Button("btnTutupHighscore", m.pnlHighscore, m.highScore_close);
		Button("btnTutupSkor", m.pnlHighscore, view.skorTertinggi_close);

		Button("btnTambahPoint", canvas, m.addPoint);
		m.pnlTambahPoint = Panel("pnlTambahPoint", canvas);
		Button("btnTutupTambahPoint", m.pnlTambahPoint, m.addPoint_close);
		Button("btnCredit", canvas, m.credit);
		m.plnCredit = Panel("plnCredit", canvas);
		Button("btnTutupCredit", m.plnCredit, m.credit_close);
		Button("btnKeluar", canvas, m.pnlKeluar_in);
		m.pnlKeluar = Panel("pnlKeluar", canvas);
		Button("btnYa", m.pnlKeluar, m.exit);
		Button("btnTidak", m.pnlKeluar, m.pnlKeluar_out);
	}

	static void Babak1(){
		GameObject canvas = new GameObject("Canvas");
		GameObject gc = new GameObject("GC");
		gc.AddComponent<AudioSource>();
		pertanyaan p = gc.AddComponent<pertanyaan>();
		With<InterstitialAdTest>("interAds", canvas);

		NewBehaviourScript wheel = With<NewBehaviourScript>("wheel", canvas);
		// A straight line from (0,0) to (1,1), which this engine's AnimationCurve evaluates
		// linearly.
		wheel.ac = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
		for (int n = 1; n <= 16; n++) {
			// Sixteen segments pil1..pil16 with a Collider2D each, matching the sixteen 22.5°
			// steps that Wait uses.
			With<Collider2D>("pil" + n, wheel.gameObject);
		}
		With<Hanger>("child", canvas);

		// The answer stays under a closed parent, so it is not shown.
		p.txtKata = Label("txtKata", Panel("jawaban", canvas));
		p.pnlSoalKata = With<Animator>("pnlSoalKata", canvas).gameObject;
		for (int n = 1; n <= 30; n++) {
			GameObject cell = With<Image>("btnTxt" + n, p.pnlSoalKata).gameObject;
			Label("TextHuruf" + n, cell);
			GameObject cover = new GameObject("btnTutupTxt" + n, cell);
			cover.AddComponent<Image>().color = Color.red;
			Label("TextTutup" + n, cover);
			// Stored by reflection into the pertanyaan field named btnTutup plus the cell number;
			// that field must exist and be public, or GetField gives null and the build throws.
			typeof(pertanyaan).GetField("btnTutup" + n).SetValue(p, cover);
		}
		// One panel object is shared by pertanyaan and the wheel script, so either can open or
		// animate it.
		p.pnlPapanJawab = wheel.pnlPapanJawab = With<Animator>("pnlPapanJawab", canvas).gameObject;
		p.pnlPapanJawab.AddComponent<AudioSource>();
		for (int n = 1; n <= 26; n++) {
			// Copied on each pass because the for variable n is one variable shared by all 26
			// delegates, so each would read 27 when clicked.
			int huruf = n;
			GameObject button = Button("btnPapanTxt" + n, p.pnlPapanJawab, delegate() { p.pencetJawaban(huruf); });
			Label("TextPapan" + n, button);
			// The letter button goes by reflection into the field papanJawabSemula plus its
			// number, under the same rule as the covers.
			typeof(pertanyaan).GetField("papanJawabSemula" + n).SetValue(p, button);
		}
		With<AudioSource>("correctSound", canvas);
		With<AudioSource>("errorSound", canvas);

		p.pnlSpin = wheel.pnlSpin = With<Animator>("pnlSpin", canvas).gameObject;
		Button("btnSpin", p.pnlSpin, wheel.pencetSpin);
		Button("btnGuess", p.pnlSpin, p.guess);
		p.pnlScoreTarget = wheel.pnlScoreTarget = With<Animator>("pnlScoreTarget", canvas).gameObject;
		p.txtScoreTarget = Label("txtScoreTarget", p.pnlScoreTarget);
		p.pnlBantuan = With<Animator>("pnlBantuan", canvas).gameObject;
		p.textBantuanKata = Label("textBantuanKata", p.pnlBantuan);
		p.txtScoreTotal = Label("txtScoreTotal", canvas);
		for (int n = 1; n <= 4; n++) {
			typeof(pertanyaan).GetField("imgNyawa" + n).SetValue(p, With<Image>("imgNyawa" + n, canvas).gameObject);
		}
		p.pnlBabak = Panel("pnlBabak", canvas);
		p.txtBabak = Label("txtBabak", p.pnlBabak);
		p.pnlTutupPencet = Panel("pnlTutupPencet", canvas);

		p.pnlComplete = Panel("pnlComplete", canvas);
		p.txtBabakComplete = Label("txtBabakComplete", p.pnlComplete);
		// Both outcome panels call Lanjut with a word for the outcome and offer saving through the
		// same btnSave.
		Button("btnLanjut", p.pnlComplete, delegate() { p.Lanjut("complete"); });
		Button("btnSimpanComplete", p.pnlComplete, p.btnSave);
		p.pnlFailed = Panel("pnlFailed", canvas);
		p.pnlFailed.AddComponent<AudioSource>();
		p.txtBabakFailed = Label("txtBabakFailed", p.pnlFailed);
		Button("btnUlang", p.pnlFailed, delegate() { p.Lanjut("failed"); });
		Button("btnSimpanFailed", p.pnlFailed, p.btnSave);
		Button("btnMenu", canvas, p.menuBack);

		p.pnlSave = Panel("pnlSave", canvas);
		UnitySaveScore save = p.pnlSave.AddComponent<UnitySaveScore>();
		save.txtSkor = Label("txtSkor", p.pnlSave);
		Button("btnBukaSimpan", p.pnlSave, save.btnPnlSimpanSkor_open);
		Button("btnBukaJuara", p.pnlSave, save.btnPnlSimpanSkorJuara_open);
		save.panelSimpanSkor = Panel("panelSimpanSkor", p.pnlSave);
		// Both name fields end their edit in simpanUserName.
		Input("inputNama", save.panelSimpanSkor, save.simpanUserName);
		Button("btnSimpan", save.panelSimpanSkor, save.simpanSkor);
		Button("btnTutupSimpan", save.panelSimpanSkor, save.btnPnlSimpanSkor_close);
		save.panelSimpanSkorJuara = Panel("panelSimpanSkorJuara", p.pnlSave);
		Input("inputNamaJuara", save.panelSimpanSkorJuara, save.simpanUserName);
		Button("btnSimpanJuara", save.panelSimpanSkorJuara, save.simpanSkorJuara);
		save.panelSkor = Panel("panelSkor", p.pnlSave);
		save.status = Label("status", save.panelSkor);
		save.nama = Label("nama", save.panelSkor);
		save.txtSkorSukses = Label("txtSkorSukses", save.panelSkor);
		Button("btnTutupSukses", save.panelSkor, save.btnPnlSimpanSkorSukses_close);
		save.panelKoreksiNama = Panel("panelKoreksiNama", p.pnlSave);
	}
}

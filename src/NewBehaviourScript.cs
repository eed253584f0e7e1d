using UnityEngine;
using System.Collections;

public class NewBehaviourScript : MonoBehaviour {

	public AnimationCurve ac;

	private bool spinning;

	public GameObject pnlScoreTarget;
	private Animator animatorPnlScoreTarget;
	public GameObject pnlSpin;
	private Animator animatorPnlSpin;
	public GameObject pnlPapanJawab;
	private Animator animatorPnlPapanJawab;

	public Hanger cScript;
	string namaCollider;

	public pertanyaan bScript;
	private int statusMusic;

	void start(){
		spinning = false;

	}
	void Update () {

		GameObject childObject = GameObject.Find ("child");
		cScript = childObject.GetComponent<Hanger>();
		namaCollider = cScript.namaObject;

		// load game controller
		GameObject gameController = GameObject.Find("GC");
		bScript = gameController.GetComponent<pertanyaan>();
		statusMusic = PlayerPrefs.GetInt ("music");

	}

	/// <summary>
	/// Turns the wheel about z for `time` seconds, and the curve value sets how far it has turned.
	/// With startAngle 30, maxAngle 1500 and a curve value of 1, z becomes -1470. The loop stops
	/// once timer reaches `time`, so the last frame uses a fraction just under 1.
	/// </summary>
	public IEnumerator DoSpin (float time, float maxAngle)
	{
		spinning = true;

		float timer = 0.0f;
		float startAngle = transform.eulerAngles.z;

		while (timer < time) {
			//to calculate rotation
			float endAngle = ac.Evaluate (timer / time) * maxAngle;
			// The turn is negated, so a rising curve turns the wheel toward negative z.
			transform.eulerAngles = new Vector3 (0.0f, 0.0f, -(endAngle - startAngle));

			timer += Time.deltaTime;
			yield return 0;
		}


		// The result sequence starts only after the wheel stops: 1 s to the score panel, then 3 s
		// more before acting on the segment.
		spinning = false;
		StartCoroutine (scoreTargetMasuk());
	}

	public void pencetSpin(){
		if (spinning) {
			return;
		}
		// The int overload of Random.Range excludes its max, so the spin lasts 5 to 14 s and turns
		// 1000 to 1999 degrees.
		StartCoroutine (DoSpin(
			Random.Range(5, 15), 
			Random.Range(1000, 2000)
		));
	}


	/// <summary>
	/// These Animator lookups fill the fields that papanJawabMasuk reuses, so this must run first.
	/// </summary>
	private IEnumerator scoreTargetMasuk(){

		yield return new WaitForSeconds (1);
		animatorPnlScoreTarget = pnlScoreTarget.GetComponent<Animator>();
		animatorPnlScoreTarget.SetTrigger("scoreTarget_in");

		animatorPnlSpin = pnlSpin.GetComponent<Animator>();
		animatorPnlSpin.SetTrigger("spin_out");
		StartCoroutine (papanJawabMasuk());
	}
	private IEnumerator papanJawabMasuk(){
		yield return new WaitForSeconds (3);
		// namaCollider is refreshed every Update from Hanger, so this reads the segment reported
		// after the waits.
		if(namaCollider == "pil6"){
			Debug.Log("spin again");
			animatorPnlScoreTarget.SetTrigger("scoreTarget_out");
			animatorPnlSpin.SetTrigger("spin_in");
		}else if (namaCollider == "pil11") {
			bScript.scoreTotal = bScript.scoreTotal/2;
			animatorPnlScoreTarget.SetTrigger ("scoreTarget_out");
			animatorPnlSpin.SetTrigger ("spin_in");
			Debug.Log("bagi dua");
		}else if (namaCollider == "pil12") {
			bScript.scoreTotal = 0;

			GameObject failedPanel = bScript.pnlFailed;
			AudioSource soundClick = failedPanel.GetComponent<AudioSource>();
			if (statusMusic == 0) {
				soundClick.Play ();
			} else {
				soundClick.Stop ();
			}
			animatorPnlScoreTarget.SetTrigger ("scoreTarget_out");
			animatorPnlSpin.SetTrigger ("spin_in");
			Debug.Log("bankrupt");
		}else if (namaCollider == "pil16") {
			bScript.scoreTotal = bScript.scoreTotal*2;
			animatorPnlScoreTarget.SetTrigger ("scoreTarget_out");
			animatorPnlSpin.SetTrigger ("spin_in");
			Debug.Log("double");
		}else{
			// Any other segment opens the answer board and leaves the spin panel out.
			animatorPnlPapanJawab = pnlPapanJawab.GetComponent<Animator>();
			animatorPnlPapanJawab.SetTrigger("papanJawab_in");
		}

	}

}

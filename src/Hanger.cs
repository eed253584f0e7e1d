using UnityEngine;
using System.Collections;

/// <summary>
/// The pointer over the wheel. The segment it touches (pil1..pil16) sets the points of the next
/// letter. pil6, pil11, pil12 and pil16 carry the codes of spin again, divided by two, bankrupt and
/// double.
/// </summary>
public class Hanger : MonoBehaviour {

	public string namaObject;
	int[] nilaiPil = {100, 200, 300, 400, 500, 10001, 150, 250, 350, 450, 10002, 10003, 550, 600, 700, 10004};

	void OnTriggerEnter2D(Collider2D other){
		namaObject = other.gameObject.name;

		GameObject gameController = GameObject.Find("GC");
		pertanyaan bScript = gameController.GetComponent<pertanyaan>();
		bScript.scoreTarget = nilaiPil[int.Parse(namaObject.Substring(3)) - 1];
	}

}

/*
 * Keeps one static bomb count: Start resets it, trubom lowers it, hetbom tests it, and Update
 * shows it on BombText.
 */
using UnityEngine;

public class BombCounter : MonoBehaviour {
	public static int bombsLeft;

	// Use this for initialization
	void Start () {
		bombsLeft = 3;
		if (Application.loadedLevelName == "playai") {bombsLeft = 9999;}
	}
	
	// Update is called once per frame
	void Update () {
		if (GameObject.Find ("BombText")) {
			GameObject.Find ("BombText").GetComponent<UnityEngine.UI.Text> ().text = " " + bombsLeft;
		}
		if (bombsLeft == 1 && GameObject.Find ("ButtonTim")) {
			GameObject.Find ("ButtonTim").GetComponent<Animator> ().SetTrigger("tim");
		}
	}

	public static void trubom() {
		bombsLeft--;
	}
	public static bool hetbom() {	
		// Uses <= so a count pushed below zero still reads as none left.
		return (bombsLeft <= 0);
	}
}

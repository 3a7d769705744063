/*
 * In Awake, before Start runs, activates levelpannel when the saved Restart value equals 1.
 */
using UnityEngine;

public class Restart : MonoBehaviour {


	public GameObject levelpannel;

	void Start () {
	
	}
	

	void Awake () {
		if (PlayerPrefs.GetInt ("Restart") == 1) {

			levelpannel.SetActive (true);
		}
	}
	
	void Update () {
	
	}
}

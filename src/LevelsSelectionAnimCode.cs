/*
 * Four seconds after start, stops AnimPannel's intro animation and turns on scrolling for
 * MainPannel.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelsSelectionAnimCode : MonoBehaviour {
	public GameObject MainPannel;
	public GameObject AnimPannel;

	void Start () {
		Invoke ("t1", 4);
	}
	void t1(){
		MainPannel.GetComponent<ScrollRect>().enabled =true;
		AnimPannel.GetComponent<Animator>().enabled =false;
	}
}

/*
 * After 4.5 seconds, stops Main's Animator and enables this object's ScrollRect.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenuAnimOff : MonoBehaviour {
	public GameObject Main;


	void Start () {
		Invoke ("t1", 4.5f);
	}
	void t1(){
		Main.GetComponent<Animator>().enabled =false;
		GetComponent<ScrollRect>().enabled =true;
	}
}

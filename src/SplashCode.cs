/*
 * Loads the MainMenu scene four seconds after this object starts.
 */
using UnityEngine;
 
public class SplashCode : MonoBehaviour {
	void Start () {
		Invoke("t1", 4);
	}
	void t1(){
		Application.LoadLevel("MainMenu");
		
	}
}

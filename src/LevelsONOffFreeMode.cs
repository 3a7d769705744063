/*
 * On start, shows T1 and hides F2 through F8, so the free mode screen opens on its first item each
 * time the scene loads.
 */
using UnityEngine;

public class LevelsONOffFreeMode : MonoBehaviour {
	
	public GameObject T1;
	public GameObject F2;
	public GameObject F3;
	public GameObject F4;
	public GameObject F5;
	public GameObject F6;
	public GameObject F7;
	public GameObject F8;

	void Start () {
		T1.SetActive(true);
		F2.SetActive (false);
		F3.SetActive (false);
		F4.SetActive (false);	
		F5.SetActive (false);	
		F6.SetActive (false);	
		F7.SetActive (false);
		F8.SetActive (false);	
	}
	
	
	void Update () {
		
	}
}

using UnityEngine;

public class ChickCode : MonoBehaviour {

	public GameObject P1;
	public GameObject P2;
	// Use this for initialization
	void Start () {
		P1.SetActive (true);
	}
	
	// Update is called once per frame
	void Update () {
		Invoke ("t1", 1);
	}

	void t1()
	{
		P1.SetActive (false);
		P2.SetActive (true);
	}
}

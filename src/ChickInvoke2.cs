using UnityEngine;

public class ChickInvoke2 : MonoBehaviour {

	public GameObject Chick;

	// Use this for initialization
	void Start () {
		Invoke ("t1", 1);
	}

	void t1()
	{
		Chick.SetActive (true);
	}
}

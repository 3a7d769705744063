using UnityEngine;

public class ChickMove13Dfalse : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// After 3 s, stops ChickMove13D and its Animator on this object, about 5.55 units of
		// walking at 1.85/s.
		Invoke ("t1",3f);
	}

	void t1()
	{
		GetComponent<ChickMove13D> ().enabled = false;
		GetComponent<Animator> ().enabled = false;
	}
	// Update is called once per frame
	void Update () {
		
	}
}

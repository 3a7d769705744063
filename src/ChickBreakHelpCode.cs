/*
 * Plays a timed hatch on its own once Start runs. At 6 s the Chick appears and the Egg hides. At
 * 10.5 s Chick is swapped for Chick2. At 20.5 s the Animators on L1, L2 and Chick3 are switched
 * off.
 */
using UnityEngine;

public class ChickBreakHelpCode : MonoBehaviour {

	public GameObject Chick;
	public GameObject Chick2;
	public GameObject Egg;

	public GameObject L1;
	public GameObject L2;
	public GameObject Chick3;
	// Use this for initialization
	void Start () {
		Invoke ("t1",6);
	}

	void t1()
	{
		Chick.SetActive (true);
		Egg.SetActive (false);

		Invoke ("t2", 4.5f);
	}

	void t2()
	{
		Chick.SetActive (false);
		Chick2.SetActive (true);

		Invoke ("t3", 10f);
	}

	void t3()
	{
		L1.GetComponent<Animator> ().enabled = false;
		L2.GetComponent<Animator> ().enabled = false;
		Chick3.GetComponent<Animator> ().enabled = false;
	}
}

/*
 * Reveals Chick2 to Chick6 one per second after Start, at 1, 2, 3, 4 and 5 s. Each step schedules
 * the next, so if one step fails, every later chick stays hidden.
 */
using UnityEngine;

public class ChickInvoke : MonoBehaviour {

	public GameObject Chick2;
	public GameObject Chick3;
	public GameObject Chick4;
	public GameObject Chick5;
	public GameObject Chick6;

	// Use this for initialization
	void Start () {
		Invoke ("t1", 1);
	}

	void t1()
	{
		Chick2.SetActive (true);
		Invoke ("t2", 1);
	}

	void t2()
	{
		Chick3.SetActive (true);
		Invoke ("t3", 1);
	}

	void t3()
	{
		Chick4.SetActive (true);
		Invoke ("t4", 1);
	}

	void t4()
	{
		Chick5.SetActive (true);
		Invoke ("t5", 1);
	}

	void t5()
	{
		Chick6.SetActive (true);
	}
}

/*
 * Runs the end of free-mode level 1. When the Player enters this trigger, it stops the game time
 * and bow control, swaps the egg for the hatched chicken and starts the jump and clock animations.
 * A chain of Invokes then starts the walk, closes and reopens a cover, and hands over to Level2.
 * Counting from the hit, t1 runs at 4.5 s, t2 at 6.5 s, C1 at 8.5 s and C2 at 8.7 s.
 */
using UnityEngine;

public class FreeModeL1 : MonoBehaviour {

	public GameObject Level1;
	public GameObject Level2;
	public GameObject Eggs;
	public GameObject Open;
	public GameObject Close;
	public GameObject Egg;
	public GameObject Bow;
	public GameObject Chicken;
	public GameObject Instantiate;
	public GameObject ChickS;
	public GameObject ChickE;
	public GameObject Clock;
	public GameObject JumpAnim1;
	public GameObject JumpAnim2;
	public GameObject Walk;
	public GameObject whouse;

	// Use this for initialization
	void Start () {
		// This runs apart from the trigger: Open is hidden 4 s after Start.
		Invoke ("te", 4);

	}

	void te()
	{
		Open.SetActive (false);
	}

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "Player") {

			Bow.GetComponent<Animator> ().enabled = true;
			GameTime.timestop = false;

			ChickS.SetActive (false);
			ChickE.SetActive (true);
			Instantiate.SetActive (false);
			// The egg's collider is disabled and its renderer hidden, so it stays in the scene but
			// no longer collides or shows.
			Egg.GetComponent<BoxCollider> ().enabled = false;
			Egg.GetComponent<MeshRenderer> ().enabled = false;
			Chicken.SetActive (true);
			// Clears the shared bowAndArrow.GameControl flag along with GameTime.timestop. Nothing
			// in this class sets either flag back.
			bowAndArrow.GameControl = false;
			Clock.GetComponent<Animator> ().enabled = true;

			JumpAnim1.SetActive (true);
			JumpAnim1.GetComponent<Animator> ().enabled = true;
			JumpAnim2.GetComponent<Animator> ().enabled = true;

			whouse.SetActive (false);

			// Each Player entry starts a full new timeline, because earlier Invokes are never
			// cancelled.
			Invoke ("t1", 4.5f);
		}
	}

	void t1()
	{	

		Walk.SetActive (true);
		JumpAnim2.SetActive(false);
		Eggs.SetActive (false);
		Invoke ("t2", 2f);
	}



	void t2()
	{
		Close.SetActive (true);
		Invoke ("C1",2f);
	}

	void C1()
	{
		Close.SetActive (false);
		Open.SetActive (true);
		Invoke ("C2", 0.2f);
	}

	void C2()
	{
		// Level2 is activated before Level1 is deactivated.
		Level2.SetActive (true);
		Level1.SetActive (false);
	}
}

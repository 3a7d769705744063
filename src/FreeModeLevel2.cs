/*
 * Runs the same end-of-level sequence as level 1, but hands over from Level2 to Level3 and sets
 * two chicks walking along the way. Start hides Open and Close and shows ChickS2 in place of
 * ChickS1. After the Player hits the trigger, the Invokes fire by delay, not in call order: t4 at
 * 1 s, t5 at 2 s, t1 at 4.5 s, t3 at 5 s, then t2 at 6.5 s, C1 at 8.5 s and C2 at 8.7 s.
 */
using UnityEngine;

public class FreeModeLevel2 : MonoBehaviour {

	public GameObject Level2;
	public GameObject Level3;
	public GameObject Eggs;
	public GameObject Open;
	public GameObject Close;
	public GameObject Egg;
	public GameObject Bow;
	public GameObject Chick1;
	public GameObject Chick2;
	public GameObject Chicken;
	public GameObject Instantiate;
	public GameObject ChickS1;
	public GameObject ChickS2;
	public GameObject ChickE;
	public GameObject Clock;
	public GameObject JumpAnim1;
	public GameObject JumpAnim2;
	public GameObject Walk;
	public GameObject whouse;

	// Use this for initialization
	void Start () {
		Open.SetActive (false);
		Close.SetActive (false);
		ChickS1.SetActive (false);
		ChickS2.SetActive (true);
	}

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "Player") {

			Bow.GetComponent<Animator> ().enabled = true;
			GameTime.timestop = false;

			ChickS2.SetActive (false);
			ChickE.SetActive (true);
			Instantiate.SetActive (false);
			// As in level 1, the egg is hidden and made non-colliding instead of being destroyed.
			Egg.GetComponent<BoxCollider> ().enabled = false;
			Egg.GetComponent<MeshRenderer> ().enabled = false;
			Chicken.SetActive (true);
			bowAndArrow.GameControl = false;
			Clock.GetComponent<Animator> ().enabled = true;

			JumpAnim1.SetActive (true);
			JumpAnim1.GetComponent<Animator> ().enabled = true;
			JumpAnim2.GetComponent<Animator> ().enabled = true;
			whouse.SetActive (false);

			Invoke ("t5", 2);
			Invoke ("t3", 5);
			Invoke ("t4", 1);
			Invoke ("t1", 4.5f);
		}
	}

	void t3()
	{
		Chick1.GetComponent<Animator> ().enabled = true;
		// Sets a static flag, so every ChickMove1 in the scene walks at 1.85 units/s. Nothing here
		// clears it, but ChickMove1.Start and ChickAnimationScriptActive6.t1 both set it false.
		ChickMove1.chick = true;
	}

	void t4()
	{
		Chick2.GetComponent<Animator> ().enabled = true;
		// Fires 4 s before t3, so Chick2 starts walking before Chick1.
		ChickMove2.chick = true;
	}

	void t5()
	{
		// The bow is hidden 2 s after the hit, after its Animator was enabled in the trigger.
		Bow.SetActive (false);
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
		// Level3 is shown before Level2 is hidden, the same order as in the level 1 handover.
		Level3.SetActive (true);
		Level2.SetActive (false);
	}
}

/*
 * Hides the level panel and starts the gameplay UI, either when SkipButton is pressed or on its
 * own ten seconds after start. Both paths enable Bow, time and the countdown panel's Animator.
 */
using UnityEngine;

public class Level1PannelCode : MonoBehaviour {
	public GameObject Bow;
	public GameObject time;
	public GameObject LevelPannel;
	public GameObject TimeCountPannel;
	public AudioClip Click;

	void Start () {
		// SkipButton does not cancel this timer, so t1 still runs at ten seconds after a skip and
		// repeats the same activations.
		Invoke ("t1", 10);
	}
	public void SkipButton(){
		AudioSource.PlayClipAtPoint(Click, transform.position);
		Bow.SetActive (true);
		time.SetActive(true);
		TimeCountPannel.GetComponent<Animator>().enabled =true;
		LevelPannel.SetActive (false);
		
	}
	void t1(){
		TimeCountPannel.GetComponent<Animator>().enabled =true;
		Bow.SetActive (true);
		time.SetActive(true);
		LevelPannel.SetActive (false);
	}
}

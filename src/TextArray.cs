/*
 * Replays a UI Text's existing content as typing. t1 runs 0.1 s after Start, stores and clears the
 * text, then TypeText appends one character per step. Start zeroes letterPause, which overrides
 * any Inspector value.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
 
public class TextArray : MonoBehaviour {
	public float letterPause = 0.1f;
	private string message;
	private Text textComp;

	void Start () {
		Invoke("t1", 0.1f);
		letterPause = 0f;
	}

	void t1(){
		textComp = GetComponent<Text>();
		message = textComp.text;
		textComp.text = string.Empty;
		StartCoroutine(TypeText());
	}
	// Update is called once per frame
	void Update () {
	
	}
	
	IEnumerator TypeText () {
		foreach (char letter in message.ToCharArray()) {
			textComp.text += letter;
			yield return 0;
			yield return new WaitForSeconds (letterPause);
		}
	}
}

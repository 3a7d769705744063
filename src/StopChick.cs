using UnityEngine;
 
/// <summary>
/// Has no behaviour; both Start and Update are empty.
/// </summary>
public class StopChick : MonoBehaviour {
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		

	}
}

/*
 * Spawns one copy of myCube at (0, 5, 0) on start, with this object's rotation.
 */
using UnityEngine;

public class IntantiateEggs : MonoBehaviour {
	public GameObject myCube;            
	public Vector3 	spawnSpot = new Vector3 (0f, 5f, 0f);
	 
	void Start () {
		Instantiate(myCube, new Vector3(0f,5f, 0f),transform.rotation);
		
	}
	
	
	void Update () {
	}
}

/*
 * Holds an ordered array of node transforms and returns a node's world position by index.
 */
using UnityEngine;
 
public class TrafficPaths : MonoBehaviour {
	
	public Transform[] nodes;

	public Vector3 GetNodepos(int id){
		return nodes [id].position;
	}
	void Start () {
	
	}

	void Update () {
	
	}


}

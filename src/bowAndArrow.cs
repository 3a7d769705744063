using UnityEngine;

/// <summary>
/// The bow's control. GameControl is true while the player may shoot: Start gives control back on
/// each scene load, and every level end clears it. A tap fires the Arrow prefab along the bow.
/// </summary>
public class bowAndArrow : MonoBehaviour {
	public static bool GameControl;
	public GameObject Arrow;
	public float ArrowSpeed = 20f;

	void Start () {
		GameControl = true;
	}

	void Update () {
		if (GameControl && Input.GetMouseButtonUp (0)) {
			GameObject arrow = (GameObject) Instantiate (Arrow, transform.position, transform.rotation);
			// The flight and the hit are the physics engine's.
			arrow.GetComponent<Rigidbody> ().velocity = transform.forward * ArrowSpeed;
		}
	}
}

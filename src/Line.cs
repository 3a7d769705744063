/*
 * Draws a thin two-point line between two assigned objects: Start adds a LineRenderer to this
 * object, and Update moves its two ends to both objects' positions each frame.
 */
using UnityEngine;
 
public class Line : MonoBehaviour {
public GameObject gameObject1;
public GameObject gameObject2;
 
 
    private LineRenderer line;
 
    void Start ()
    {
        line = gameObject.AddComponent<LineRenderer>();
        line.SetWidth (0.01f, 0.01f);
        line.SetVertexCount (2);
    }
       
    // Update is called once per frame
    void Update ()
    {
		if (gameObject1 != null && gameObject2 != null) {
			line.SetPosition (0, gameObject1.transform.position);
			line.SetPosition (1, gameObject2.transform.position);
		}
    }
 
}

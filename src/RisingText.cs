/*
 * Floats a number upward and fades it out. setup sets the text, rise speed and fade rate. Update
 * moves the object, lowers alpha by life_loss per second, destroys it at zero and turns it to
 * match the main camera each frame.
 */
using UnityEngine;

[RequireComponent(typeof(TextMesh))]
public class RisingText : MonoBehaviour
{

    private Vector3 crds_delta;

    private float alpha;
    private float life_loss;

    private Camera cam;

    public Color color = Color.white;

    public void setup(int points, float duration, float rise_speed)
    {
        GetComponent<TextMesh>().text = points.ToString();
        // Fade rate per second: a duration of 2 gives 0.5, so alpha goes from 1 to 0 in 2 seconds.
        life_loss = 1 / duration;
        crds_delta = new Vector3(0, rise_speed, 0);
    }

    void Start()
    {

        alpha = 1;
        cam = GameObject.Find("Main Camera").GetComponent<Camera>();

        // Defaults only when no spawner has called setup before this first frame.
        if (life_loss == 0)
        {
            crds_delta = new Vector3(0, 1, 0);
            life_loss = 0.5f;
        }
    }


    void Update()
    {

        transform.Translate(crds_delta * Time.deltaTime);
        alpha -= Time.deltaTime * life_loss;
        GetComponent<Renderer>().material.color = new Color(color.r, color.g, color.b, alpha);

        if (alpha <= 0)
        {
            Destroy(gameObject);
        }

        transform.LookAt(cam.transform.position);
        // Copying the camera's rotation keeps the text facing the screen.
        transform.rotation = cam.transform.rotation;
    }


}

/*
 * Runs the stage clear sequence when an object tagged "Player" enters this trigger: bow input is
 * turned off, game time restarts, props swap, and named Invoke calls fire later. Four chick
 * methods, t4 to t7, each enable one chick animator and set a ChickMove10 static flag; t3 hides
 * the bow; t1 starts the chain t2, C1, C2 that shows Close, then Open, and finally activates
 * Level5 and deactivates Level4.
 */
using UnityEngine;

public class FreeModeLevel4 : MonoBehaviour
{
    public GameObject Level4;
    public GameObject Level5;
    public GameObject Eggs;
    public GameObject Open;
    public GameObject Close;
    public GameObject Egg;
    public GameObject Bow;
    public GameObject Chick1;
    public GameObject Chick2;
    public GameObject Chick3;
    public GameObject Chick4;
    public GameObject Chicken;
    public GameObject Instantiate1;
    public GameObject Instantiate2;
    public GameObject Instantiate3;
    public GameObject ChickS1;
    public GameObject ChickS2;
    public GameObject ChickE;
    public GameObject Clock;
    public GameObject JumpAnim1;
    public GameObject JumpAnim2;

    public GameObject Walk;
    public GameObject whouse;
    // Use this for initialization
    void Start()
    {
        // Both door objects start hidden so the t2 then C1 steps decide when each appears.
        Open.SetActive(false);
        Close.SetActive(false);
        ChickS1.SetActive(false);
        ChickS2.SetActive(true);

    }

    /// <summary>
    /// Nothing here stops a second Player entry from queuing the whole sequence again.
    /// </summary>
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            Bow.GetComponent<Animator>().enabled = true;
            GameTime.timestop = false;
            ChickS2.SetActive(false);
            ChickE.SetActive(true);
            Instantiate1.SetActive(false);
            Instantiate2.SetActive(false);
            Instantiate3.SetActive(false);
            Egg.GetComponent<BoxCollider>().enabled = false;
            Egg.GetComponent<MeshRenderer>().enabled = false;
            Chicken.SetActive(true);
            bowAndArrow.GameControl = false;
            Clock.GetComponent<Animator>().enabled = true;
            JumpAnim1.SetActive(true);
            JumpAnim1.GetComponent<Animator>().enabled = true;
            JumpAnim2.GetComponent<Animator>().enabled = true;
            whouse.SetActive(false);
            // Timeline from this call: t7 and t3 at 2 s, t4, t5 and t6 at 4 s, t1 at 4.5 s, then
            // t2 at 6.5 s, C1 at 8.5 s and C2 at 8.7 s.
            Invoke("t7", 2f);
            Invoke("t6", 4f);
            Invoke("t5", 4f);
            Invoke("t4", 4f);
            Invoke("t3", 2f);
            Invoke("t1", 4.5f);
        }
    }
    void t4()
    {

        Chick1.GetComponent<Animator>().enabled = true;
        ChickMove10.chick = true;
    }
    void t5()
    {

        Chick2.GetComponent<Animator>().enabled = true;
        ChickMove10and2.chick = true;
    }
    void t6()
    {

        Chick3.GetComponent<Animator>().enabled = true;
        ChickMove10and3.chick = true;
    }
    void t7()
    {

        Chick4.GetComponent<Animator>().enabled = true;
        ChickMove10and4.chick = true;
    }

    void t3()
    {
        Bow.SetActive(false);
    }
    void t1()
    {
        Walk.SetActive(true);
        JumpAnim2.SetActive(false);
        Eggs.SetActive(false);
        Invoke("t2", 2f);
    }
    void t2()
    {
        Close.SetActive(true);
        Invoke("C1", 2f);
    }
    void C1()
    {
        Close.SetActive(false);
        Open.SetActive(true);
        Invoke("C2", .2f);
    }
    void C2()
    {
        // Level5 is switched on before Level4 is switched off, so one level object is active at
        // each step.
        Level5.SetActive(true);
        Level4.SetActive(false);
    }

}

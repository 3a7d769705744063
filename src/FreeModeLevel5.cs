/*
 * Finishes a stage when an object tagged "Player" enters this trigger: bow input stops, game time
 * restarts, the egg is hidden and the chicken, clock and jump animations start. Five chick
 * methods, t4 to t8, each enable one chick animator and set a ChickMove13 static flag at staggered
 * times, and t3 hides the bow. t1 then runs the chain t2, C1, C2, which shows Close, swaps it for
 * Open and hands over from Level5 to Level6.
 */
using UnityEngine;

public class FreeModeLevel5 : MonoBehaviour
{
    public GameObject Level5;
    public GameObject Level6;
    public GameObject Eggs;
    public GameObject Open;
    public GameObject Close;
    public GameObject Egg;
    public GameObject Bow;
    public GameObject Chick1;
    public GameObject Chick2;
    public GameObject Chick3;
    public GameObject Chick4;
    public GameObject Chick5;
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
        // Open and Close stay hidden until the timed chain after the trigger reveals them.
        Open.SetActive(false);
        Close.SetActive(false);
        // ChickS1 is hidden and ChickS2 shown at start; the trigger later hides ChickS2 and shows
        // ChickE.
        ChickS1.SetActive(false);
        ChickS2.SetActive(true);

    }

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
            // Only the Egg's BoxCollider and MeshRenderer are disabled, so the Egg object itself
            // stays active.
            Egg.GetComponent<BoxCollider>().enabled = false;
            Egg.GetComponent<MeshRenderer>().enabled = false;
            Chicken.SetActive(true);
            bowAndArrow.GameControl = false;
            Clock.GetComponent<Animator>().enabled = true;
            JumpAnim1.SetActive(true);
            JumpAnim1.GetComponent<Animator>().enabled = true;
            JumpAnim2.GetComponent<Animator>().enabled = true;
            whouse.SetActive(false);
            // From this call: t8 and t3 run at 2 s, t4 to t7 all at 4 s, t1 at 4.5 s, then t2 at
            // 6.5 s, C1 at 8.5 s and C2 at 8.7 s; this code sets no order among the calls that
            // share 4 s.
            Invoke("t8", 2f);
            Invoke("t7", 4f);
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
        ChickMove13.chick = true;
    }
    void t5()
    {

        Chick2.GetComponent<Animator>().enabled = true;
        ChickMove13and2.chick = true;
    }
    void t6()
    {

        Chick3.GetComponent<Animator>().enabled = true;
        ChickMove13and3.chick = true;
    }
    void t7()
    {

        Chick4.GetComponent<Animator>().enabled = true;
        ChickMove13and4.chick = true;
    }
    void t8()
    {

        Chick5.GetComponent<Animator>().enabled = true;
        ChickMove13and5.chick = true;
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
        Level6.SetActive(true);
        Level5.SetActive(false);
    }

}

/*
 * Keeps exactly one of fifteen level objects active, chosen by the integer stored under the
 * PlayerPrefs key Level. Update rereads the key every frame and runs whichever of the fifteen
 * blocks matches: it activates that LevN, deactivates the other fourteen and sets the global
 * listener volume to 1. Because this repeats each frame, changes that other code makes to these
 * objects' active state or to AudioListener.volume are undone on the next frame while a valid
 * level is stored. A stored value outside 1 to 15, including 0 when the key is absent, matches no
 * block and leaves everything as it was.
 */
using UnityEngine;
 
public class RestartCode : MonoBehaviour {
	
/// <summary>
/// Level objects in order, where stored level N maps to LevN. Every matching block touches all
/// fifteen fields, so any unassigned one throws as soon as a level from 1 to 15 is stored.
/// </summary>
public GameObject Lev1;
public GameObject Lev2;
public GameObject Lev3;
public GameObject Lev4;
public GameObject Lev5;
public GameObject Lev6;
public GameObject Lev7;
public GameObject Lev8;
public GameObject Lev9;
public GameObject Lev10;
public GameObject Lev11;
public GameObject Lev12;
public GameObject Lev13;
public GameObject Lev14;
public GameObject Lev15;

	/// <summary>
	/// All the work happens in Update, so the shown level follows the stored value even if it
	/// changes while this scene runs.
	/// </summary>
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		

	// Level 1 shows Lev1 only. The blocks are separate ifs, not else-if, so each frame reads
	// PlayerPrefs up to fifteen times, yet a single stored value can pass just one test.
	if (1 == PlayerPrefs.GetInt("Level")){
		
			// Volume is forced to full on every frame that a level matches, so a mute set through
			// AudioListener.volume elsewhere lasts at most one frame.
			AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (true);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (false);
	}

	// Level 2 leaves Lev2 active. For a stored 2, block 1 fails, this block runs, and blocks 3 to
	// 15 fail, leaving Lev2 as the only active object.
	if (2 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (true);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (false);
	}
	// Level 3 turns Lev3 on and the rest off; deactivating an already inactive object each frame
	// has no further effect.
	if (3 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (true);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (false);
	}
	// Level 4 keeps Lev4 active. The full on/off list is repeated so that whichever object was
	// active before, from any level, is switched off.
	if (4 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (true);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (false);
	}
	// Level 5 shows Lev5. Adding a level means a new field, a new block, and a false entry for
	// that field in every existing block.
	if (5 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (true);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (false);
	}
	// Level 6 shows only Lev6. SetActive(false) on an LevN also hides all of its children, because
	// deactivation covers the whole hierarchy.
	if (6 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (true);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (false);
	}
	// Level 7 traced through: blocks 1 to 6 fail, this one activates Lev7 and disables the
	// fourteen others, and blocks 8 to 15 fail.
	if (7 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (true);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (false);
	}
	// Level 8 selects Lev8. Since every block sets all fifteen states, the result depends only on
	// the stored value, not on which objects were active before.
	if (8 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (true);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (false);
	}

	// Level 9 activates Lev9. Lev9.gameObject is the same object as Lev9, because
	// GameObject.gameObject returns the object itself.
	if (9 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (true);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (false);
	}

		// Level 10 shows Lev10 and hides the others, including any of Lev1 to Lev9 that an earlier
		// level turned on.
		if (10 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (true);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (false);
	}
	// Level 11 turns Lev11 on. Objects disabled here stop running their own Update and other
	// per-frame callbacks until they are enabled again.
	if (11 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (true);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (false);
	}
	// Level 12 shows Lev12. Each test compares for equality with a literal, so a stored 12 reaches
	// only this block.
	if (12 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (true);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (false);
	}
	// Level 13 leaves Lev13 alone active. Objects enabled here run OnEnable only on the frame the
	// level changes, since SetActive(true) on an already active object does nothing.
	if (13 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (true);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (false);
	}
	// Level 14 activates Lev14 and turns off Lev15, which would otherwise stay visible after a
	// switch from level 15.
	if (14 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (true);
		Lev15.gameObject.SetActive (false);
	}

	// Level 15 is the last case. A stored 16 or higher, or a negative number, matches nothing and
	// leaves the previous frame's active object showing.
	if (15 == PlayerPrefs.GetInt("Level")){
		
		AudioListener.volume = 1f;
		Lev1.gameObject.SetActive (false);
		Lev2.gameObject.SetActive (false);
		Lev3.gameObject.SetActive (false);
		Lev4.gameObject.SetActive (false);
		Lev5.gameObject.SetActive (false);
		Lev6.gameObject.SetActive (false);
		Lev7.gameObject.SetActive (false);
		Lev8.gameObject.SetActive (false);
		Lev9.gameObject.SetActive (false);
		Lev10.gameObject.SetActive (false);
		Lev11.gameObject.SetActive (false);
		Lev12.gameObject.SetActive (false);
		Lev13.gameObject.SetActive (false);
		Lev14.gameObject.SetActive (false);
		Lev15.gameObject.SetActive (true);
	}

	}
}

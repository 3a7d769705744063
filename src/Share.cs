/*
 * Captures the screen to a PNG and offers it through an Android share sheet. ButtonShare makes
 * every button in Buttons transparent and hides the share button so they stay out of the shot,
 * then starts ShareScreenshot unless a capture is already running. The coroutine waits for the end
 * of the frame, reads the screen, saves the PNG under persistentDataPath, sends an ACTION_SEND
 * intent on device, and then restores the buttons' alpha and the share button.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.IO;
using System;
using UnityEngine.SocialPlatforms;
 
public class Share : MonoBehaviour {
 
    /// <summary>
    /// Stays set for the coroutine's whole run, so a second press doesn't start an overlapping
    /// capture.
    /// </summary>
    private bool isProcessing = false;
	public  Image buttonShare;
	public string mensaje;
	public GameObject[] Buttons;
	public Sprite ButtonImage;
	public Sprite ShareButtonImage;
	private Color Colour;

	public void ButtonShare () {
		
		for(int i =0; i <Buttons.Length ; i++){
			Colour = Buttons[i].gameObject.GetComponent<Image>().color;
			Colour.a = 0f;
			Buttons[i].gameObject.GetComponent<Image>().color = Colour;
		}
		buttonShare.enabled = false;

			if(!isProcessing)
        StartCoroutine(ShareScreenshot());
	}
		
 
    public IEnumerator ShareScreenshot()
    {
        isProcessing = true;
 
        // wait for graphics to render
        yield return new WaitForEndOfFrame();
 
        // create the texture
        Texture2D screenTexture = new Texture2D(Screen.width,Screen.height,TextureFormat.RGB24,true);
        // Reading at end of frame captures the finished image, in which the buttons hidden by this
        // press are already transparent.
        screenTexture.ReadPixels(new Rect(0,0,Screen.width,Screen.height),0,0);
        screenTexture.Apply();
 
        byte[] dataToSave = screenTexture.EncodeToPNG();
        Destroy(screenTexture);
 
        // save the file
        string destination = Path.Combine(Application.persistentDataPath, System.DateTime.Now.ToString("yyyy-MM-dd-HHmmss") + ".png");
        File.WriteAllBytes( destination, dataToSave);
 
        // The intent is skipped in the Editor; there only the file is written.
        if(!Application.isEditor)
        {
            // block to open the file and share it ------------START
            AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
            AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
            intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
 
            AndroidJavaClass uriClass = new AndroidJavaClass("android.net.Uri");
            AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject>("parse","file://" + destination);
 
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), uriObject);
            intentObject.Call<AndroidJavaObject>("setType", "text/plain");
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"),string.Empty+mensaje);
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), "SUBJECT");
            // This second setType call overrides the earlier text/plain, so the intent goes out
            // typed image/jpeg.
            intentObject.Call<AndroidJavaObject>("setType", "image/jpeg");
 
            AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"); 
            AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
            currentActivity.Call("startActivity", intentObject);
            // block to open the file and share it ------------END
        }
        isProcessing = false;
		buttonShare.enabled = true;
		for(int i =0; i <Buttons.Length ; i++){
			Colour = Buttons[i].gameObject.GetComponent<Image>().color;
			Colour.a = 1f;
			Buttons[i].gameObject.GetComponent<Image>().color = Colour;
		}
    }
}

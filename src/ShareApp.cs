/*
 * Shares a subject line and a store link as plain text through an Android send intent. shareText
 * builds the intent over the Java bridge, fills the subject and text extras from the two fields,
 * and starts it from Unity's current activity, so it works only on Android.
 */
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// Share app.
/// </summary>
public class ShareApp : MonoBehaviour {


	[TextArea]
	private string subject = "Dubstep Drum Pad Dj";

	[TextArea]
	private string body = "https://play.google.com/store/apps/details?id=com.evmevia.dubstepdrumpaddj";

	/// <summary>
	/// Shares the text.
	/// </summary>
	public void shareText(){
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
		AndroidJavaClass unity = new  AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActiviy = unity.GetStatic<AndroidJavaObject>("currentActivity");
		// Starts the intent directly, without a chooser wrapper.
		currentActiviy.Call ("startActivity", intentObject);
	}
}

/*
 * Runs the main menu. At start it logs an analytics event, resets the balloon speed and spawn
 * frequency that it shares with the gameplay scripts through static fields, matches the mute
 * button icon to the static mute flag, and requests a banner ad. The Escape key (the Android back
 * button) opens a native exit dialog, which stays single until it is answered. The buttons load
 * the level menu, toggle mute, or start an Android share intent.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


using UnityEngine.Analytics;

/// <summary>
/// Button codes passed to the dialog callback; Positive is the Yes choice, which quits.
/// </summary>
public enum DialogInterface
{
    Positive = -1,
    Negative = -2,
    Neutral = -3
}

public class MainMenu : MonoBehaviour {

	bool showExitAlert;

	public AdsScript adsPanel;

	public static bool mute = false;

	public Button muteButton;
	public Sprite muteOn,muteOff;


	void Start () {

		Analytics.CustomEvent ("MainMenu");

		BaloonScrip.balloonSpeed = new Vector3 (0, 20f, 0);
		BalloonManager.ballonFreq = 3f;

		if (!mute) {

			muteButton.image.overrideSprite  = muteOff;
		}
		if (mute) {

			muteButton.image.overrideSprite  = muteOn;
		}
		
		adsPanel.RequestBanner ();

	}

	public void PlayButton()
	{
		SceneManager.LoadScene ("LevelMenu");
	}
	

	void Update () {

		if (Input.GetKey(KeyCode.Escape))
		{
			
			// GetKey is true on every frame while the key is held, so this flag keeps a single
			// dialog open until the callback clears it.
			if(showExitAlert) return;
			
			NativeFunctions.ShowAlert("Do you want to exit the game?",
			                          "Exit", "Yes", "No", string.Empty, ShowExitAction);
			
			showExitAlert = true;
			
			
		}


	}
	

	// native alert box , when android back button pressed
	void ShowExitAction(DialogInterface button)
	{
		showExitAlert = false;
		
		if (button == DialogInterface.Positive)
		{
			
			Application.Quit();         
		}
	}




	// Share Button action
	public void ShareApp()
	{

		string shareSubject = "Shoot The Balloon";
		string shareText = "http://link.example/install \n Hey! Install the 3D shooting game through above link to revive your childhood video games memories";

		// Builds an ACTION_SEND plain-text intent through the Java bridge and starts it from the
		// current Unity activity; these classes exist only on Android.
		AndroidJavaClass intentClass = new AndroidJavaClass ("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject ("android.content.Intent");
		intentObject.Call<AndroidJavaObject> ("setAction", intentClass.GetStatic<string> ("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject> ("setType", "text/plain");
		intentObject.Call<AndroidJavaObject> ("putExtra", intentClass.GetStatic<string> ("EXTRA_SUBJECT"), shareSubject);
		intentObject.Call<AndroidJavaObject> ("putExtra", intentClass.GetStatic<string> ("EXTRA_TEXT"), shareText);

		AndroidJavaClass unity = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject> ("currentActivity");

		currentActivity.Call ("startActivity", intentObject);

	}

	// Mute Button action
	public void MuteButton()
	{

		if (!mute) {
			mute = true;
			muteButton.image.overrideSprite  = muteOn;
		}
		else if(mute) {
			mute = false;
			muteButton.image.overrideSprite  = muteOff;
		}

	}
}

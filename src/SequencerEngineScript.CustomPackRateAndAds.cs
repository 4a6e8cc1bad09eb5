/*
 * Keeps twelve custom drum pads in step with the PlayerPrefs keys CustomPad1 to CustomPad12. Each
 * key holds the index of the sample assigned to that pad, and 0 means the pad is empty. Restoring
 * walks those keys, loads ChoosenSample and WhichClip through HarbidenHangiClip and
 * egerSamplelar36danbuyukse, and then hands the clip to AssignSoundSample, which writes it to the
 * pad's AudioSource and saves ChoosenSample back. The same saved indices pick which
 * SoundObjectImage entries turn Green when assigned and Blue on reset. The rest covers menu exit
 * animations, stopping every pad, the rate and quit flow, and an interstitial ad whose closing
 * quits the application.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;


using UnityEngine.SceneManagement;

using UnityEngine.UI;
using Array = System.Array;


using GoogleMobileAds.Api;

using GoogleMobileAds;


public partial class SequencerEngineScript : MonoBehaviour
{



	/// <summary>
	/// Routes a clip to the AudioSource of pad 1 to 12 and saves the current ChoosenSample, not the
	/// clip, under that pad's key, so callers must set ChoosenSample first. A WhichPad outside 1 to
	/// 12 matches no branch, so nothing is assigned or saved.
	/// </summary>
	private void AssignSoundSample(int WhichPad, AudioClip MyClip ) {


		if (WhichPad == 1)
		{
			AudioSource1.clip = MyClip;
			// The index saved here is what SetSamplePack4 reads back later. Because 0 marks an
			// empty pad, a sample index of 0 would be skipped on restore.
			PlayerPrefs.SetInt("CustomPad1", ChoosenSample);

		}



		else if (WhichPad == 2)
		{
			AudioSource2.clip = MyClip;
			PlayerPrefs.SetInt("CustomPad2", ChoosenSample);
		}

		else if (WhichPad == 3)
		{
			AudioSource3.clip = MyClip;
			PlayerPrefs.SetInt("CustomPad3", ChoosenSample);
		}

		else if (WhichPad == 4)
		{
			AudioSource4.clip = MyClip;
			PlayerPrefs.SetInt("CustomPad4", ChoosenSample);
		}

		else if (WhichPad == 5)
		{
			AudioSource5.clip = MyClip;
			PlayerPrefs.SetInt("CustomPad5", ChoosenSample);
		}
		else if (WhichPad == 6)
		{
			AudioSource6.clip = MyClip;
			PlayerPrefs.SetInt("CustomPad6", ChoosenSample);
		}
		else if (WhichPad == 7)
		{
			AudioSource7.clip = MyClip;
			PlayerPrefs.SetInt("CustomPad7", ChoosenSample);
		}
		else if (WhichPad == 8)
		{
			AudioSource8.clip = MyClip;
			PlayerPrefs.SetInt("CustomPad8", ChoosenSample);
		}
		else if (WhichPad == 9)
		{
			AudioSource9.clip = MyClip;
			PlayerPrefs.SetInt("CustomPad9", ChoosenSample);
		}
		else if (WhichPad == 10)
		{
			AudioSource10.clip = MyClip;
			PlayerPrefs.SetInt("CustomPad10", ChoosenSample);
		}
		else if (WhichPad == 11)
		{
			AudioSource11.clip = MyClip;
			PlayerPrefs.SetInt("CustomPad11", ChoosenSample);
		}
		else if (WhichPad == 12)
		{
			AudioSource12.clip = MyClip;
			PlayerPrefs.SetInt("CustomPad12", ChoosenSample);
		}



		// Runs after every branch, including when WhichPad matched none of them.
		MenuAssignmentBackFunction ();



	}



	/// <summary>
	/// Marks assigned pads on screen. For each nonzero CustomPad key it enables that pad's
	/// AssignButtonimages entry and paints the saved sample's SoundObjectImage Green. Every stored
	/// index must be a valid SoundObjectImage index. Example: CustomPad3 holding 7 enables
	/// AssignButtonimages[3] and turns SoundObjectImage[7] Green.
	/// </summary>
	private void CustomSesNumunelerininisiklariniYak() {


	  
		if (PlayerPrefs.GetInt("CustomPad1")!= 0) { 
			AssignButtonimages [1].enabled = true; 
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad1")].sprite = Green; 
		}

		if (PlayerPrefs.GetInt("CustomPad2")!= 0) { 
			AssignButtonimages [2].enabled = true; 
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad2")].sprite = Green; 
		}

		if (PlayerPrefs.GetInt("CustomPad3")!= 0) { 
			AssignButtonimages [3].enabled = true; 
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad3")].sprite = Green; 
		}

		if (PlayerPrefs.GetInt("CustomPad4")!= 0) { 
			AssignButtonimages [4].enabled = true; 
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad4")].sprite = Green; 
		}

		if (PlayerPrefs.GetInt("CustomPad5")!= 0) { 
			AssignButtonimages [5].enabled = true; 
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad5")].sprite = Green; 
		}

		if (PlayerPrefs.GetInt("CustomPad6")!= 0) { 
			AssignButtonimages [6].enabled = true; 
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad6")].sprite = Green; 
		}

		if (PlayerPrefs.GetInt("CustomPad7")!= 0) { 
			AssignButtonimages [7].enabled = true; 
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad7")].sprite = Green; 
		}
		if (PlayerPrefs.GetInt("CustomPad8")!= 0) { 
			AssignButtonimages [8].enabled = true; 
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad8")].sprite = Green; 
		}

		if (PlayerPrefs.GetInt("CustomPad9")!= 0) { 
			AssignButtonimages [9].enabled = true; 
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad9")].sprite = Green; 
		}

		if (PlayerPrefs.GetInt("CustomPad10")!= 0) { 
			AssignButtonimages [10].enabled = true; 
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad10")].sprite = Green; 
		}

		if (PlayerPrefs.GetInt("CustomPad11")!= 0) { 
			AssignButtonimages [11].enabled = true; 
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad11")].sprite = Green; 
		}

		if (PlayerPrefs.GetInt("CustomPad12")!= 0) { 
			AssignButtonimages [12].enabled = true; 
			SoundObjectImage[PlayerPrefs.GetInt("CustomPad12")].sprite = Green; 
		}


	}



	
	 


	
	/// <summary>
	/// Rebuilds the custom pack from PlayerPrefs. It lights the assigned pads first, then, for each
	/// pad whose key is nonzero, loads that index into ChoosenSample, resolves WhichClip and
	/// assigns it. Pads stored as 0 are skipped and keep whatever clip their AudioSource already
	/// has.
	/// </summary>
	private void SetSamplePack4() {



		CustomSesNumunelerininisiklariniYak ();





		////////////// COK ÖNEMLİ ! 
		///  Hiç hangi settings olursa olsun her oyun başlangıcında , daha önceden seçilmiş olan bu sesleri setlememiz gerekiyor.
		///  İşte bu codu yazmamızın sebebi ; ilk kurulumda bu setlenen sesler harbiden sıfır oluyor.  Biz bunu NULL yapınca ,
		///  baılangıçta söylenen kontrollerden geçmiyor . Bu noktadan sonrası geçiyor madem null, o zaman bu işi nasıl  halletmeliyiz ?
		///  bunu ben buradan manuel olarak setliyorum ki yeni oyuncularda , ilk explorelarını yaparken sesleri anında göstersinler.
		///  Yoksa sesleri göstermiyor . Ben bu sebepten NULL kullanmak yerine 0 kullanıyorum . Bu alanda 0 belki kafa karıştıracak.
		///  fakat 0 olması çok işimi kolaylaştırıyor . bbunu da iyi dinleyin , burası çok önemli. 



		if (PlayerPrefs.GetInt("CustomPad1")!= 0) {  
			// ChoosenSample must hold this pad's index before the next three calls, because
			// AssignSoundSample saves it back under the same key.
			ChoosenSample = PlayerPrefs.GetInt("CustomPad1");
			WhichClip = HarbidenHangiClip ();
			egerSamplelar36danbuyukse ();
			// AssignSoundSample ends with MenuAssignmentBackFunction, so that call runs once for
			// each restored pad.
			AssignSoundSample (1, WhichClip);

		}

		if (PlayerPrefs.GetInt("CustomPad2")!= 0) { 
			ChoosenSample = PlayerPrefs.GetInt("CustomPad2");
			WhichClip = HarbidenHangiClip ();
			egerSamplelar36danbuyukse ();
			AssignSoundSample (2, WhichClip);

		}

		if (PlayerPrefs.GetInt("CustomPad3")!= 0) { 
			ChoosenSample = PlayerPrefs.GetInt("CustomPad3");
			WhichClip = HarbidenHangiClip ();
			egerSamplelar36danbuyukse ();
			AssignSoundSample (3, WhichClip);

		}
		if (PlayerPrefs.GetInt("CustomPad4")!= 0) { 
			ChoosenSample = PlayerPrefs.GetInt("CustomPad4");
			WhichClip = HarbidenHangiClip ();
			egerSamplelar36danbuyukse ();
			AssignSoundSample (4, WhichClip);

		}
		if (PlayerPrefs.GetInt("CustomPad5")!= 0) { 
			ChoosenSample = PlayerPrefs.GetInt("CustomPad5");
			WhichClip = HarbidenHangiClip ();
			egerSamplelar36danbuyukse ();
			AssignSoundSample (5, WhichClip);

		}
		if (PlayerPrefs.GetInt("CustomPad6")!= 0) { 
			ChoosenSample = PlayerPrefs.GetInt("CustomPad6");
			WhichClip = HarbidenHangiClip ();
			egerSamplelar36danbuyukse ();
			AssignSoundSample (6, WhichClip);

		}
		if (PlayerPrefs.GetInt("CustomPad7")!= 0) { 
			ChoosenSample = PlayerPrefs.GetInt("CustomPad7");
			WhichClip = HarbidenHangiClip ();
			egerSamplelar36danbuyukse ();
			AssignSoundSample (7, WhichClip);

		}

		if (PlayerPrefs.GetInt("CustomPad8")!= 0) { 
			ChoosenSample = PlayerPrefs.GetInt("CustomPad8");
			WhichClip = HarbidenHangiClip ();
			egerSamplelar36danbuyukse ();
			AssignSoundSample (8, WhichClip);

		}

		if (PlayerPrefs.GetInt("CustomPad9")!= 0) { 
			ChoosenSample = PlayerPrefs.GetInt("CustomPad9");
			WhichClip = HarbidenHangiClip ();
			egerSamplelar36danbuyukse ();
			AssignSoundSample (9, WhichClip);

		}

		if (PlayerPrefs.GetInt("CustomPad10")!= 0) { 
			ChoosenSample = PlayerPrefs.GetInt("CustomPad10");
			WhichClip = HarbidenHangiClip ();
			egerSamplelar36danbuyukse ();
			AssignSoundSample (10, WhichClip);

		}

		if (PlayerPrefs.GetInt("CustomPad11")!= 0) { 
			ChoosenSample = PlayerPrefs.GetInt("CustomPad11");
			WhichClip = HarbidenHangiClip ();
			egerSamplelar36danbuyukse ();
			AssignSoundSample (11, WhichClip);

		}
		if (PlayerPrefs.GetInt("CustomPad12")!= 0) { 
			ChoosenSample = PlayerPrefs.GetInt("CustomPad12");
			WhichClip = HarbidenHangiClip ();
			egerSamplelar36danbuyukse ();
			AssignSoundSample (12, WhichClip);

		}




	}


	/// <summary>
	/// Plays WhichClip on the preview player. A clip that is already playing is stopped before the
	/// swap, so one preview replaces the last.
	/// </summary>
	private void PlayCustomSample() {

		if (CustomPlayer.isPlaying){
			CustomPlayer.Stop ();
			CustomPlayer.clip = WhichClip;
			CustomPlayer.Play ();}
		else {
			CustomPlayer.clip = WhichClip;
			CustomPlayer.Play ();
		}
	}


	/// <summary>
	/// Stops the preview player only if it is playing and leaves its clip in place.
	/// </summary>
	private void StopCustomPlayer(){
		if (CustomPlayer.isPlaying){
			CustomPlayer.Stop ();
		}
	}


	/// <summary>
	/// Clears every pad. It first turns each saved sample's image back to Blue while the keys still
	/// hold their indices, then hides all twelve assign markers, empties the AudioSources and
	/// finally zeroes every key. The Blue pass must come before the zeroing, because afterwards the
	/// saved indices are gone and the images can no longer be located.
	/// </summary>
	private void ResetCustomPlayer() {


		if (PlayerPrefs.GetInt ("CustomPad1") != 0) {
			SoundObjectImage [PlayerPrefs.GetInt ("CustomPad1")].sprite = Blue;
		}

		if (PlayerPrefs.GetInt ("CustomPad2") != 0) {
			SoundObjectImage [PlayerPrefs.GetInt ("CustomPad2")].sprite = Blue;
		}

		if (PlayerPrefs.GetInt ("CustomPad3") != 0) {
			SoundObjectImage [PlayerPrefs.GetInt ("CustomPad3")].sprite = Blue;
		}

		if (PlayerPrefs.GetInt ("CustomPad4") != 0) {
			SoundObjectImage [PlayerPrefs.GetInt ("CustomPad4")].sprite = Blue;
		}

		if (PlayerPrefs.GetInt ("CustomPad5") != 0) {
			SoundObjectImage [PlayerPrefs.GetInt ("CustomPad5")].sprite = Blue;
		}

		if (PlayerPrefs.GetInt ("CustomPad6") != 0) {
			SoundObjectImage [PlayerPrefs.GetInt ("CustomPad6")].sprite = Blue;
		}

		if (PlayerPrefs.GetInt ("CustomPad7") != 0) {
			SoundObjectImage [PlayerPrefs.GetInt ("CustomPad7")].sprite = Blue;
		}
		if (PlayerPrefs.GetInt ("CustomPad8") != 0) {
			SoundObjectImage [PlayerPrefs.GetInt ("CustomPad8")].sprite = Blue;
		}

		if (PlayerPrefs.GetInt ("CustomPad9") != 0) {
			SoundObjectImage [PlayerPrefs.GetInt ("CustomPad9")].sprite = Blue;
		}

		if (PlayerPrefs.GetInt ("CustomPad10") != 0) {
			SoundObjectImage [PlayerPrefs.GetInt ("CustomPad10")].sprite = Blue;
		}

		if (PlayerPrefs.GetInt ("CustomPad11") != 0) {
			SoundObjectImage [PlayerPrefs.GetInt ("CustomPad11")].sprite = Blue;
		}

		if (PlayerPrefs.GetInt ("CustomPad12") != 0) {
			SoundObjectImage [PlayerPrefs.GetInt ("CustomPad12")].sprite = Blue;
		}






		// Indices 1 to 12 match pad numbers, so AssignButtonimages needs at least 13 entries.
		AssignButtonimages [1].enabled = false;
		AssignButtonimages [2].enabled = false;
		AssignButtonimages [3].enabled = false;
		AssignButtonimages [4].enabled = false;
		AssignButtonimages [5].enabled = false;
		AssignButtonimages [6].enabled = false;
		AssignButtonimages [7].enabled = false;
		AssignButtonimages [8].enabled = false;
		AssignButtonimages [9].enabled = false;
		AssignButtonimages [10].enabled = false;
		AssignButtonimages [11].enabled = false;
		AssignButtonimages [12].enabled = false;

		AudioSource1.clip = null;
		AudioSource2.clip = null;
		AudioSource3.clip = null;
		AudioSource4.clip = null;
		AudioSource5.clip = null;
		AudioSource6.clip = null;
		AudioSource7.clip = null;
		AudioSource8.clip = null;
		AudioSource9.clip = null;
		AudioSource10.clip = null;
		AudioSource11.clip = null;
		AudioSource12.clip = null;



		// Writing 0 marks each pad empty, so later restore and lighting passes skip it.
		PlayerPrefs.SetInt("CustomPad1", 0);
		PlayerPrefs.SetInt("CustomPad2", 0);
		PlayerPrefs.SetInt("CustomPad3", 0);
		PlayerPrefs.SetInt("CustomPad4", 0);
		PlayerPrefs.SetInt("CustomPad5", 0);
		PlayerPrefs.SetInt("CustomPad6", 0);
		PlayerPrefs.SetInt("CustomPad7", 0);
		PlayerPrefs.SetInt("CustomPad8", 0);
		PlayerPrefs.SetInt("CustomPad9", 0);
		PlayerPrefs.SetInt("CustomPad10", 0);
		PlayerPrefs.SetInt("CustomPad11", 0);
		PlayerPrefs.SetInt("CustomPad12", 0);



	}




	/// <summary>
	/// Empties all twelve pad clips when SoundPack is 1, 2, 3 or 5, then restores the custom
	/// assignments. For SoundPack 4 or any other value the clips are left as they are, so pads
	/// whose key is 0 keep their previous clips after SetSamplePack4.
	/// </summary>
	private void EnteringCustomSection() {



		if (PlayerPrefs.GetInt("SoundPack") == 1)
		{
			AudioSource1.clip = null;
			AudioSource2.clip = null;
			AudioSource3.clip = null;
			AudioSource4.clip = null;
			AudioSource5.clip = null;
			AudioSource6.clip = null;
			AudioSource7.clip = null;
			AudioSource8.clip = null;
			AudioSource9.clip = null;
			AudioSource10.clip = null;
			AudioSource11.clip = null;
			AudioSource12.clip = null;
		}

		else if (PlayerPrefs.GetInt("SoundPack") == 2)
		{
			AudioSource1.clip = null;
			AudioSource2.clip = null;
			AudioSource3.clip = null;
			AudioSource4.clip = null;
			AudioSource5.clip = null;
			AudioSource6.clip = null;
			AudioSource7.clip = null;
			AudioSource8.clip = null;
			AudioSource9.clip = null;
			AudioSource10.clip = null;
			AudioSource11.clip = null;
			AudioSource12.clip = null;

		}

		else if (PlayerPrefs.GetInt("SoundPack") == 3)
		{
			AudioSource1.clip = null;
			AudioSource2.clip = null;
			AudioSource3.clip = null;
			AudioSource4.clip = null;
			AudioSource5.clip = null;
			AudioSource6.clip = null;
			AudioSource7.clip = null;
			AudioSource8.clip = null;
			AudioSource9.clip = null;
			AudioSource10.clip = null;
			AudioSource11.clip = null;
			AudioSource12.clip = null;

		}
		else if (PlayerPrefs.GetInt("SoundPack") == 5)
		{
			AudioSource1.clip = null;
			AudioSource2.clip = null;
			AudioSource3.clip = null;
			AudioSource4.clip = null;
			AudioSource5.clip = null;
			AudioSource6.clip = null;
			AudioSource7.clip = null;
			AudioSource8.clip = null;
			AudioSource9.clip = null;
			AudioSource10.clip = null;
			AudioSource11.clip = null;
			AudioSource12.clip = null;

		}



		// Runs for every SoundPack value, so saved custom assignments are reapplied each time this
		// section is entered.
		SetSamplePack4 ();



	}





	/// <summary>
	/// Raises the Animator's Exit flag and lets MakeAnimationBoolFalse finish the exit after 0.05
	/// seconds.
	/// </summary>
	private void BacktoTheMainScreen() {


		MenuPanelAnimator.SetBool ("Exit", true);
		StartCoroutine (MakeAnimationBoolFalse (0.05f));



	}


	/// <summary>
	/// The Exit flag stays set through the whole wait. It is cleared after MenuBackFunction and
	/// before SoundPackBackFunction and LoadingScreenOFF.
	/// </summary>
	IEnumerator MakeAnimationBoolFalse(float time) {

		yield return new WaitForSeconds (time);


		MenuBackFunction ();

		MenuPanelAnimator.SetBool ("Exit", false);

		SoundPackBackFunction ();

		LoadingScreenOFF ();
	}



	/// <summary>
	/// Writes a pack name into SoundPackinfo for SoundPack values 1 to 5 and leaves the text
	/// unchanged for any other value, then raises informus for 0.05 seconds.
	/// </summary>
	private void ShowSoundPackinfo() {



		if (PlayerPrefs.GetInt ("SoundPack") == 1) {
			SoundPackinfo.text = "Dubstep Club";
		} else if (PlayerPrefs.GetInt ("SoundPack") == 2) {
			SoundPackinfo.text = "Drop Bass";
		} else if (PlayerPrefs.GetInt ("SoundPack") == 3) {
			SoundPackinfo.text = "Rave On";
		} else if (PlayerPrefs.GetInt ("SoundPack") == 4) {
			SoundPackinfo.text = "Custom Sound Pack";
		} else if (PlayerPrefs.GetInt ("SoundPack") == 5) {
			SoundPackinfo.text = "Your Own Samples";
		} 

		
		SoundPackinfoAnimator.SetBool ("informus", true);
		StartCoroutine (MakeinfoAnimationBoolFalse (0.05f));
	
	}

	/// <summary>
	/// Clears informus after the wait, so the next ShowSoundPackinfo call raises it from false
	/// again.
	/// </summary>
	IEnumerator MakeinfoAnimationBoolFalse(float time) {

		yield return new WaitForSeconds (time);

		SoundPackinfoAnimator.SetBool ("informus", false);
	}










	/// <summary>
	/// Calls StopCurrentCoroutine for pad numbers 1 to 12, then halts all twelve AudioSources.
	/// Their clips stay assigned.
	/// </summary>
	public void AStopAll() {

		StopCurrentCoroutine (1);
		StopCurrentCoroutine (2);
		StopCurrentCoroutine (3);
		StopCurrentCoroutine (4);
		StopCurrentCoroutine (5);
		StopCurrentCoroutine (6);
		StopCurrentCoroutine (7);
		StopCurrentCoroutine (8);
		StopCurrentCoroutine (9);
		StopCurrentCoroutine (10);
		StopCurrentCoroutine (11);
		StopCurrentCoroutine (12);



		AudioSource1.Stop ();
		AudioSource2.Stop ();
		AudioSource3.Stop ();
		AudioSource4.Stop ();
		AudioSource5.Stop ();
		AudioSource6.Stop ();
		AudioSource7.Stop ();
		AudioSource8.Stop ();
		AudioSource9.Stop ();
		AudioSource10.Stop ();
		AudioSource11.Stop ();
		AudioSource12.Stop ();


	}




	/// <summary>
	/// Hides the splash 0.4 seconds after the call, through WaitThenDoThings.
	/// </summary>
	private void TimerHandlerForSplashHide() {


		StartCoroutine (WaitThenDoThings (0.4f));

	}

	IEnumerator WaitThenDoThings(float time) {

		yield return new WaitForSeconds (time);

		MegaSplash.HideSplash ();

	}


	//////// rate ,      


	public void AAARateMyApp() { 
		// Opens the store page through a market URI and leaves the application running.
		Application.OpenURL ("market://details?id=com.evmevia.dubstepdrumpaddj"); 


	}


	public void AAARateMyAppAndExit() { 
		Application.OpenURL ("market://details?id=com.evmevia.dubstepdrumpaddj"); 
		// Quit follows immediately after the store request, so the app closes while the store page
		// opens.
		Application.Quit ();

	}



	/// <summary>
	/// Creates a new interstitial for the ad unit, attaches the handlers before loading so load and
	/// close events reach them, and starts loading with an empty request. Each call replaces the
	/// interstitial field with a fresh object.
	/// </summary>
	private void RequestInterstitial() {

		string adUnitId = "ca-app-pub-0000000000000000/0000000000";

		interstitial = new GoogleMobileAds.Api.InterstitialAd (adUnitId);

		AdListeners ();

		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder().Build();
		// Load the interstitial with the request.
		interstitial.LoadAd(request);

	}






	/// <summary>
	/// Shows the interstitial if it has loaded; otherwise QuitPanel is shown instead.
	/// RequestInterstitial must have run first, because interstitial is used without a null check.
	/// </summary>
	private void ShowAdmobAd() {
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();

		} else {

			// Reached when the ad is still loading or has failed to load.
			QuitPanel.SetActive (true);  ////  Açılan pop-up   
		}

	}




	public void _ExitMe() {
		Application.Quit ();
	}

	public void _ExitMeCancel() {

		QuitPanel.SetActive (false);

	}

	/// <summary>
	/// Declining the rating offer exits at once.
	/// </summary>
	public void _RateRejected() {
		_ExitMe ();
	}

	/// <summary>
	/// Records RateOfferisDone as 1 before moving the rate panel to its second step.
	/// </summary>
	public void _RateStep2() {

		PlayerPrefs.SetInt ("RateOfferisDone", 1); 

		RatePanelAnimator.SetTrigger ("Step2");

	}






	/// <summary>
	/// Binds the load, load-failure, close and leaving-application events. The close handler is the
	/// one that ends the application.
	/// </summary>
	private void AdListeners() {

		interstitial.OnAdLoaded += HandleOnAdLoaded;
		interstitial.OnAdFailedToLoad += HandleOnAdFailedToLoad;
		interstitial.OnAdClosed += HandleOnAdClosed;
		interstitial.OnAdLeavingApplication += HandleOnAdLeavingApplication;


	}






	public void HandleOnAdLoaded(object sender, EventArgs args) {
	}




	/// <summary>
	/// Load failures change nothing here. ShowAdmobAd then finds the ad not loaded and falls back
	/// to QuitPanel.
	/// </summary>
	public void HandleOnAdFailedToLoad(object sender, EventArgs args) {
		




	}

	public void HandleOnAdOpened(object sender, EventArgs args) {
	}

	/// <summary>
	/// Quits as soon as the interstitial is dismissed, so a shown ad always ends the session.
	/// </summary>
	public void HandleOnAdClosed(object sender, EventArgs args) {

		Application.Quit();

	}

	public void HandleOnAdLeavingApplication(object sender, EventArgs args) {
	}


	/// <summary>
	/// Delegates to MyMobFox to create and show its interstitial.
	/// </summary>
	private void MobFoxAd() {

		MyMobFox.CreateAndShowMobFoxInterstitial ();

	}



}

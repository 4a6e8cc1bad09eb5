/*
 * Builds the runtime wiring for a twelve-track step sequencer screen when the scene loads. Awake
 * prepares storage, purchase status and a saved rate-offer flag. Start then finds scene objects by
 * name, attaches click handlers, hides icon images, and fetches track 1's audio filters, step
 * buttons, LEDs and sliders directly. Tracks 2 to 12 are set up through helper calls, followed by
 * per-track slider listeners, tempo setup and sequencer start. Panels are then hidden, samples
 * loaded and ads requested, with the splash-hide timer last. All of it works through fields shared
 * across the partial class, so the order of these calls matters.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class SequencerEngineScript : MonoBehaviour
{
	 //INSTALL A SEQUENCER

	private Image[] Pauseicons = new Image[13];

	/// <summary>
	/// Twelve separate per-track fields, all starting at 0.2; nothing in this file reads or changes
	/// them.
	/// </summary>
	private float Seq1BeatTime = 0.2f;
	private float Seq2BeatTime = 0.2f;
	private float Seq3BeatTime = 0.2f;
	private float Seq4BeatTime = 0.2f;
	private float Seq5BeatTime = 0.2f;
	private float Seq6BeatTime = 0.2f;
	private float Seq7BeatTime = 0.2f;
	private float Seq8BeatTime = 0.2f;
	private float Seq9BeatTime = 0.2f;
	private float Seq10BeatTime = 0.2f;
	private float Seq11BeatTime = 0.2f;
	private float Seq12BeatTime = 0.2f;

	/// <summary>
	/// Starts at 60; this file neither reads nor changes it.
	/// </summary>
	private int RecordLength = 60;

	//SOUND OBJECTS

	private GameObject[] SoundObject = new GameObject[49];

	/// <summary>
	/// Sized 49 to match SoundObject; none of these sound-object arrays is filled in this file.
	/// </summary>
	private Button[] SoundObjectA = new Button[49];
	private Button[] SoundObjectB = new Button[49];

	private Image[] SoundObjectImage = new Image[49];
	private Image[] SoundObjectBimage = new Image[49];

	/// <summary>
	/// Sized 13 like Pauseicons, whose loop below fills only slots 1 to 12 and leaves slot 0 null.
	/// </summary>
	private Button[] AssignButtons = new Button[13];
	private Image[] AssignButtonimages = new Image[13];

	/// <summary>
	/// Unity runs Awake before Start, so these three steps finish before Start tests PURCHASE and
	/// RateOfferisDone.
	/// </summary>
	void Awake(){
		CreateDirectory();
		CheckPurchase ();
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a first run the
		// interstitial request in Start is skipped.
		RateOfferisDone = PlayerPrefs.GetInt ("RateOfferisDone");
	}

	/// <summary>
	/// GameObject.Find only returns active objects. Any named object below that is missing or
	/// inactive makes Find return null, and the chained GetComponent call then throws, stopping the
	/// rest of Start.
	/// </summary>
	void Start()
	{
		// The twelve track pads are found by the names Button1 to Button12. The pause-icon loop
		// and the Seq icon lookups below rely on these same objects.
		Pad1 = GameObject.Find("Button1").GetComponent<Button>();
		Pad2 = GameObject.Find("Button2").GetComponent<Button>();
		Pad3 = GameObject.Find("Button3").GetComponent<Button>();
		Pad4 = GameObject.Find("Button4").GetComponent<Button>();
		Pad5 = GameObject.Find("Button5").GetComponent<Button>();
		Pad6 = GameObject.Find("Button6").GetComponent<Button>();
		Pad7 = GameObject.Find("Button7").GetComponent<Button>();
		Pad8 = GameObject.Find("Button8").GetComponent<Button>();
		Pad9 = GameObject.Find("Button9").GetComponent<Button>();
		Pad10 = GameObject.Find("Button10").GetComponent<Button>();
		Pad11 = GameObject.Find("Button11").GetComponent<Button>();
		Pad12 = GameObject.Find("Button12").GetComponent<Button>();

		// Each menu section has an open button and a back button; CustomButton is found under the
		// name SoundPack4.
		MenuButton = GameObject.Find("MenuButton").GetComponent<Button>();
		MenuBackButton = GameObject.Find("MenuBackButton").GetComponent<Button>();
		MenuRecordsButton = GameObject.Find("MenuRecords").GetComponent<Button>();
		RecBackButton = GameObject.Find("RecBackButton").GetComponent<Button>();
		SoundPackButton = GameObject.Find("MenuSoundPacks").GetComponent<Button>();
		SoundPackBackButton = GameObject.Find("SoundPackBackButton").GetComponent<Button>();
		CustomButton = GameObject.Find("SoundPack4").GetComponent<Button>();
		CustomBackButton = GameObject.Find("CustomBackButton").GetComponent<Button>();
		SettingsButton = GameObject.Find("MenuSettings").GetComponent<Button>();
		SettingsBackButton = GameObject.Find("SettingsBackButton").GetComponent<Button>();
		MenuBuy = GameObject.Find("MenuBuy").GetComponent<Button>();
		MenuBuyBack = GameObject.Find("PurchaseBackButton").GetComponent<Button>();
		MyMobFox = GameObject.Find("MobFoxObject").GetComponent<MobFox>();

		// Runs i from 1 to 12, so slot 0 of Pauseicons is never filled. For example, i = 3 finds
		// "Button3" and stores its third Image in Pauseicons[3].
		for (int i = 1; i <= 12; i++)
		{
			int j = i;
			string x = "Button" + j;
			// GetComponentsInChildren includes the object's own Image first if it has one, then
			// descendants in hierarchy order. Index 2 therefore depends on the pad's child layout,
			// and a pad with fewer than three Images throws.
			Pauseicons[j] = GameObject.Find(x).GetComponentsInChildren<Image>()[2];
			Pauseicons[j].enabled = false;
		}

		MixerButton = GameObject.Find("MixerButton").GetComponent<Button>();
		// The lambda only forwards to the handler. AddListener appends, so each handler fires once
		// per click, because Unity calls Start once per component.
		MixerButton.onClick.AddListener(() =>
		{
			MixerButtonFunction();
		});

		RecButton = GameObject.Find("RecButton").GetComponent<Button>();
		Recimage = GameObject.Find("Recimage").GetComponent<Image>();
		RecButton.onClick.AddListener(() =>
		{
			RecordButtonFunction();
		});


		// The open and back handlers are registered as pairs for the menu, records, sound packs,
		// custom section, settings and purchase panels.
		MenuButton.onClick.AddListener(() =>
		{
			MenuFunction();
		});

		MenuBackButton.onClick.AddListener(() =>
		{
			MenuBackFunction();
		});

		MenuRecordsButton.onClick.AddListener(() =>
		{
			MenuRecordFunction();
		});

		RecBackButton.onClick.AddListener(() =>
		{
			RecBackFunction();
		});

		SoundPackButton.onClick.AddListener(() =>
		{
			MenuSoundPackFunction();
		});

		SoundPackBackButton.onClick.AddListener(() =>
		{
			SoundPackBackFunction();
		});

		CustomButton.onClick.AddListener(() =>
		{
			MenuCustomFunction();
		});

		CustomBackButton.onClick.AddListener(() =>
		{
			MenuCustomBackFunction();
		});

		SettingsButton.onClick.AddListener(() =>
		{
			MenuSettingsFunction();
		});

		SettingsBackButton.onClick.AddListener(() =>
		{
			MenuSettingsBackFunction();
		});

		MenuBuy.onClick.AddListener(() =>
		{
			PurchaseMenuFunction();
		});

		MenuBuyBack.onClick.AddListener(() =>
		{
			PurchaseMenuBackFunction();
		});

		// GetComponentInChildren checks the named object itself before its descendants and returns
		// the first ParticleSystem it finds.
		rhythmParticleSystem = GameObject.Find("Particle System").GetComponentInChildren<ParticleSystem>();



		RecinfoText = GameObject.Find("RecinfoText").GetComponent<Text>();


		SoundPackinfo = GameObject.Find("SoundPackinfo").GetComponent<Text>();
		// The Animator is taken from the same object as the SoundPackinfo text.
		SoundPackinfoAnimator = SoundPackinfo.GetComponent<Animator>();

		// Index 1 is the second Image in each pad's hierarchy. This is a different slot from the
		// index-2 pause icon taken from the same pads above.
		Seq1iconimage = Pad1.GetComponentsInChildren<Image>()[1];
		Seq2iconimage = Pad2.GetComponentsInChildren<Image>()[1];
		Seq3iconimage = Pad3.GetComponentsInChildren<Image>()[1];
		Seq4iconimage = Pad4.GetComponentsInChildren<Image>()[1];
		Seq5iconimage = Pad5.GetComponentsInChildren<Image>()[1];
		Seq6iconimage = Pad6.GetComponentsInChildren<Image>()[1];
		Seq7iconimage = Pad7.GetComponentsInChildren<Image>()[1];
		Seq8iconimage = Pad8.GetComponentsInChildren<Image>()[1];
		Seq9iconimage = Pad9.GetComponentsInChildren<Image>()[1];
		Seq10iconimage = Pad10.GetComponentsInChildren<Image>()[1];
		Seq11iconimage = Pad11.GetComponentsInChildren<Image>()[1];
		Seq12iconimage = Pad12.GetComponentsInChildren<Image>()[1];

		// The twelve track icons start hidden, like the pause icons.
		Seq1iconimage.enabled = false;
		Seq2iconimage.enabled = false;
		Seq3iconimage.enabled = false;
		Seq4iconimage.enabled = false;
		Seq5iconimage.enabled = false;
		Seq6iconimage.enabled = false;
		Seq7iconimage.enabled = false;
		Seq8iconimage.enabled = false;
		Seq9iconimage.enabled = false;
		Seq10iconimage.enabled = false;
		Seq11iconimage.enabled = false;
		Seq12iconimage.enabled = false;




		// GET SEQ1 FINE TUNING OBJECTS AND COMPONENTS

		AudioSource1 = GameObject.Find("AudioSource1").GetComponent<AudioSource>();
		// Each filter is looked up on AudioSource1's object and its descendants.
		// GetComponentInChildren returns null when no such filter exists there.
		AudioSource1Echo = AudioSource1.GetComponentInChildren<AudioEchoFilter>();
		AudioSource1LowPass = AudioSource1.GetComponentInChildren<AudioLowPassFilter>();
		AudioSource1HighPass = AudioSource1.GetComponentInChildren<AudioHighPassFilter>();
		AudioSource1Distortion = AudioSource1.GetComponentInChildren<AudioDistortionFilter>();
		AudioSource1Chorus = AudioSource1.GetComponentInChildren<AudioChorusFilter>();
		AudioSource1ReverbZone = AudioSource1.GetComponentInChildren<AudioReverbZone>();

		// Track 1 has 30 step buttons, named Seq1Button1 to Seq1Button30.
		Seq1Button1 = GameObject.Find("Seq1Button1").GetComponent<Button>();
		Seq1Button2 = GameObject.Find("Seq1Button2").GetComponent<Button>();
		Seq1Button3 = GameObject.Find("Seq1Button3").GetComponent<Button>();
		Seq1Button4 = GameObject.Find("Seq1Button4").GetComponent<Button>();
		Seq1Button5 = GameObject.Find("Seq1Button5").GetComponent<Button>();
		Seq1Button6 = GameObject.Find("Seq1Button6").GetComponent<Button>();
		Seq1Button7 = GameObject.Find("Seq1Button7").GetComponent<Button>();
		Seq1Button8 = GameObject.Find("Seq1Button8").GetComponent<Button>();
		Seq1Button9 = GameObject.Find("Seq1Button9").GetComponent<Button>();
		Seq1Button10 = GameObject.Find("Seq1Button10").GetComponent<Button>();
		Seq1Button11 = GameObject.Find("Seq1Button11").GetComponent<Button>();
		Seq1Button12 = GameObject.Find("Seq1Button12").GetComponent<Button>();
		Seq1Button13 = GameObject.Find("Seq1Button13").GetComponent<Button>();
		Seq1Button14 = GameObject.Find("Seq1Button14").GetComponent<Button>();
		Seq1Button15 = GameObject.Find("Seq1Button15").GetComponent<Button>();
		Seq1Button16 = GameObject.Find("Seq1Button16").GetComponent<Button>();
		Seq1Button17 = GameObject.Find("Seq1Button17").GetComponent<Button>();
		Seq1Button18 = GameObject.Find("Seq1Button18").GetComponent<Button>();
		Seq1Button19 = GameObject.Find("Seq1Button19").GetComponent<Button>();
		Seq1Button20 = GameObject.Find("Seq1Button20").GetComponent<Button>();
		Seq1Button21 = GameObject.Find("Seq1Button21").GetComponent<Button>();
		Seq1Button22 = GameObject.Find("Seq1Button22").GetComponent<Button>();
		Seq1Button23 = GameObject.Find("Seq1Button23").GetComponent<Button>();
		Seq1Button24 = GameObject.Find("Seq1Button24").GetComponent<Button>();
		Seq1Button25 = GameObject.Find("Seq1Button25").GetComponent<Button>();
		Seq1Button26 = GameObject.Find("Seq1Button26").GetComponent<Button>();
		Seq1Button27 = GameObject.Find("Seq1Button27").GetComponent<Button>();
		Seq1Button28 = GameObject.Find("Seq1Button28").GetComponent<Button>();
		Seq1Button29 = GameObject.Find("Seq1Button29").GetComponent<Button>();
		Seq1Button30 = GameObject.Find("Seq1Button30").GetComponent<Button>();

		// Each LED is the second Image in its step button's hierarchy, so every step button needs
		// at least two Images.
		Seq1Led1 = Seq1Button1.GetComponentsInChildren<Image>()[1];
		Seq1Led2 = Seq1Button2.GetComponentsInChildren<Image>()[1];
		Seq1Led3 = Seq1Button3.GetComponentsInChildren<Image>()[1];
		Seq1Led4 = Seq1Button4.GetComponentsInChildren<Image>()[1];
		Seq1Led5 = Seq1Button5.GetComponentsInChildren<Image>()[1];
		Seq1Led6 = Seq1Button6.GetComponentsInChildren<Image>()[1];
		Seq1Led7 = Seq1Button7.GetComponentsInChildren<Image>()[1];
		Seq1Led8 = Seq1Button8.GetComponentsInChildren<Image>()[1];
		Seq1Led9 = Seq1Button9.GetComponentsInChildren<Image>()[1];
		Seq1Led10 = Seq1Button10.GetComponentsInChildren<Image>()[1];
		Seq1Led11 = Seq1Button11.GetComponentsInChildren<Image>()[1];
		Seq1Led12 = Seq1Button12.GetComponentsInChildren<Image>()[1];
		Seq1Led13 = Seq1Button13.GetComponentsInChildren<Image>()[1];
		Seq1Led14 = Seq1Button14.GetComponentsInChildren<Image>()[1];
		Seq1Led15 = Seq1Button15.GetComponentsInChildren<Image>()[1];
		Seq1Led16 = Seq1Button16.GetComponentsInChildren<Image>()[1];
		Seq1Led17 = Seq1Button17.GetComponentsInChildren<Image>()[1];
		Seq1Led18 = Seq1Button18.GetComponentsInChildren<Image>()[1];
		Seq1Led19 = Seq1Button19.GetComponentsInChildren<Image>()[1];
		Seq1Led20 = Seq1Button20.GetComponentsInChildren<Image>()[1];
		Seq1Led21 = Seq1Button21.GetComponentsInChildren<Image>()[1];
		Seq1Led22 = Seq1Button22.GetComponentsInChildren<Image>()[1];

		Seq1Led23 = Seq1Button23.GetComponentsInChildren<Image>()[1];
		Seq1Led24 = Seq1Button24.GetComponentsInChildren<Image>()[1];
		Seq1Led25 = Seq1Button25.GetComponentsInChildren<Image>()[1];
		Seq1Led26 = Seq1Button26.GetComponentsInChildren<Image>()[1];
		Seq1Led27 = Seq1Button27.GetComponentsInChildren<Image>()[1];
		Seq1Led28 = Seq1Button28.GetComponentsInChildren<Image>()[1];
		Seq1Led29 = Seq1Button29.GetComponentsInChildren<Image>()[1];
		Seq1Led30 = Seq1Button30.GetComponentsInChildren<Image>()[1];

		// BpmTv is fetched once here, together with track 1's controls.
		BpmTv = GameObject.Find("BpmTv").GetComponent<Text>();

		// Each track 1 control is a slider paired with a Text, found by the slider name plus "Tv".
		Seq1AudioVolume = GameObject.Find("Seq1AudioVolume").GetComponent<Slider>();
		Seq1AudioVolumeTv = GameObject.Find("Seq1AudioVolumeTv").GetComponent<Text>();

		Seq1Pitch = GameObject.Find("Seq1Pitch").GetComponent<Slider>();
		Seq1PitchTv = GameObject.Find("Seq1PitchTv").GetComponent<Text>();

		Seq1StereoPan = GameObject.Find("Seq1StereoPan").GetComponent<Slider>();
		Seq1StereoPanTv = GameObject.Find("Seq1StereoPanTv").GetComponent<Text>();

		Seq1LPCutOff = GameObject.Find("Seq1LPCutOff").GetComponent<Slider>();
		Seq1LPCutOffTv = GameObject.Find("Seq1LPCutOffTv").GetComponent<Text>();

		Seq1LPResonance = GameObject.Find("Seq1LPResonance").GetComponent<Slider>();
		Seq1LPResonanceTv = GameObject.Find("Seq1LPResonanceTv").GetComponent<Text>();

		// Each switchable effect (low pass, high pass, echo, distortion, chorus) has an on/off
		// Button and a status Text.
		Seq1LPButtonOnTv = GameObject.Find("Seq1LPButtonOnTv").GetComponent<Text>();
		LowPassSeq1On = GameObject.Find("LowPassSeq1On").GetComponent<Button>();

		Seq1HPCutOff = GameObject.Find("Seq1HPCutOff").GetComponent<Slider>();
		Seq1HPCutOffTv = GameObject.Find("Seq1HPCutOffTv").GetComponent<Text>();

		Seq1HPResonance = GameObject.Find("Seq1HPResonance").GetComponent<Slider>();
		Seq1HPResonanceTv = GameObject.Find("Seq1HPResonanceTv").GetComponent<Text>();

		Seq1HPButtonOnTv = GameObject.Find("Seq1HPButtonOnTv").GetComponent<Text>();
		HighPassSeq1On = GameObject.Find("HighPassSeq1On").GetComponent<Button>();

		Seq1EchoDelay = GameObject.Find("Seq1EchoDelay").GetComponent<Slider>();
		Seq1EchoDelayTv = GameObject.Find("Seq1EchoDelayTv").GetComponent<Text>();

		Seq1DecayRatio = GameObject.Find("Seq1DecayRatio").GetComponent<Slider>();
		Seq1DecayRatioTv = GameObject.Find("Seq1DecayRatioTv").GetComponent<Text>();

		Seq1WetMix = GameObject.Find("Seq1WetMix").GetComponent<Slider>();
		Seq1WetMixTv = GameObject.Find("Seq1WetMixTv").GetComponent<Text>();

		Seq1DryMix = GameObject.Find("Seq1DryMix").GetComponent<Slider>();
		Seq1DryMixTv = GameObject.Find("Seq1DryMixTv").GetComponent<Text>();

		Seq1EchoButtonOnTv = GameObject.Find("Seq1EchoButtonOnTv").GetComponent<Text>();
		EchoSeq1On = GameObject.Find("EchoSeq1On").GetComponent<Button>();

		Seq1DistLevel = GameObject.Find("Seq1DistLevel").GetComponent<Slider>();
		Seq1DistLevelTv = GameObject.Find("Seq1DistLevelTv").GetComponent<Text>();

		Seq1DistButtonOnTv = GameObject.Find("Seq1DistButtonOnTv").GetComponent<Text>();
		DistortionSeq1On = GameObject.Find("DistortionSeq1On").GetComponent<Button>();

		Seq1ChorusDryMix = GameObject.Find("Seq1ChorusDryMix").GetComponent<Slider>();
		Seq1ChorusDryMixTv = GameObject.Find("Seq1ChorusDryMixTv").GetComponent<Text>();

		Seq1ChorusWetMix1 = GameObject.Find("Seq1ChorusWetMix1").GetComponent<Slider>();
		Seq1ChorusWetMix1Tv = GameObject.Find("Seq1ChorusWetMix1Tv").GetComponent<Text>();

		Seq1ChorusWetMix2 = GameObject.Find("Seq1ChorusWetMix2").GetComponent<Slider>();
		Seq1ChorusWetMix2Tv = GameObject.Find("Seq1ChorusWetMix2Tv").GetComponent<Text>();

		Seq1ChorusWetMix3 = GameObject.Find("Seq1ChorusWetMix3").GetComponent<Slider>();
		Seq1ChorusWetMix3Tv = GameObject.Find("Seq1ChorusWetMix3Tv").GetComponent<Text>();

		Seq1ChorusDelay = GameObject.Find("Seq1ChorusDelay").GetComponent<Slider>();
		Seq1ChorusDelayTv = GameObject.Find("Seq1ChorusDelayTv").GetComponent<Text>();

		Seq1ChorusRate = GameObject.Find("Seq1ChorusRate").GetComponent<Slider>();
		Seq1ChorusRateTv = GameObject.Find("Seq1ChorusRateTv").GetComponent<Text>();

		Seq1ChorusDepth = GameObject.Find("Seq1ChorusDepth").GetComponent<Slider>();
		Seq1ChorusDepthTv = GameObject.Find("Seq1ChorusDepthTv").GetComponent<Text>();

		ChorusSeq1On = GameObject.Find("ChorusSeq1On").GetComponent<Button>();
		Seq1ChorusButtonOnTv = GameObject.Find("Seq1ChorusButtonOnTv").GetComponent<Text>();
		
		// The two reverb preset buttons are found as Reverb1Seq1 and Reverb2Seq1.
		ReverbSeq1Set1 = GameObject.Find("Reverb1Seq1").GetComponent<Button>();
		ReverbSeq1Set2 = GameObject.Find("Reverb2Seq1").GetComponent<Button>();
		
		// The sequencer panel, record info and menu panel Animators are stored for use by the
		// handlers.
		Sequencer1Animator = GameObject.Find("SequencerPanel").GetComponent<Animator>();
		RecordinfoAnimator = GameObject.Find("Recordinfo").GetComponent<Animator>();
		MenuPanelAnimator = GameObject.Find("MenuPanel").GetComponent<Animator>();
		
		// Track 1 is resolved inline above. Tracks 2 to 12 are resolved through these calls, which
		// all run before the slider listener calls.
		installSequencer2();
		installSequencer3();
		installSequencer4();
		installSequencer5();
		installSequencer6();
		installSequencer7();
		installSequencer8();
		installSequencer9();
		installSequencer10();
		installSequencer11();
		installSequencer12();



		// Slider listeners are attached for all twelve tracks, in track order, once their objects
		// have been found.
		SliderListeners();
		SliderListeners2();
		SliderListeners3();
		SliderListeners4();
		SliderListenersSeq5();
		SliderListenersSeq6();
		SliderListenersSeq7();
		SliderListenersSeq8();
		SliderListenersSeq9();
		SliderListenersSeq10();
		SliderListenersSeq11();
		SliderListenersSeq12();

		// Sources 2 to 12 are fetched only here, after the install and listener calls but before
		// the tempo and start calls, so those later calls can use them. AudioSource1 was fetched
		// earlier.
		AudioSource2 = GameObject.Find("AudioSource2").GetComponent<AudioSource>();

		AudioSource3 = GameObject.Find("AudioSource3").GetComponent<AudioSource>();

		AudioSource4 = GameObject.Find("AudioSource4").GetComponent<AudioSource>();

		AudioSource5 = GameObject.Find("AudioSource5").GetComponent<AudioSource>();

		AudioSource6 = GameObject.Find("AudioSource6").GetComponent<AudioSource>();

		AudioSource7 = GameObject.Find("AudioSource7").GetComponent<AudioSource>();

		AudioSource8 = GameObject.Find("AudioSource8").GetComponent<AudioSource>();

		AudioSource9 = GameObject.Find("AudioSource9").GetComponent<AudioSource>();

		AudioSource10 = GameObject.Find("AudioSource10").GetComponent<AudioSource>();

		AudioSource11 = GameObject.Find("AudioSource11").GetComponent<AudioSource>();

		AudioSource12 = GameObject.Find("AudioSource12").GetComponent<AudioSource>();

		// Tempo setup runs once per track, always before any StartSequencer call.
		BPMDegerleriniAyarla();
		BPMDegerleriniAyarla2();
		BPMDegerleriniAyarla3();
		BPMDegerleriniAyarla4();
		BPMDegerleriniAyarla5();
		BPMDegerleriniAyarla6();
		BPMDegerleriniAyarla7();
		BPMDegerleriniAyarla8();
		BPMDegerleriniAyarla9();
		BPMDegerleriniAyarla10();
		BPMDegerleriniAyarla11();
		BPMDegerleriniAyarla12();

		// The twelve sequencers are started in track order, after tempo setup.
		StartSequencer1();
		StartSequencer2();
		StartSequencer3();
		StartSequencer4();
		StartSequencer5();
		StartSequencer6();
		StartSequencer7();
		StartSequencer8();
		StartSequencer9();
		StartSequencer10();
		StartSequencer11();
		StartSequencer12();


		// The panel has to be found while it is still active, because Find skips inactive objects.
		// The stored reference is what lets other code show it again after SetActive(false).
		QuitPanel = GameObject.Find("QuitPanel");
		QuitPanel.SetActive(false);

		RatePanel = GameObject.Find("RatePanel");
		RatePanel.SetActive(false);
		// GetComponent still works on an object that has just been deactivated, so the Animator is
		// fetched after hiding RatePanel.
		RatePanelAnimator = RatePanel.GetComponent<Animator>();

		// Like the panels, infoText is found while active and then hidden.
		infoText = GameObject.Find("infoText");
		infoText.SetActive(false);

		// RecordsMenu is only looked up here, not hidden.
		RecordsMenu = GameObject.Find("RecordsMenu");


		// Sound pack panel and custom section setup run before samples are loaded.
		installSounPackPanelElements ();
		installCustomSectionElements ();

		LOADSAMPLES ();

		// Ads are only set up when PURCHASE is false.
		if(!PURCHASE){
			
			// An interstitial is requested only when the saved RateOfferisDone flag is exactly 1.
			// MobFoxAd runs for every non-purchased session.
			if (RateOfferisDone == 1) {
				RequestInterstitial ();
			}

			MobFoxAd();

		}

		// The splash-hide timer is started last, after all setup, sample loading and ad calls.
		TimerHandlerForSplashHide();
	}


}

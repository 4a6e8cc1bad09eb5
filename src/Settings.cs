/*
 * Binds six settings sliders to values kept in PlayerPrefs: bass and treble sensitivity, bass and
 * treble height, a global scale and a bar count. Start finds each slider and its label by
 * GameObject name, attaches the listeners, then loads the saved values into the sliders and
 * labels. The listeners only update fields and labels. Nothing is saved until ApplyNewValues or
 * Reset writes PlayerPrefs and reloads scene index 0 after 0.1 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using UnityEngine.EventSystems;

using UnityEngine.SceneManagement;

using UnityEngine.UI;


/// <summary>
/// Settings.
/// </summary>
public class Settings : MonoBehaviour {


	private Slider BassSensibilitySlider;
	private Slider TrebleSensibilitySlider;
	private Slider BassHeightSlider;
	private Slider TrebleHeightSlider;
	private Slider GlobalScaleSlider;
	private Slider SoundBarsSlider;


	private Text BassSensibilitySliderTv;
	private Text TrebleSensibilitySliderTv;
	private Text BassHeightSliderTv;
	private Text TrebleHeightSliderTv;
	private Text GlobalScaleSliderTv;
	private Text SoundBarsSliderTv;


	/// <summary>
	/// Working copies shown on the labels. They reach PlayerPrefs only through ApplyNewValues or
	/// Reset.
	/// </summary>
	private int BassSensibility;
	private int TrebleSensibility;
	private int SoundBarQty;
	private float BassHeight;
	private float TrebleHeight;
	private float GlobalScale;






	/// <summary>
	/// Start this instance.
	/// </summary>
	void Start () {
		// Lookups are by exact GameObject name. If the object is missing, Find returns null and
		// the GetComponent call throws.
		BassSensibilitySlider = GameObject.Find("BassSensibilitySlider").GetComponent<Slider>();
		BassSensibilitySliderTv = GameObject.Find("BassSensibilitySliderTv").GetComponent<Text>();

		TrebleSensibilitySlider = GameObject.Find("TrebleSensibilitySlider").GetComponent<Slider>();
		TrebleSensibilitySliderTv = GameObject.Find("TrebleSensibilitySliderTv").GetComponent<Text>();

		BassHeightSlider = GameObject.Find("BassHeightSlider").GetComponent<Slider>();
		BassHeightSliderTv = GameObject.Find("BassHeightSliderTv").GetComponent<Text>();

		TrebleHeightSlider = GameObject.Find("TrebleHeightSlider").GetComponent<Slider>();
		TrebleHeightSliderTv = GameObject.Find("TrebleHeightSliderTv").GetComponent<Text>();

		GlobalScaleSlider = GameObject.Find("GlobalScaleSlider").GetComponent<Slider>();
		GlobalScaleSliderTv = GameObject.Find("GlobalScaleSliderTv").GetComponent<Text>();

		SoundBarsSlider = GameObject.Find("SoundBarsSlider").GetComponent<Slider>();
		SoundBarsSliderTv = GameObject.Find("SoundBarsSliderTv").GetComponent<Text>();

		// Listeners are attached before GetAndSetValues sets the sliders. Each assignment that
		// changes a slider fires its listener, which rewrites the field from the clamped slider
		// value and, for the bar count, rounds it up to even.
		SliderListeners();
		GetAndSetValues();
	}





	/// <summary>
	/// Adds the slider value listeners.
	/// </summary>
	private void SliderListeners(){

		BassSensibilitySlider.onValueChanged.AddListener(delegate (float value) {

			// Reads the slider rather than the callback argument and truncates toward zero, so
			// 56.9 becomes 56.
			int bassSensibilityNew = (int)BassSensibilitySlider.value;

			BassSensibility = bassSensibilityNew;

			BassSensibilitySliderTv.text = bassSensibilityNew.ToString();

		});

		TrebleSensibilitySlider.onValueChanged.AddListener(delegate (float value) {
			int trebleSensibilityNew = (int)TrebleSensibilitySlider.value;

			TrebleSensibility = trebleSensibilityNew;

			TrebleSensibilitySliderTv.text = trebleSensibilityNew.ToString();
		});

		BassHeightSlider.onValueChanged.AddListener(delegate (float value) {
			float bassHeightNew = BassHeightSlider.value;

			BassHeight = bassHeightNew;

			BassHeightSliderTv.text = bassHeightNew.ToString("0.0");
		});

		TrebleHeightSlider.onValueChanged.AddListener(delegate (float value) {
			float trebleHeightNew = TrebleHeightSlider.value;

			TrebleHeight = trebleHeightNew;

			TrebleHeightSliderTv.text = trebleHeightNew.ToString("0.0");
		});

		GlobalScaleSlider.onValueChanged.AddListener(delegate (float value) {
			float globalScaleNew = GlobalScaleSlider.value;

			GlobalScale = globalScaleNew;

			GlobalScaleSliderTv.text = globalScaleNew.ToString("0.0");
		});

		SoundBarsSlider.onValueChanged.AddListener(delegate (float value) {
			int soundBarsNew = (int)SoundBarsSlider.value;
			// Odd counts round up to the next even number: 7 becomes 8, and 50 stays 50.
			if (soundBarsNew % 2 != 0) {
				soundBarsNew = soundBarsNew + 1;
			}

			SoundBarQty = soundBarsNew;

			SoundBarsSliderTv.text = soundBarsNew.ToString();
		});

	}


	/// <summary>
	/// Saves the working fields, not the slider positions, then reloads. Values left untouched
	/// since Start are saved as they were loaded.
	/// </summary>
	public void ApplyNewValues(){

		//// Kaydediyoruz yeni floatları ////
		PlayerPrefs.SetInt ("BassSensibility", BassSensibility);
		PlayerPrefs.SetInt ("TrebleSensibility", TrebleSensibility);

		PlayerPrefs.SetFloat("BassHeight", BassHeight);
		PlayerPrefs.SetFloat("TrebleHeight", TrebleHeight);
		PlayerPrefs.SetFloat("GlobalScale", GlobalScale);

		PlayerPrefs.SetInt("SoundBarQty", SoundBarQty);

		StartCoroutine (ReloadScene (0.1f));
	}


	/// <summary>
	/// Writes fixed defaults to the fields and to PlayerPrefs without moving the sliders, because
	/// the reload that follows runs Start again and reads them back.
	/// </summary>
	public void Reset(){
		
		//// Kaydediyoruz yeni floatları ////
		BassSensibility = 56;
		PlayerPrefs.SetInt ("BassSensibility", BassSensibility);

		TrebleSensibility = 90;
		PlayerPrefs.SetInt ("TrebleSensibility", TrebleSensibility);

		BassHeight = 1.7f;
		PlayerPrefs.SetFloat("BassHeight", BassHeight);

		TrebleHeight = 1.5f;
		PlayerPrefs.SetFloat("TrebleHeight", TrebleHeight);

		GlobalScale = 2.7f;
		PlayerPrefs.SetFloat("GlobalScale", GlobalScale);

		SoundBarQty = 50;
		PlayerPrefs.SetInt("SoundBarQty", SoundBarQty);

		StartCoroutine (ReloadScene (0.1f));
	}

	/// <summary>
	/// Missing keys read as 0 from PlayerPrefs, so a first run starts from zeros, before slider
	/// clamping, unless Reset has been called.
	/// </summary>
	public void GetAndSetValues(){


		// Alıyoruz oyundaki değerleri //
		BassSensibility = PlayerPrefs.GetInt ("BassSensibility");
		TrebleSensibility = PlayerPrefs.GetInt ("TrebleSensibility");

		BassHeight = PlayerPrefs.GetFloat ("BassHeight");
		TrebleHeight = PlayerPrefs.GetFloat ("TrebleHeight");

		GlobalScale = PlayerPrefs.GetFloat ("GlobalScale");

		SoundBarQty = PlayerPrefs.GetInt ("SoundBarQty");



		//// Eski kaydedilmiş değerleri sliderlara veriyoruz ////
		BassSensibilitySlider.value = BassSensibility;
		TrebleSensibilitySlider.value = TrebleSensibility;
		BassHeightSlider.value = BassHeight;
		TrebleHeightSlider.value = TrebleHeight;
		GlobalScaleSlider.value  = GlobalScale;
		// The labels below are written from the fields after these assignments, when the listeners
		// may already have replaced them with clamped or rounded values.
		SoundBarsSlider.value  = SoundBarQty;

		//// Eski kaydedilmiş değerleri texte veriyoruz ////
		BassSensibilitySliderTv.text = BassSensibility.ToString();
		TrebleSensibilitySliderTv.text = TrebleSensibility.ToString();
		BassHeightSliderTv.text = BassHeight.ToString("0.0");
		TrebleHeightSliderTv.text = TrebleHeight.ToString("0.0");
		GlobalScaleSliderTv.text = GlobalScale.ToString("0.0");
		SoundBarsSliderTv.text = SoundBarQty.ToString();
	}


	/// <summary>
	/// Loads build index 0 after the delay, which is not necessarily the scene currently open.
	/// </summary>
	IEnumerator ReloadScene(float time) {

		yield return new WaitForSeconds (time);

		SceneManager.LoadScene (0);
	}



}

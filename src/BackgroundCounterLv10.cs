/*
 * Runs an endless beat loop for the level backdrop, started from Awake. Each beat plays a camera
 * clip, sets the particle start color and replays BackgroundAnim. Some beats also switch the
 * gradient through MainGradientScript on MAINgameObject or restart mainAnim's FadeInOut clip. The
 * first three beats last 2.6 s and the next ten last 1.3 s, so one pass takes 7.8 + 13 = 20.8 s of
 * scaled game time before it repeats. The loop has no exit and ends only when this object is
 * deactivated or destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class BackgroundCounterLv10 : MonoBehaviour {
	public Animation BackgroundAnim;
	public ParticleSystem mainParticles;
	public GameObject MAINgameObject;
	public Animation mainAnim;
	public Animation CameraAnim;
	/// <summary>
	/// Each color defaults to red until it is set in the Inspector, and every beat copies one of
	/// them into the particle start color.
	/// </summary>
	public Color blueColor = Color.red;
	public Color greenColor = Color.red;
	public Color yellowColor = Color.red;
	public Color redColor = Color.red;
	public Color purpleColor = Color.red;
	public Color whiteColor = Color.red;
	public Color blackColor = Color.red;



	// Use this for initialization
	void Awake () 
	{
		
		StartCoroutine (WaveEnum ());
	}
	
	/// <summary>
	/// Each change takes effect at the start of a beat, before that beat's wait, so the first
	/// beat's purple and CameraTiltDown1 stay on screen for 2.6 s.
	/// </summary>
	IEnumerator WaveEnum () {

		while (true) 
		{
			CameraAnim.Play("CameraTiltDown1");
			mainParticles.startColor = purpleColor;
			BackgroundAnim.Play();

			yield return new WaitForSeconds (2.6f);
			CameraAnim.Play("CameraWubWub2");

			mainParticles.startColor = blueColor;

			// GetComponent runs on every gradient switch, so MAINgameObject must carry a
			// MainGradientScript or this call throws a NullReferenceException.
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();

			BackgroundAnim.Play();
			yield return new WaitForSeconds (2.6f);

			CameraAnim.Play("CameraTiltUp1");

			mainParticles.startColor = purpleColor;

			BackgroundAnim.Play();

			MAINgameObject.GetComponent<MainGradientScript>().PurpleGradient();
			yield return new WaitForSeconds (2.6f);
			// From this beat on, each wait halves to 1.3 s and each beat also restarts the
			// FadeInOut clip.
			CameraAnim.Play("CameraWubWub2");
			mainParticles.startColor = greenColor;
			BackgroundAnim.Play();
			mainAnim.Play("FadeInOut");
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
			yield return new WaitForSeconds (1.3f);

			CameraAnim.Play("CameraTiltUp1");
			BackgroundAnim.Play();
			mainAnim.Play("FadeInOut");
			mainParticles.startColor = blueColor;
			yield return new WaitForSeconds (1.3f);
			CameraAnim.Play("CameraWubWub2");
			BackgroundAnim.Play();
			mainParticles.startColor = purpleColor;
			mainAnim.Play("FadeInOut");
			MAINgameObject.GetComponent<MainGradientScript>().RedGradient();
			yield return new WaitForSeconds (1.3f);

			BackgroundAnim.Play();
			CameraAnim.Play("CameraTiltDown1");
			mainParticles.startColor = blueColor;
			mainAnim.Play("FadeInOut");
			yield return new WaitForSeconds (1.3f);
			CameraAnim.Play("CameraWubWub2");
			BackgroundAnim.Play();
			mainParticles.startColor = greenColor;
			mainAnim.Play("FadeInOut");
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
			yield return new WaitForSeconds (1.3f);
			CameraAnim.Play("CameraTiltUp1");
			BackgroundAnim.Play();
			mainParticles.startColor = blueColor;
			mainAnim.Play("FadeInOut");
			yield return new WaitForSeconds (1.3f);
			CameraAnim.Play("CameraWubWub2");
			mainParticles.startColor = greenColor;
			BackgroundAnim.Play();
			mainAnim.Play("FadeInOut");
			MAINgameObject.GetComponent<MainGradientScript>().GreenGradient();
			yield return new WaitForSeconds (1.3f);
			CameraAnim.Play("CameraTiltDown1");
			BackgroundAnim.Play();
			mainParticles.startColor = purpleColor;
			mainAnim.Play("FadeInOut");
			yield return new WaitForSeconds (1.3f);
			CameraAnim.Play("CameraWubWub2");
			BackgroundAnim.Play();
			mainAnim.Play("FadeInOut");
			MAINgameObject.GetComponent<MainGradientScript>().BlueGradient();
			mainParticles.startColor = blueColor;
			yield return new WaitForSeconds (1.3f);
			CameraAnim.Play("CameraWubWub");
			BackgroundAnim.Play();
			mainParticles.startColor = purpleColor;
			mainAnim.Play("FadeInOut");
			yield return new WaitForSeconds (1.3f);

		}
	}
}

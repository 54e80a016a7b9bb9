/*
 * Sets a particle system's start color from a saved choice when the scene starts. Start picks one
 * of twenty-one inspector colors by the PlayerPrefs value CurrentTrailColor, uses color01 in
 * practice mode instead, and, when RareCharacter is 1, also starts a coroutine that keeps cycling
 * through ten of the colors while this component runs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class AssignTrailColor : MonoBehaviour {


	public ParticleSystem particleSystem01; 


	/// <summary>
	/// All default to red until set in the scene; DisplayNumber decides which saved index reaches
	/// which field, and it is not always the field of the same number.
	/// </summary>
	public Color color00 = Color.red; 
	public Color color01 = Color.red;
	public Color color02 = Color.red;
	public Color color03 = Color.red; 
	public Color color04 = Color.red;
	public Color color05 = Color.red; 
	public Color color06 = Color.red;
	public Color color07 = Color.red; 
	public Color color08 = Color.red;
	public Color color09 = Color.red; 
	public Color color10 = Color.red;
	public Color color11 = Color.red; 
	public Color color12 = Color.red; 
	public Color color13 = Color.red;
	public Color color14 = Color.red; 
	public Color color15 = Color.red; 
	public Color color16 = Color.red; 
	public Color color17 = Color.red;
	public Color color18 = Color.red; 
	public Color color19 = Color.red; 
	public Color color20 = Color.red; 




	void Start () {

		// Practice mode skips both the saved choice and the rare cycle and uses color01.
		if (DashPlayer.inPractice == false) {
			DisplayNumber ();

			if (PlayerPrefs.GetInt ("RareCharacter", 0) == 1) {
				// StartCoroutine runs the coroutine up to its first yield at once, so color05
				// immediately replaces the color DisplayNumber just set.
				StartCoroutine (RareCharacter ());
			}


		} else {
			particleSystem01.startColor = color01; 
		}

	}







	/// <summary>
	/// Never returns: ten colors in the order 05, 10, 01, 09, 02, 08, 03, 07, 04, 06, one second
	/// apart, so one round takes ten seconds; it ends only when Unity stops it, as on disabling or
	/// destroying this object.
	/// </summary>
	IEnumerator RareCharacter () {

		while (true) {


			particleSystem01.startColor = color05; 
			yield return new WaitForSeconds (1f); 
			particleSystem01.startColor = color10;
			yield return new WaitForSeconds (1f); 	
			particleSystem01.startColor = color01;
			yield return new WaitForSeconds (1f); 
			particleSystem01.startColor = color09;
			yield return new WaitForSeconds (1f); 
			particleSystem01.startColor = color02;
			yield return new WaitForSeconds (1f); 
			particleSystem01.startColor = color08;
			yield return new WaitForSeconds (1f); 
			particleSystem01.startColor = color03;
			yield return new WaitForSeconds (1f); 
			particleSystem01.startColor = color07;
			yield return new WaitForSeconds (1f); 
			particleSystem01.startColor = color04;
			yield return new WaitForSeconds (1f); 
			particleSystem01.startColor = color06;

			yield return new WaitForSeconds (1f); 
		}

	}




	/// <summary>
	/// Maps the saved index to a color: 0 gives color01 and 1 gives color00, while 2 to 20 give the
	/// field of the same number; any value outside 0 to 20 leaves startColor as it was.
	/// </summary>
	public void DisplayNumber () {

		// Example: a stored 0, which is also the result when the key is missing, matches here and
		// sets color01; none of the later tests match.
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 0) {
			particleSystem01.startColor = color01; 
		}

		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 1) {
			particleSystem01.startColor = color00; 
		}

		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 2) {
			particleSystem01.startColor = color02; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 3) {
			particleSystem01.startColor = color03; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 4) {
			particleSystem01.startColor = color04; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 5) {
			particleSystem01.startColor = color05; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 6) {
			particleSystem01.startColor = color06; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 7) {
			particleSystem01.startColor = color07; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 8) {
			particleSystem01.startColor = color08; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 9) {
			particleSystem01.startColor = color09; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 10) {
			particleSystem01.startColor = color10; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 11) {
			particleSystem01.startColor = color11; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 12) {
			particleSystem01.startColor = color12; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 13) {
			particleSystem01.startColor = color13; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 14) {
			particleSystem01.startColor = color14; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 15) {
			particleSystem01.startColor = color15; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 16) {
			particleSystem01.startColor = color16; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 17) {
			particleSystem01.startColor = color17; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 18) {
			particleSystem01.startColor = color18; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 19) {
			particleSystem01.startColor = color19; 
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 20) {
			particleSystem01.startColor = color20; 
		}
	}
}

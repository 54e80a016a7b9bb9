/*
 * Tints a TrailRenderer's material from a saved choice when the scene starts. Start sets the
 * shader color property _TintColor to one of twenty-one inspector colors picked by the PlayerPrefs
 * value CurrentTrailColor, uses color01 in practice mode, and, when RareCharacter is 1, starts a
 * coroutine that keeps cycling ten of those colors. The selection rules match AssignTrailColor,
 * which applies them to a particle system's start color.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class AssignTrailColorWave : MonoBehaviour {


	/// <summary>
	/// Despite its name this is a TrailRenderer; every change goes through its material's
	/// _TintColor, so the trail's shader must have that property for a change to show.
	/// </summary>
	public TrailRenderer particleSystem01; 


	/// <summary>
	/// Defaults are red; the scene sets the real colors, and DisplayNumber decides which saved
	/// index reaches which field.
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

		// In practice mode the saved choice and the rare cycle are both skipped and color01 is
		// used.
		if (DashPlayer.inPractice == false) {
			DisplayNumber ();
			if (PlayerPrefs.GetInt ("RareCharacter", 0) == 1) {
				// StartCoroutine runs the coroutine up to its first yield at once, so color05
				// overwrites the tint DisplayNumber just applied.
				StartCoroutine (RareCharacter ());
			}


		} else {
			particleSystem01.material.SetColor("_TintColor", color01); 
		}

	}







	/// <summary>
	/// Never returns: sets ten colors in the order 05, 10, 01, 09, 02, 08, 03, 07, 04, 06, one
	/// second apart, then repeats; it ends only when Unity stops it, as on disabling or destroying
	/// this object.
	/// </summary>
	IEnumerator RareCharacter () {

		while (true) {


			particleSystem01.material.SetColor("_TintColor", color05); 
			yield return new WaitForSeconds (1f); 
			particleSystem01.material.SetColor("_TintColor", color10);
			yield return new WaitForSeconds (1f); 	
			particleSystem01.material.SetColor("_TintColor", color01);
			yield return new WaitForSeconds (1f); 
			particleSystem01.material.SetColor("_TintColor", color09);
			yield return new WaitForSeconds (1f); 
			particleSystem01.material.SetColor("_TintColor", color02);
			yield return new WaitForSeconds (1f); 
			particleSystem01.material.SetColor("_TintColor", color08);
			yield return new WaitForSeconds (1f); 
			particleSystem01.material.SetColor("_TintColor", color03);
			yield return new WaitForSeconds (1f); 
			particleSystem01.material.SetColor("_TintColor", color07);
			yield return new WaitForSeconds (1f); 
			particleSystem01.material.SetColor("_TintColor", color04);
			yield return new WaitForSeconds (1f); 
			particleSystem01.material.SetColor("_TintColor", color06);

			yield return new WaitForSeconds (1f); 
		}

	}




	/// <summary>
	/// Tests the saved index against each value 0 to 20 in turn; 0, the default for a missing key,
	/// picks color01 and 1 picks color00, while 2 to 20 pick the same-numbered field. A value
	/// outside 0 to 20 sets nothing and leaves the current tint.
	/// </summary>
	public void DisplayNumber () {

		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 0) {
			particleSystem01.material.SetColor("_TintColor", color01);
		}

		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 1) {
			particleSystem01.material.SetColor("_TintColor", color00);
		}

		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 2) {
			particleSystem01.material.SetColor("_TintColor", color02);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 3) {
			particleSystem01.material.SetColor("_TintColor", color03);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 4) {
			particleSystem01.material.SetColor("_TintColor", color04);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 5) {
			particleSystem01.material.SetColor("_TintColor", color05);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 6) {
			particleSystem01.material.SetColor("_TintColor", color06);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 7) {
			particleSystem01.material.SetColor("_TintColor", color07);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 8) {
			particleSystem01.material.SetColor("_TintColor", color08);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 9) {
			particleSystem01.material.SetColor("_TintColor", color09);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 10) {
			particleSystem01.material.SetColor("_TintColor", color10);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 11) {
			particleSystem01.material.SetColor("_TintColor", color11);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 12) {
			particleSystem01.material.SetColor("_TintColor", color12);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 13) {
			particleSystem01.material.SetColor("_TintColor", color13);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 14) {
			particleSystem01.material.SetColor("_TintColor", color14);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 15) {
			particleSystem01.material.SetColor("_TintColor", color15);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 16) {
			particleSystem01.material.SetColor("_TintColor", color16);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 17) {
			particleSystem01.material.SetColor("_TintColor", color17);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 18) {
			particleSystem01.material.SetColor("_TintColor", color18);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 19) {
			particleSystem01.material.SetColor("_TintColor", color19);
		}
		if (PlayerPrefs.GetInt ("CurrentTrailColor", 0) == 20) {
			particleSystem01.material.SetColor("_TintColor", color20);
		}
	}
}

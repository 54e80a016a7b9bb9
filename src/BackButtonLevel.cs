/*
 * Drives a customize canvas with a sixteen-page pager, a toggle between two animated objects and a
 * back action. SwitchFunc steps through object00 to object15 and calls PlusButton at two points in
 * each cycle. BackButton saves each Customize* selection whose static changedSomething flag is
 * set, refreshes both background displays at once, then destroys this canvas and loads a portrait
 * or landscape main canvas by the saved orientation.
 */
using UnityEngine;




public class BackButtonLevel : MonoBehaviour {


	public GameObject MAINCANVASgameObject;
	public GameObject A;
	public GameObject B;

	/// <summary>
	/// The page index, this canvas's own, so a rebuilt menu starts on its first page as its
	/// objects do.
	/// </summary>
	public int switchInt;
	public GameObject object00;
	public GameObject object01;
	public GameObject object02;
	public GameObject object03;
	public GameObject object04;
	public GameObject object05;
	public GameObject object06;
	public GameObject object07;
	public GameObject object08;
	public GameObject object09;
	public GameObject object10;
	public GameObject object11;
	public GameObject object12;
	public GameObject object13;
	public GameObject object14;
	public GameObject object15;


	/// <summary>
	/// Both are overwritten in BackButton by a tag search, so their inspector values are not used
	/// there.
	/// </summary>
	public GameObject colorBackground;
	public GameObject imageBackground;
	public GameObject GOgameObject;
	public Animation GOanim;
	public GameObject GO2gameObject;
	public Animation GO2anim;
	/// <summary>
	/// False until the first PlusButton call, which shows GO2gameObject and sets it true; each
	/// later call flips it.
	/// </summary>
	private bool plusBool = false;




	/// <summary>
	/// Advances the page and swaps exactly two objects, turning on the new page and off the one
	/// before it, so it relies on only the previous page being active. Example: from 15 it wraps to
	/// 0, calls PlusButton, then turns object00 on and object15 off.
	/// </summary>
	public void SwitchFunc () {

		// Keeps switchInt in 0 to 15; a value above 15 set in the inspector wraps straight to 0.
		if (switchInt < 15) {
			switchInt += 1;
		} else {
			switchInt = 0;

			PlusButton ();
		}
		if (switchInt == 00) {
			object00.SetActive (true);
			object15.SetActive (false);
		}	
		if (switchInt == 01) {
			object01.SetActive (true);
			object00.SetActive (false);

		}
		if (switchInt == 02) {
			object02.SetActive (true);
			object01.SetActive (false);
		}
		if (switchInt == 03) {
			object03.SetActive (true);
			object02.SetActive (false);
		}
		if (switchInt == 04) {
			object04.SetActive (true);
			object03.SetActive (false);
		}
		if (switchInt == 05) {
			object05.SetActive (true);
			object04.SetActive (false);
		}
		if (switchInt == 06) {
			object06.SetActive (true);
			object05.SetActive (false);
		}
		if (switchInt == 07) {
			object07.SetActive (true);
			object06.SetActive (false);
		}
		if (switchInt == 08) {
			object08.SetActive (true);
			object07.SetActive (false);
		}
		if (switchInt == 09) {
			object09.SetActive (true);
			object08.SetActive (false);
		}
		if (switchInt == 10) {
			object10.SetActive (true);
			object09.SetActive (false);
		}

		if (switchInt == 11) {
			object11.SetActive (true);
			object10.SetActive (false);
		}
		// With the wrap, PlusButton runs twice per sixteen steps, on reaching 12 and on returning
		// to 0, so the two objects swap back and forth each cycle.
		if (switchInt == 12) {

			PlusButton();

			object12.SetActive (true);
			object11.SetActive (false);
		}

		if (switchInt == 13) {
			object13.SetActive (true);
			object12.SetActive (false);
		}
		if (switchInt == 14) {
			object14.SetActive (true);
			object13.SetActive (false);
		}
		if (switchInt == 15) {
			object15.SetActive (true);
			object14.SetActive (false);
		}

	}

	public void PlusButton () {
		if (plusBool == false){
			GO2gameObject.SetActive(true);
			GO2anim.Play ();

			GOgameObject.SetActive(false);
			plusBool = true;

		} else {
			GOgameObject.SetActive(true);
			GOanim.Play ();
			GO2gameObject.SetActive(false);
			plusBool = false;

		}


	}


	/// <summary>
	/// Each key is written only when its customizer reports a change, so untouched items keep their
	/// stored values.
	/// </summary>
	public void BackButton() {

		if (CustomizeSign.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentSign", CustomizeSign.skinNumber);
		}

		if (CustomizeBattery.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentBattery", CustomizeBattery.skinNumber);
		}


		if (CustomizeBatterySlow.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentBatterySlow", CustomizeBatterySlow.skinNumber);
		}


		if (CustomizeBatterySpeed.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentBatterySpeed", CustomizeBatterySpeed.skinNumber);
		}


		if (CustomizeBatteryTeleport.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentBatteryTeleport", CustomizeBatteryTeleport.skinNumber);
		}


		if (CustomizeGravityBall.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentGravityBall", CustomizeGravityBall.skinNumber);
		}


		if (CustomizeJumpPad.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentJumpPad", CustomizeJumpPad.skinNumber);
		}


		if (CustomizeUpPortal.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentUpPortal", CustomizeUpPortal.skinNumber);
		}


		if (CustomizeDownPortal.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentDownPortal", CustomizeDownPortal.skinNumber);
		}

		if (CustomizeSpeedBoost01.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentSpeedBoost01", CustomizeSpeedBoost01.skinNumber);
		}

		if (CustomizeSpeedBoost02.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentSpeedBoost02", CustomizeSpeedBoost02.skinNumber);
		}

		if (CustomizeSpeedBoost03.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentSpeedBoost03", CustomizeSpeedBoost03.skinNumber);
		}

		if (CustomizeSpeedBoost04.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentSpeedBoost04", CustomizeSpeedBoost04.skinNumber);
		}



		if (CustomizeFloorImage.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentFloorImage", CustomizeFloorImage.skinNumber);
		}

		// The key is written before ChangeCharacter so the refreshed display reads the new value;
		// an object tagged Dangerous carrying AssignBackgroundImage must exist in the scene.
		if (CustomizeBackgroundImage.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentBackgroundImage", CustomizeBackgroundImage.skinNumber);
			imageBackground = GameObject.FindGameObjectWithTag("Dangerous");
			imageBackground.GetComponent<AssignBackgroundImage> ().ChangeCharacter ();

		}

		// Same order here: AssignBackgroundColor.ChangeCharacter reads CurrentBackgroundColor,
		// which must already hold the new index; the object is found by the tag Smelly.
		if (CustomizeBackgroundColor.changedSomething == true) {
			PlayerPrefs.SetInt ("CurrentBackgroundColor", CustomizeBackgroundColor.skinNumber);
			colorBackground = GameObject.FindGameObjectWithTag("Smelly");
			colorBackground.GetComponent<AssignBackgroundColor> ().ChangeCharacter ();

		}

		// Destroy takes effect at the end of the frame, so the rest of this method still runs.
		Destroy (MAINCANVASgameObject);


		// An orientation of 0, also the result when the key is missing, loads the portrait
		// maincanvas; any other value loads mainlandscapecanvas, both at the same fixed position
		// with this object's rotation.
		if (PlayerPrefs.GetInt("orientation") == 0) {
			
			GameObject prefab = Resources.Load("maincanvas") as GameObject;
			Instantiate (prefab, new Vector3 (0, 1.1f, -3.9f), transform.rotation);

		} else{

			GameObject prefab = Resources.Load("mainlandscapecanvas") as GameObject;
			Instantiate (prefab, new Vector3 (0, 1.1f, -3.9f), transform.rotation);

		}

	}
}

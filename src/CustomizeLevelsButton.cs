/*
 * Swaps the current canvas for the levelcustomize prefab. When CustomizeButtons,
 * CustomizeButtonsJetpack and CustomizeButtonsBoard all report canPlay, it first saves their skin
 * numbers and the outline color to PlayerPrefs; otherwise nothing is saved. Either way the canvas
 * is destroyed and the prefab is created at a fixed position.
 */
using UnityEngine;

using System;


using Array = System.Array;
using Random = UnityEngine.Random;

public class CustomizeLevelsButton : MonoBehaviour {


	public GameObject MAINCANVASgameObject;





	public void BackButton() {

		if (CustomizeButtons.canPlay == true && CustomizeButtonsJetpack.canPlay == true && CustomizeButtonsBoard.canPlay == true) {
			PlayerPrefs.SetInt ("CurrentCharacter", CustomizeButtons.skinNumber);


			PlayerPrefs.SetInt ("CurrentJetpack", CustomizeButtonsJetpack.skinNumber);

			PlayerPrefs.SetInt ("CurrentBoard", CustomizeButtonsBoard.skinNumber);

			PlayerPrefs.SetInt ("CurrentOutlineColor", CustomizeOutlineColor.skinNumber);



			Destroy(MAINCANVASgameObject);
			GameObject prefab = Resources.Load("levelcustomize") as GameObject;
			Instantiate (prefab, new Vector3(0, 1.1f, -3.9f), transform.rotation);
		}

		else {
			Destroy(MAINCANVASgameObject);
			GameObject prefab = Resources.Load("levelcustomize") as GameObject;
			Instantiate (prefab, new Vector3(0, 1.1f, -3.9f), transform.rotation);

		}

	}
}

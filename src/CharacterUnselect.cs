/*
 * Controls the customize screen's vehicle toggle and its exit back to the main menu. VehicleChange
 * switches between showing the spaceship set and the jetpack plus board set. MainMenu writes each
 * changed selection from the CustomizeButtons classes into PlayerPrefs, then replaces the current
 * canvas with a main canvas prefab chosen by orientation. When any of the five checked categories
 * cannot be played, the first press plays a sound and shows a warning. The next press exits and
 * saves only the selections that are allowed.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class CharacterUnselect : MonoBehaviour 
{
	public GameObject SpaceshipImage;
	public GameObject SpaceshipImageOutline;

	public GameObject BoardImage;
	public GameObject BoardImageOutline;
	public GameObject JetpackImage;
	public GameObject JetpackImageOutline;

	public GameObject JetpackGameObject;
	public GameObject BoardGameObject;
	public GameObject SpaceshipGameObject;

	public static int switchInt = 0;

	public GameObject object00;
	public GameObject object01;
	public GameObject object02;
	public GameObject object03;
	public GameObject object04;
	public GameObject object05;

	/// <summary>
	/// Starts at 1, so the first VehicleChange shows the spaceship set. Only 0 and 1 ever occur.
	/// </summary>
	private int vehicleInt = 1;

	public AudioSource source;

	public GameObject MAINCANVASgameObject;
	public GameObject TEXTgameObject;

	/// <summary>
	/// If the spaceship object starts inactive, activating it once lets its components run Awake
	/// and OnEnable. It is then hidden again until VehicleChange shows it.
	/// </summary>
	void Start()
	{
		SpaceshipGameObject.SetActive (true);
		SpaceshipGameObject.SetActive (false);
	}

	public void VehicleChange()
	{
		// 0 means the spaceship set is showing. This branch swaps back to the jetpack and board
		// and sets the value to 1.
		if (vehicleInt == 0) 
		{
			SpaceshipImage.SetActive (false);
			SpaceshipImageOutline.SetActive (false);
			SpaceshipGameObject.SetActive (false);
			JetpackGameObject.SetActive (true);
			JetpackImage.SetActive (true);
			JetpackImageOutline.SetActive (true);
			BoardGameObject.SetActive (true);
			BoardImage.SetActive (true);
			BoardImageOutline.SetActive (true);
			vehicleInt++;
		}
		else if(vehicleInt == 1)
		{
			SpaceshipImage.SetActive (true);
			SpaceshipImageOutline.SetActive (true);
			SpaceshipGameObject.SetActive (true);
			JetpackGameObject.SetActive (false);
			JetpackImage.SetActive (false);
			JetpackImageOutline.SetActive (false);
			BoardGameObject.SetActive (false);
			BoardImage.SetActive (false);
			BoardImageOutline.SetActive (false);
			vehicleInt = 0;
		}
	}

	public GameObject mainMusicGO;
	public AudioSource mainAudio;
	private bool canExit;

	public void MainMenu ()
	{
		// Only the character, jetpack, board, pet and spaceship canPlay flags are checked. Flag
		// and outline color choices are never blocked.
		if (CustomizeButtons.canPlay == true && CustomizeButtonsJetpack.canPlay == true && CustomizeButtonsBoard.canPlay == true && CustomizeButtonsPets.canPlay == true && CustomizeButtonsSpaceship.canPlay == true) 
		{
			// Only categories marked changedSomething are written, so untouched ones keep their
			// stored values.
			if (CustomizeButtonsPets.changedSomething) 
			{
				PlayerPrefs.SetInt ("CurrentPet", CustomizeButtonsPets.skinNumber);
			}
			if (CustomizeButtonsFlags.changedSomething) 
			{
				PlayerPrefs.SetInt ("CurrentFlag", CustomizeButtonsFlags.skinNumber);
			}
			if (CustomizeButtons.changedSomething) 
			{
				PlayerPrefs.SetInt ("CurrentCharacter", CustomizeButtons.skinNumber);
				// RareCharacter becomes 1 when the chosen character is rare or more than 95
				// characters are unlocked (for example 96). Otherwise it becomes 0.
				if (CustomizeButtons.rareCharacterBool || PlayerPrefs.GetInt ("CharactersUnlocked") > 95) {
					PlayerPrefs.SetInt ("RareCharacter", 1);
				} else {
					PlayerPrefs.SetInt ("RareCharacter", 0);
				}
			}
			if (CustomizeButtonsJetpack.changedSomething) 
			{
				PlayerPrefs.SetInt ("CurrentJetpack", CustomizeButtonsJetpack.skinNumber);
			}
			if (CustomizeButtonsBoard.changedSomething) 
			{
				PlayerPrefs.SetInt ("CurrentBoard", CustomizeButtonsBoard.skinNumber);
			}
			if (CustomizeButtonsSpaceship.changedSomething) 
			{
				PlayerPrefs.SetInt ("CurrentSpaceship", CustomizeButtonsSpaceship.skinNumber);
			}
			if (CustomizeOutlineColor.changedSomething) 
			{
				PlayerPrefs.SetInt ("CurrentOutlineColor", CustomizeOutlineColor.skinNumber);
			}

			// The old canvas is destroyed before the new one is created. The prefab is loaded by
			// name from Resources: "maincanvas" when orientation is 0, "mainlandscapecanvas" for
			// any other value.
			Destroy (MAINCANVASgameObject);
			if (PlayerPrefs.GetInt("orientation") == 0)
			{
				GameObject obj = Resources.Load ("maincanvas") as GameObject;
				Instantiate (obj, new Vector3 (0f, 1.1f, -3.9f), transform.rotation);
			}
			else
			{
				GameObject obj = Resources.Load ("mainlandscapecanvas") as GameObject;
				Instantiate (obj, new Vector3 (0f, 1.1f, -3.9f), transform.rotation);
			}
		}
		else if (canExit == false) 
		{
			canExit = true;
			source.Play ();
			// Requires an UnlockNumber component on TEXTgameObject.
			TEXTgameObject.GetComponent<UnlockNumber> ().CantPlay ();
		}
		else 
		{
			// Exit after the warning. Flag and outline color are saved if they changed; the other
			// categories are saved only when their canPlay is true, so blocked choices are
			// dropped. RareCharacter is not updated on this path.
			if (CustomizeButtonsFlags.changedSomething) 
			{
				PlayerPrefs.SetInt ("CurrentFlag", CustomizeButtonsFlags.skinNumber);
			}
			if (CustomizeOutlineColor.changedSomething) 
			{
				PlayerPrefs.SetInt ("CurrentOutlineColor", CustomizeOutlineColor.skinNumber);
			}
			if (CustomizeButtonsPets.changedSomething && CustomizeButtonsPets.canPlay == true) 
			{
				PlayerPrefs.SetInt ("CurrentPet", CustomizeButtonsPets.skinNumber);
			}
			if (CustomizeButtonsJetpack.changedSomething && CustomizeButtonsJetpack.canPlay == true) 
			{
				PlayerPrefs.SetInt ("CurrentJetpack", CustomizeButtonsJetpack.skinNumber);
			}
			if (CustomizeButtonsBoard.changedSomething && CustomizeButtonsBoard.canPlay == true) 
			{
				PlayerPrefs.SetInt ("CurrentBoard", CustomizeButtonsBoard.skinNumber);
			}
			if (CustomizeButtonsSpaceship.changedSomething && CustomizeButtonsSpaceship.canPlay == true) 
			{
				PlayerPrefs.SetInt ("CurrentSpaceship", CustomizeButtonsSpaceship.skinNumber);
			}
			if (CustomizeButtons.changedSomething && CustomizeButtons.canPlay == true) 
			{
				PlayerPrefs.SetInt ("CurrentCharacter", CustomizeButtons.skinNumber);
			}
			Destroy (MAINCANVASgameObject);
			if (PlayerPrefs.GetInt("orientation") == 0)
			{
				GameObject obj = Resources.Load ("maincanvas") as GameObject;
				Instantiate (obj, new Vector3 (0f, 1.1f, -3.9f), transform.rotation);
			}
			else
			{
				GameObject obj = Resources.Load ("mainlandscapecanvas") as GameObject;
				Instantiate (obj, new Vector3 (0f, 1.1f, -3.9f), transform.rotation);
			}
		}
	}
}

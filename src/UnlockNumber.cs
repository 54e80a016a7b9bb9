using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Shows the unlock requirement of the pet or ship shown on the character screen. The Text
/// component must be on the same GameObject. It is fetched on each call, because
/// CustomizeButtonsSpaceship calls this from its Awake, before this script's own Awake may have run.
/// </summary>
public class UnlockNumber : MonoBehaviour {

	/// <summary>
	/// Clears the requirement, for a free or unlocked pet or ship.
	/// </summary>
	public void TextNothing () {
		gameObject.GetComponent<Text> ().text = "";
	}

	/// <summary>
	/// Warns on the first exit with a locked choice shown; CharacterUnselect leaves on the next one.
	/// </summary>
	public void CantPlay () {
		gameObject.GetComponent<Text> ().text = "Locked! Pick an unlocked one or leave again.";
	}

	/// <summary>
	/// Pets 4 to 7 (Customize66 to Customize69) need "Level" 5, 10, 20 and 30.
	/// </summary>
	public void Customize66 () {
		gameObject.GetComponent<Text> ().text = "Reach Lv 5!";
	}

	public void Customize67 () {
		gameObject.GetComponent<Text> ().text = "Reach Lv 10!";
	}

	public void Customize68 () {
		gameObject.GetComponent<Text> ().text = "Reach Lv 20!";
	}

	public void Customize69 () {
		gameObject.GetComponent<Text> ().text = "Reach Lv 30!";
	}

	/// <summary>
	/// Pets 8 to 11 need 2, 5, 7 and 10 keys counted by CharacterKeysUnlockedText.
	/// </summary>
	public void Customize70 () {
		gameObject.GetComponent<Text> ().text = "Find 2 secret keys!";
	}

	public void Customize71 () {
		gameObject.GetComponent<Text> ().text = "Find 5 secret keys!";
	}

	public void Customize72 () {
		gameObject.GetComponent<Text> ().text = "Find 7 secret keys!";
	}

	public void Customize73 () {
		gameObject.GetComponent<Text> ().text = "Find 10 secret keys!";
	}

	/// <summary>
	/// Pets 12 to 15 need 2, 5, 7 and 10 keys counted by CharacterDemonKeysUnlockedText.
	/// </summary>
	public void Customize74 () {
		gameObject.GetComponent<Text> ().text = "Find 2 demon keys!";
	}

	public void Customize75 () {
		gameObject.GetComponent<Text> ().text = "Find 5 demon keys!";
	}

	public void Customize76 () {
		gameObject.GetComponent<Text> ().text = "Find 7 demon keys!";
	}

	public void Customize77 () {
		gameObject.GetComponent<Text> ().text = "Find 10 demon keys!";
	}

	/// <summary>
	/// Pets 16 to 24 need 20, 35, 50, 65, 70, 75, 80, 85 and 90 "CharactersUnlocked".
	/// </summary>
	public void Customize78 () {
		gameObject.GetComponent<Text> ().text = "Unlock 20 characters!";
	}

	public void Customize79 () {
		gameObject.GetComponent<Text> ().text = "Unlock 35 characters!";
	}

	public void Customize80 () {
		gameObject.GetComponent<Text> ().text = "Unlock 50 characters!";
	}

	public void Customize81 () {
		gameObject.GetComponent<Text> ().text = "Unlock 65 characters!";
	}

	public void Customize82 () {
		gameObject.GetComponent<Text> ().text = "Unlock 70 characters!";
	}

	public void Customize83 () {
		gameObject.GetComponent<Text> ().text = "Unlock 75 characters!";
	}

	public void Customize84 () {
		gameObject.GetComponent<Text> ().text = "Unlock 80 characters!";
	}

	public void Customize85 () {
		gameObject.GetComponent<Text> ().text = "Unlock 85 characters!";
	}

	public void Customize86 () {
		gameObject.GetComponent<Text> ().text = "Unlock 90 characters!";
	}

	/// <summary>
	/// Ships 1 to 9 need all five awards of level 1, 2, 3, 4, 5, 6, 11, 12 and 13, as
	/// CustomizeButtonsSpaceship checks them.
	/// </summary>
	public void Customize1001 () {
		gameObject.GetComponent<Text> ().text = "Get all 5 awards of Level 1!";
	}

	public void Customize1002 () {
		gameObject.GetComponent<Text> ().text = "Get all 5 awards of Level 2!";
	}

	public void Customize1003 () {
		gameObject.GetComponent<Text> ().text = "Get all 5 awards of Level 3!";
	}

	public void Customize1004 () {
		gameObject.GetComponent<Text> ().text = "Get all 5 awards of Level 4!";
	}

	public void Customize1005 () {
		gameObject.GetComponent<Text> ().text = "Get all 5 awards of Level 5!";
	}

	public void Customize1006 () {
		gameObject.GetComponent<Text> ().text = "Get all 5 awards of Level 6!";
	}

	public void Customize1007 () {
		gameObject.GetComponent<Text> ().text = "Get all 5 awards of Level 11!";
	}

	public void Customize1008 () {
		gameObject.GetComponent<Text> ().text = "Get all 5 awards of Level 12!";
	}

	public void Customize1009 () {
		gameObject.GetComponent<Text> ().text = "Get all 5 awards of Level 13!";
	}
}

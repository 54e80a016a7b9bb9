/*
 * On Start, turns the static CharacterBoxPick.randomInt into a saved unlock. Value n selects key
 * Unlock(44+n). If that key is 0, it is set to 1, the CharactersUnlocked counter rises by one and
 * txt2 shows the character name; otherwise txt2 shows a fixed duplicate text and nothing is saved.
 * Values outside 1 to 10 leave txt2 as authored, and CharacterBoxPick reads the same keys to pick
 * its sound but never writes them.
 */
using UnityEngine;
using UnityEngine.UI;
public class SlotMachineUnlocks : MonoBehaviour {

	public Text txt2;

	void Start () {
		if (CharacterBoxPick.randomInt == 1) {
			if (PlayerPrefs.GetInt ("Unlock45") == 0) {
				// A missing counter key reads as 0, so the first unlock stores 1.
				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);
				PlayerPrefs.SetInt ("Unlock45", 1);
				txt2.text = "Pixelton";
			}
			else{
				txt2.text = "( ͡° ͜ʖ ͡° )";
			}
		}
		if (CharacterBoxPick.randomInt == 2) {
			if (PlayerPrefs.GetInt ("Unlock46") == 0) {
				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);
				txt2.text = "Novabit";
				PlayerPrefs.SetInt ("Unlock46", 1);
			}
			else{
				txt2.text = "( ͡° ͜ʖ ͡° )";
			}
		}
		if (CharacterBoxPick.randomInt == 3) {
			if (PlayerPrefs.GetInt ("Unlock47") == 0) {
				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);
				PlayerPrefs.SetInt ("Unlock47", 1);
				txt2.text = "Quarko";
			}
			else{
				txt2.text = "( ͡° ͜ʖ ͡° )";
			}
		}
		if (CharacterBoxPick.randomInt == 4) {
			// Example: randomInt 4 with Unlock48 at 0 and CharactersUnlocked at 7 saves 8, sets
			// Unlock48 to 1 and shows PuzzleLoop. A later draw of 4 finds 1 and only shows the
			// duplicate text, so the counter never counts a character twice.
			if (PlayerPrefs.GetInt ("Unlock48") == 0) {
				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);
				PlayerPrefs.SetInt ("Unlock48", 1);
				txt2.text = "PuzzleLoop";
			}
			else{
				txt2.text = "( ͡° ͜ʖ ͡° )";
			}
		}
		if (CharacterBoxPick.randomInt == 5) {
			if (PlayerPrefs.GetInt ("Unlock49") == 0) {
				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);
				PlayerPrefs.SetInt ("Unlock49", 1);
				txt2.text = "Zephyro";
			}
			else{
				txt2.text = "( ͡° ͜ʖ ͡° )";
			}
		}
		if (CharacterBoxPick.randomInt == 6) {
			if (PlayerPrefs.GetInt ("Unlock50") == 0) {
				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);
				PlayerPrefs.SetInt ("Unlock50", 1);
				txt2.text = "Sprocket!";
			}
			else{
				txt2.text = "( ͡° ͜ʖ ͡° )";
			}
		}
		if (CharacterBoxPick.randomInt == 7) {
			if (PlayerPrefs.GetInt ("Unlock51") == 0) {
				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);
				PlayerPrefs.SetInt ("Unlock51", 1);
				txt2.text = "EmberVolt";
			}
			else{
				txt2.text = "( ͡° ͜ʖ ͡° )";
			}
		}
		if (CharacterBoxPick.randomInt == 8) {
			if (PlayerPrefs.GetInt ("Unlock52") == 0) {
				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);
				PlayerPrefs.SetInt ("Unlock52", 1);
				txt2.text = "CometRider";
			}
			else{
				txt2.text = "( ͡° ͜ʖ ͡° )";
			}
		}
		if (CharacterBoxPick.randomInt == 9) {
			if (PlayerPrefs.GetInt ("Unlock53") == 0) {
				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);
				PlayerPrefs.SetInt ("Unlock53", 1);
				txt2.text = "Glitchwing";
			}
			else{
				txt2.text = "( ͡° ͜ʖ ͡° )";
			}
		}
		if (CharacterBoxPick.randomInt == 10) {
			if (PlayerPrefs.GetInt ("Unlock54") == 0) {
				PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);
				PlayerPrefs.SetInt ("Unlock54", 1);
				txt2.text = "Vortexa";
			}
			else{
				txt2.text = "( ͡° ͜ʖ ͡° )";
			}
		}
	}
}

/*
 * Loads the name stored under the Character_Name PlayerPrefs key into a text label on Start;
 * CharacterField stores and shows each new name it is given.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterNameText : MonoBehaviour {

   public Text charText;
   private string charName;
   public InputField inputField;

	void Start()
   {
		charName = PlayerPrefs.GetString("Character_Name");
      charText.text = charName;
	}


   public void CharacterField(string inputFieldString)
   {
      charName = inputFieldString;
      PlayerPrefs.SetString("Character_Name", charName);
      charText.text = charName;
   } //--- CharacterField



   /// <summary>
   /// Writes the held name back to PlayerPrefs without touching the label.
   /// </summary>
   public void CharName()
   {
      PlayerPrefs.SetString("Character_Name", charName);
   } //--- CharName




} //--- CharacterNameText

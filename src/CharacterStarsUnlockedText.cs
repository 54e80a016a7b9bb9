/*
 * Grants level points for unlocks on start and then shows the stored "Level" as "Lv N". Each of
 * fifteen blocks pairs an Unlock key with its own LevelNLevel guard key. When the unlock is 1 and
 * the guard is still 0, the block adds a fixed amount to "Level" and sets the guard to 1, so the
 * same unlock never pays out again on later starts. If every reward is granted, the total added is
 * 114.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterStarsUnlockedText : MonoBehaviour 
{
	public Text txt;

	void Start () 
	{
		// Worked example: Unlock6 is 1, Level1Level is 0 and Level is 3. Level becomes 5 and
		// Level1Level becomes 1, so the next start skips this block.
		if (PlayerPrefs.GetInt ("Level1Level") == 0 && PlayerPrefs.GetInt ("Unlock6") == 1) 
		{
			// The new value is read back from PlayerPrefs, so earlier blocks in this same pass add
			// up correctly.
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 2);
			// The guard is set right after the reward so the reward is added only once. Clearing
			// this key would grant it again.
			PlayerPrefs.SetInt ("Level1Level", 1);
		}
		if (PlayerPrefs.GetInt ("Level2Level") == 0 && PlayerPrefs.GetInt ("Unlock10") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 2);
			PlayerPrefs.SetInt ("Level2Level", 1);
		}
		if (PlayerPrefs.GetInt ("Level3Level") == 0 && PlayerPrefs.GetInt ("Unlock14") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 4);
			PlayerPrefs.SetInt ("Level3Level", 1);
		}
		if (PlayerPrefs.GetInt ("Level4Level") == 0 && PlayerPrefs.GetInt ("Unlock18") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 4);
			PlayerPrefs.SetInt ("Level4Level", 1);
		}
		if (PlayerPrefs.GetInt ("Level5Level") == 0 && PlayerPrefs.GetInt ("Unlock22") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 6);
			PlayerPrefs.SetInt ("Level5Level", 1);
		}
		if (PlayerPrefs.GetInt ("Level6Level") == 0 && PlayerPrefs.GetInt ("Unlock30") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 6);
			PlayerPrefs.SetInt ("Level6Level", 1);
		}
		if (PlayerPrefs.GetInt ("Level11Level") == 0 && PlayerPrefs.GetInt ("Unlock60") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 8);
			PlayerPrefs.SetInt ("Level11Level", 1);
		}
		if (PlayerPrefs.GetInt ("Level12Level") == 0 && PlayerPrefs.GetInt ("Unlock80") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 12);
			PlayerPrefs.SetInt ("Level12Level", 1);
		}
		if (PlayerPrefs.GetInt ("Level13Level") == 0 && PlayerPrefs.GetInt ("Unlock85") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 12);
			PlayerPrefs.SetInt ("Level13Level", 1);
		}
		if (PlayerPrefs.GetInt ("Level14Level") == 0 && PlayerPrefs.GetInt ("Unlock90") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 8);
			PlayerPrefs.SetInt ("Level14Level", 1);
		}
		// The blocks for levels 7 to 10 and 15 come after 11 to 14. The order does not change the
		// result, because each block only adds its own fixed amount.
		if (PlayerPrefs.GetInt ("Level7Level") == 0 && PlayerPrefs.GetInt ("Unlock35") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 10);
			PlayerPrefs.SetInt ("Level7Level", 1);
		}
		if (PlayerPrefs.GetInt ("Level8Level") == 0 && PlayerPrefs.GetInt ("Unlock39") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 10);
			PlayerPrefs.SetInt ("Level8Level", 1);
		}
		if (PlayerPrefs.GetInt ("Level9Level") == 0 && PlayerPrefs.GetInt ("Unlock43") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 10);
			PlayerPrefs.SetInt ("Level9Level", 1);
		}
		if (PlayerPrefs.GetInt ("Level10Level") == 0 && PlayerPrefs.GetInt ("Unlock57") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 10);
			PlayerPrefs.SetInt ("Level10Level", 1);
		}
		if (PlayerPrefs.GetInt ("Level15Level") == 0 && PlayerPrefs.GetInt ("Unlock96") == 1) 
		{
			PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 10);
			PlayerPrefs.SetInt ("Level15Level", 1);
		}

		// Shows the stored total, including any points that other code saved under "Level".
		txt.text = "Lv " + PlayerPrefs.GetInt ("Level");
	}
}

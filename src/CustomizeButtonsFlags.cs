/*
 * Cycles a static flag index over 60 values with left and right buttons, wrapping at both ends.
 * Awake restores the saved index and marks nothing changed; each press sets the change flag, plays
 * a scale animation, and refreshes both flag views and the number label.
 */
using UnityEngine;


public class CustomizeButtonsFlags : MonoBehaviour
{
	public GameObject MAINCHARACTERgameObject;
	public GameObject CHARACTERgameObject;
	public GameObject NUMBERgameObject;
	public Animation changeCharAnim;
	public static bool changedSomething = false;
	public static int 	skinNumber;                                                                    //flag Number.




    void Awake ()
    {
		changedSomething = false;
		skinNumber = PlayerPrefs.GetInt ("CurrentFlag");
		SkinsButton();
	}


	public void RightButton ()
	{
		changedSomething = true;
		// At 59 the index drops to -1, so the increment below wraps it to 0.
		if (skinNumber == 59)
		{
			skinNumber -= 60;
		}

		skinNumber ++;
		changeCharAnim.Play ("ScaleCharAnim");
		SkinsButton ();
		NUMBERgameObject.GetComponent<CharacterFlagNumber>().DisplayNumber();
	}


	public void LeftButton()
	{
		changedSomething = true;
		// At 0 the index rises to 60, so the decrement below wraps it to 59.
		if (skinNumber == 0)
		{
			skinNumber += 60;
		}

		skinNumber --;
		changeCharAnim.Play ("ScaleCharAnim");
		SkinsButton ();
		NUMBERgameObject.GetComponent<CharacterFlagNumber>().DisplayNumber();
	}
		

	public void SkinsButton()
	{
		MAINCHARACTERgameObject.GetComponent<CustomizeFlags>().ChangeCharacter();
		CHARACTERgameObject.GetComponent<CustomizeFlags>().ChangeCharacter();
	}

}

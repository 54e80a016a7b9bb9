/*
 * Backs four customization buttons, one each for boards, jetpacks, colors and hats. Each press
 * moves that category's static skinNumber on, saves it through PlayerPrefs and asks the matching
 * component on the assigned GameObject to redraw. The index is a static field on the *Image class,
 * so every instance of that class sees the new value at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomizeScript : MonoBehaviour
{
   
   /// <summary>
   /// Each object must carry its matching *Image component; otherwise GetComponent returns null and
   /// the refresh call throws.
   /// </summary>
   public GameObject BOARDSgameObject;
	public GameObject JETPACKSgameObject;
	public GameObject COLORSgameObject;
	public GameObject HATSgameObject;


	/// <summary>
	/// Each method steps a shared static index through 0 to 11, wrapping 11 back to 0, saves it at
	/// once under the key its *Image and *Customization scripts read, then refreshes its display.
	/// </summary>
	public void CustomizeBoard()
    {
    	  // For example, a press at 11 gives 0 and a press at 4 gives 5.
    	  if (BoardsImage.skinNumber == 11)
            {
                BoardsImage.skinNumber = 0;
            }
            else
            {
                BoardsImage.skinNumber = BoardsImage.skinNumber + 1;
            }
    	// SetInt writes to the PlayerPrefs cache, which reaches storage on PlayerPrefs.Save or a
    	// normal quit.
    	PlayerPrefs.SetInt ("CurrentBoard", BoardsImage.skinNumber);
    	
    	BOARDSgameObject.GetComponent<BoardsImage>().ChangeCustomize();
    }

    /// <summary>
    /// Follows the same wrap-around cycle as CustomizeBoard and saves under CurrentJetpack.
    /// </summary>
    public void CustomizeJetpack()
    {
    	  if (JetpacksImage.skinNumber == 11)
            {
                JetpacksImage.skinNumber = 0;
            }
            else
            {
                JetpacksImage.skinNumber = JetpacksImage.skinNumber + 1;
            }
    	PlayerPrefs.SetInt ("CurrentJetpack", JetpacksImage.skinNumber);
    	
    	JETPACKSgameObject.GetComponent<JetpacksImage>().ChangeCustomize();
    }

	 public void CustomizeColor()
    {
    	  if (ColorsImage.skinNumber == 11)
            {
                ColorsImage.skinNumber = 0;
            }
            else
            {
                ColorsImage.skinNumber = ColorsImage.skinNumber + 1;
            }
    	PlayerPrefs.SetInt ("CurrentColor", ColorsImage.skinNumber);
    	
    	COLORSgameObject.GetComponent<ColorsImage>().ChangeCustomize();
    }

     public void CustomizeHat()
    {
    	  if (HatsImage.skinNumber == 11)
            {
                HatsImage.skinNumber = 0;
            }
            else
            {
                HatsImage.skinNumber = HatsImage.skinNumber + 1;
            }
    	PlayerPrefs.SetInt ("CurrentHat", HatsImage.skinNumber);
    	
    	HATSgameObject.GetComponent<HatsImage>().ChangeCustomize();
    }



   
}

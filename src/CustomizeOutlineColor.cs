/*
 * Holds the chosen outline color index in the static skinNumber, loaded from the
 * CurrentOutlineColor PlayerPrefs key; RightButton advances it through 0 to 22 with wraparound,
 * then has the four preview objects' OutlineColorImageNumber reread it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class CustomizeOutlineColor : MonoBehaviour
{

    public GameObject CHARgameObject;
    public GameObject JETPACKgameObject;
    public GameObject BOARDgameObject;
    public GameObject SPACESHIPgameObject;

    public static int skinNumber = 0;
    public static bool changedSomething;




    void Awake()
    {
        changedSomething = false;
        skinNumber = PlayerPrefs.GetInt("CurrentOutlineColor");
    }




    public void RightButton()
    {
        changedSomething = true;

        // At 22 the value drops to -1, so the increment below wraps it to 0.
        if (skinNumber == 22)
        {
            skinNumber = skinNumber - 23;
        }

        skinNumber++;

        CHARgameObject.GetComponent<OutlineColorImageNumber>().DisplayNumber();
        JETPACKgameObject.GetComponent<OutlineColorImageNumber>().DisplayNumber();
        BOARDgameObject.GetComponent<OutlineColorImageNumber>().DisplayNumber();
        SPACESHIPgameObject.GetComponent<OutlineColorImageNumber>().DisplayNumber();
    }



    
}

/*
 * On Awake, caps the frame rate at 60 with vSync off and writes first-run defaults, each group
 * guarded by its own FirstTimer key. It then sets the screen orientation from the saved value and
 * copies saved skin indices into static fields of the customization button classes.
 */
using UnityEngine;



public class InitOptions : MonoBehaviour
{
    
    private void Awake()
    {
           // Unity ignores targetFrameRate while vSyncCount is nonzero, which is why vSync is
           // turned off next.
           Application.targetFrameRate = 60;
        QualitySettings.vSyncCount = 0;
        // Each FirstTimer key guards its own block, so a block runs on any device where only its
        // key is still 0.
        if(PlayerPrefs.GetInt("FirstTimer3")==0)
        {
        PlayerPrefs.SetInt("orientation",1);
			PlayerPrefs.SetInt("CurrentFloorImage",3);
        PlayerPrefs.SetInt("FirstTimer3",1);
        }
        
        if(PlayerPrefs.GetInt("FirstTimer2")==0)
        {
        PlayerPrefs.SetInt("showprogressbar",1);
        PlayerPrefs.SetInt("CurrentPracticeSong",1);
        PlayerPrefs.SetInt("FirstTimer2",1);
        }
        
        if(PlayerPrefs.GetInt("FirstTimer")==0)
        {
        PlayerPrefs.SetInt("orientation",1);
        PlayerPrefs.SetInt("FirstTimer",1);
        }
        // An unset count reads as 0 and is raised to 4; any nonzero count is left alone.
        if(PlayerPrefs.GetInt("CharactersUnlocked")==0)
        {
        PlayerPrefs.SetInt("CharactersUnlocked", 4);
        }
       // For example, a fresh install gets orientation 1 above and so becomes landscape-left; any
       // other value, including 0, gives portrait.
       if(PlayerPrefs.GetInt("orientation")==1)
        {
        Screen.orientation = ScreenOrientation.LandscapeLeft;
        }
        else 
        {
        Screen.orientation = ScreenOrientation.Portrait;
        }

        // GetInt returns 0 for missing keys, so a category with nothing saved starts at skin 0.
        CustomizeButtonsFlags.skinNumber = PlayerPrefs.GetInt("CurrentFlag");
        CustomizeButtonsPets.skinNumber = PlayerPrefs.GetInt ("CurrentPet");
        CustomizeButtons.skinNumber = PlayerPrefs.GetInt ("CurrentCharacter");
        CustomizeButtonsJetpack.skinNumber = PlayerPrefs.GetInt ("CurrentJetpack");
        CustomizeButtonsBoard.skinNumber = PlayerPrefs.GetInt ("CurrentBoard");
        CustomizeOutlineColor.skinNumber = PlayerPrefs.GetInt ("CurrentOutlineColor");
    }
}

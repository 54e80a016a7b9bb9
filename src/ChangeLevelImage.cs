/*
 * Holds seventeen inspector-assigned sprites and one target Image. Each of the seventeen public
 * methods takes no argument and puts its matching numbered sprite on the Image, so a UI event such
 * as a button's click can choose a level picture directly.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeLevelImage : MonoBehaviour
{

    /// <summary>
    /// Every LevelNImage method writes to this Image, so it must be assigned in the inspector or
    /// each call fails.
    /// </summary>
    public Image thisImage;
    /// <summary>
    /// Matched to the LevelNImage methods by number; an unassigned sprite clears the Image's sprite
    /// when its method is called.
    /// </summary>
    public Sprite level1;
	public Sprite level2;
	public Sprite level3;
	public Sprite level4;
	public Sprite level5;
	public Sprite level6;
	public Sprite level7;
	public Sprite level8;
	public Sprite level9;
	public Sprite level10;
	public Sprite level11;
	public Sprite level12;
	public Sprite level13;
	public Sprite level14;
	public Sprite level15;
	public Sprite level16;
	public Sprite level17;


    /// <summary>
    /// Each method only replaces the sprite and changes no other state, so calling it again gives
    /// the same result.
    /// </summary>
    public void Level1Image()
    {
        thisImage.sprite = level1;
    }

    public void Level2Image()
    {
        thisImage.sprite = level2;
    }
    
    public void Level3Image()
    {
        thisImage.sprite = level3;
    }
    
    public void Level4Image()
    {
        thisImage.sprite = level4;
    }
    
    public void Level5Image()
    {
        thisImage.sprite = level5;
    }
    
    public void Level6Image()
    {
        thisImage.sprite = level6;
    }
    
    public void Level7Image()
    {
        thisImage.sprite = level7;
    }
    
     public void Level8Image()
    {
        thisImage.sprite = level8;
    }
    
     public void Level9Image()
    {
        thisImage.sprite = level9;
    }
    
     public void Level10Image()
    {
        thisImage.sprite = level10;
    }
    
     public void Level11Image()
    {
        thisImage.sprite = level11;
    }
    
     public void Level12Image()
    {
        thisImage.sprite = level12;
    }
    
     public void Level13Image()
    {
        thisImage.sprite = level13;
    }
    
     public void Level14Image()
    {
        thisImage.sprite = level14;
    }
    
     public void Level15Image()
    {
        thisImage.sprite = level15;
    }
    
     public void Level16Image()
    {
        thisImage.sprite = level16;
    }
    
     public void Level17Image()
    {
        thisImage.sprite = level17;
    }



}

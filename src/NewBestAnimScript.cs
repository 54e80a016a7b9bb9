/*
 * On Awake, plays one of two animation clips chosen by the saved orientation; 0, including an
 * unset value, picks the first clip.
 */
using UnityEngine;

public class NewBestAnimScript : MonoBehaviour
{
    public Animation anim;
	
    private void Awake()
    {
        if (PlayerPrefs.GetInt("orientation") == 0)
        {
            anim.Play("NewUnlockAnimFinal");
        }
        else
        {
            anim.Play("NewUnlockAnimFinal2");
        }
    }
}

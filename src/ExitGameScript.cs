/*
 * Tracks an open exit prompt with a static flag that Awake sets and either button clears before
 * destroying the prompt object.
 */
using UnityEngine;

public class ExitGameScript : MonoBehaviour 
{
    public static bool inExit = false;

	private void Awake () 
    {
        inExit = true;
	}
	
	void Update ()
    {
	    
	}

    public void YesButton()
    {
        inExit = false;
        Destroy(this.gameObject);
        Application.Quit();
    }

    public void NoButton()
    {
        inExit = false;
        Destroy(this.gameObject);
    }
}

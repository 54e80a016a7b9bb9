using UnityEngine;
using UnityEngine.UI;

public class LastWaveText : MonoBehaviour 
{
    public Text txt;

	/// <summary>
	/// Sets the wave label only when Level8Bool is set; otherwise it is left untouched.
	/// </summary>
	void Start () 
    {
        if(Level8Script.Level8Bool)
        {
            txt.text = "Wave 15";
        }
	}
}

/*
 * At Start, sets the Text to a fixed two-line platform label.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameVersionText : MonoBehaviour 
{
    public Text txt;

	void Start () 
    {
        txt.text = "Android\nVersion";
	}
}

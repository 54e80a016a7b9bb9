/*
 * Swaps the texture of this object's renderer. Each public method puts one of four textures into
 * the material's _MainTex slot, and each does nothing while TSPlayer.inPractice is true.
 */
using UnityEngine;

public class ChangingBackground : MonoBehaviour {
  
    public Texture whiteTex;
    public Texture blackTex;
    public Texture redTex;
    public Texture purpleTex;

    public void whiteBackground()
    {
        // Reading Renderer.material gives this renderer its own material instance, so the swap
        // does not touch other objects that share the material.
        if(TSPlayer.inPractice == false)
        {
            GetComponent<Renderer>().material.SetTexture("_MainTex", whiteTex);
        }
    }

    public void redBackground()
    {
        if(TSPlayer.inPractice == false)
        {
            GetComponent<Renderer>().material.SetTexture("_MainTex", redTex);
        }
    }

    public void purpleBackground()
    {
        if(TSPlayer.inPractice == false)
        {
            GetComponent<Renderer>().material.SetTexture("_MainTex", purpleTex);
        }
    }

    public void blackBackground()
    {
        if(TSPlayer.inPractice == false)
        {
            GetComponent<Renderer>().material.SetTexture("_MainTex", blackTex);
        }
    }
}

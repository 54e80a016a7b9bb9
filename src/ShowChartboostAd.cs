/*
 * At start, loads a portrait or landscape canvas prefab from Resources, depending on the saved
 * "orientation" value, and instantiates it at a fixed position.
 */
using UnityEngine;

public class ShowChartboostAd : MonoBehaviour 
{
    void Start()
    {
        // 0, which is also the value for a key never saved, selects portrait; any other value
        // selects landscape.
        if (PlayerPrefs.GetInt("orientation") == 0)
        {
			GameObject go = Resources.Load("maincanvas") as GameObject;
			Instantiate(go, new Vector3(0,1.1f,-3.9f), transform.rotation);
		}
		
		else
		{
			GameObject go = Resources.Load("mainlandscapecanvas") as GameObject;
			Instantiate(go, new Vector3(0,1.1f,-3.9f), transform.rotation);
		}
			
    }
}

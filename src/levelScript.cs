/*
 * At start, adds one to a private counter when Level1Stars is saved as 1.
 */
using UnityEngine;



public class LevelScript : MonoBehaviour
{

    private int counter;


    private void Start()
    {
        if (PlayerPrefs.GetInt("Level1Stars") == 1)
            counter++;

    }

    private void Update()
    {

    }
}

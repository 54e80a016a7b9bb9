/*
 * Cycles the gradient on BackgroundGO through blue, green, yellow and red every 0.95 seconds
 * without end, so one round takes 3.8 seconds. The cycle is not started while
 * DashPlayer.inPractice is true.
 */
using UnityEngine;
using System.Collections;

public class ChangeBackgroundLv16 : MonoBehaviour
{

    public GameObject BackgroundGO;

    // Use this for initialization
    void Start()
    {
        if (DashPlayer.inPractice == false)
        {
            // The first gradient call runs inside Start itself, before the first wait.
            StartCoroutine(StartEnum());
        }
    }


    IEnumerator StartEnum()
    {
        while (true)
        {
            BackgroundGO.GetComponent<MainGradientScript>().BlueGradient();
            yield return new WaitForSeconds(.95f);
            BackgroundGO.GetComponent<MainGradientScript>().GreenGradient();
            yield return new WaitForSeconds(.95f);
            BackgroundGO.GetComponent<MainGradientScript>().YellowGradient();
            yield return new WaitForSeconds(.95f);
            BackgroundGO.GetComponent<MainGradientScript>().RedGradient();
            yield return new WaitForSeconds(.95f);
        }
    }
}

/*
 * Waits two seconds after the scene starts, then loads the scene at build index 1.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Delay : MonoBehaviour
{
    int num;

    // Use this for initialization
    private void Start()
    {
        num = 2;
        StartCoroutine(LoadLevel());
    }

    IEnumerator LoadLevel()
    {
        yield return new WaitForSeconds(num);
        SceneManager.LoadScene(1);
    }
}

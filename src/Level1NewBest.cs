/*
 * Spawns the NEWBEST prefab from Resources and parents it under MainCanvas, keeping its local
 * layout.
 */
using UnityEngine;

public class Level1NewBest : MonoBehaviour {
    public GameObject MainCanvas;
    public void NewBestFunc()
    {
        GameObject button = Resources.Load("NEWBEST") as GameObject;
        GameObject newButton = Instantiate(button, Vector3.zero, transform.rotation);
        newButton.transform.SetParent(MainCanvas.transform, false);
    }
}

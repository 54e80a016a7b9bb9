/*
 * Spins this object about its forward axis, 160 degrees per second by default.
 */
using UnityEngine;

public class CDeath160 : MonoBehaviour {
    public float speed = 160f;

    void Update()
    {
        transform.Rotate(Vector3.forward * speed * Time.deltaTime);
    }

}

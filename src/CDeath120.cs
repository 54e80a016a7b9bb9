/*
 * Spins this object about its forward axis at speed degrees per second.
 */
using UnityEngine;

public class CDeath120 : MonoBehaviour {
    public float speed = 120f;

    void Update()
    {
        transform.Rotate(Vector3.forward * speed * Time.deltaTime);
    }
}

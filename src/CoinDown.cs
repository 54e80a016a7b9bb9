/*
 * Each physics step, moves this object against its own up axis by the static camspeed, which every
 * instance shares.
 */
using UnityEngine;

public class CoinDown : MonoBehaviour {
    public static float camspeed = 0.25f;

     void FixedUpdate () {
        transform.localPosition -= transform.up * camspeed;
    }



    
}

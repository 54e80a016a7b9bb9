/*
 * Blends the Camera background back and forth between color1 and color2 every frame.
 */
using UnityEngine;


public class LogoChangeBackground : MonoBehaviour {

	public Color color1 = Color.red;
	public Color color2 = Color.red;
	private float duration = 3f;


	// Update is called once per frame
	void Update () {
		// PingPong over 3 s makes t rise from 0 to 1 and fall back. For example, at Time.time 4,
		// PingPong gives 2, so t ≈ 0.67.
		float t = Mathf.PingPong (Time.time, duration) / duration;
		GetComponent<Camera>().backgroundColor = Color.Lerp (color1, color2, t);
	}
}

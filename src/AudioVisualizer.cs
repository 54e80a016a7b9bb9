using UnityEngine;

/// <summary>
/// Holds five cube references, a spectrum array, a scale value of 20 and five magnitudes; the class
/// has no methods that use them.
/// </summary>
public class AudioVisualizer : MonoBehaviour
{
	public GameObject cube01;
	public GameObject cube02;
	public GameObject cube03;
	public GameObject cube04;
	public GameObject cube05;
	public float[] spec;
	public float juice = 20f;

	public float specMag01;
	public float specMag02;
	public float specMag03;
	public float specMag04;
	public float specMag05;
}

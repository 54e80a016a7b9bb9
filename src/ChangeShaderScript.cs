/*
 * Holds inspector references to a Shader and a Renderer, with no behavior.
 */
using UnityEngine;

public class ChangeShaderScript : MonoBehaviour {

	public Shader shader1;

	public Renderer rend;
}

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Applies the saved trail texture to the renderer's material.
/// </summary>
public class AssignTrailImage : MonoBehaviour {


	public Texture[] colorSprites;
	public Renderer rend;
	// Use this for initialization
	void Awake () {
		ChangeCharacter();

	}

	/// <summary>
	/// "CurrentTrail" must be a valid index into colorSprites, or the lookup throws.
	/// </summary>
	public void ChangeCharacter () {
		rend.material.mainTexture = colorSprites[PlayerPrefs.GetInt("CurrentTrail",0)];

	}
}

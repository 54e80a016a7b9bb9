/*
 * Gives an AudioSource one of ten clips, chosen by the saved CurrentMenuSong index, and starts it
 * when Awake runs. It uses the same key and 0 to 9 numbering as the menu animation picker.
 */
using UnityEngine;

public class AssignMenuSong : MonoBehaviour
{

	public AudioSource thisRenderer;
	public AudioClip clip00;
	public AudioClip clip01;
	public AudioClip clip02;
	public AudioClip clip03;
	public AudioClip clip04;
	public AudioClip clip05;
	public AudioClip clip06;
	public AudioClip clip07;
	public AudioClip clip08;
	public AudioClip clip09;	

	void Awake ()
	{
		DisplayNumber();
		// Play must come after DisplayNumber, so the clip that starts is the one just chosen.
		thisRenderer.Play();
	}
	
	public void DisplayNumber () 
	{
		// An unset key reads as 0 and picks clip00. A value outside 0 to 9 leaves whatever clip
		// the AudioSource already had, and that clip is what Play then starts.
		if (PlayerPrefs.GetInt("CurrentMenuSong") == 0) { thisRenderer.clip = clip00; }
		if (PlayerPrefs.GetInt("CurrentMenuSong") == 1) { thisRenderer.clip = clip01; }
		if (PlayerPrefs.GetInt("CurrentMenuSong") == 2) { thisRenderer.clip = clip02; }
		if (PlayerPrefs.GetInt("CurrentMenuSong") == 3) { thisRenderer.clip = clip03; }
		if (PlayerPrefs.GetInt("CurrentMenuSong") == 4) { thisRenderer.clip = clip04; }
		if (PlayerPrefs.GetInt("CurrentMenuSong") == 5) { thisRenderer.clip = clip05; }
		if (PlayerPrefs.GetInt("CurrentMenuSong") == 6) { thisRenderer.clip = clip06; }
		if (PlayerPrefs.GetInt("CurrentMenuSong") == 7) { thisRenderer.clip = clip07; }
		if (PlayerPrefs.GetInt("CurrentMenuSong") == 8) { thisRenderer.clip = clip08; }
		if (PlayerPrefs.GetInt("CurrentMenuSong") == 9) { thisRenderer.clip = clip09; }
	}
}

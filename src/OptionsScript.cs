/*
 * Drives the options menu. The sound, recording and orientation buttons write their state to
 * PlayerPrefs and swap their icons, and Start reads the same keys back so the icons match the
 * saved state. The nine screen functions pick a pending resolution, which is saved and applied
 * only when mainMenuButton or BackButton runs. The panel buttons swap which child panel is active
 * and set backBool, which tells BackButton whether to return to the main options panel or rebuild
 * the main-menu canvas. The first orientation change also grants an unlock.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class OptionsScript : MonoBehaviour {

	public GameObject X;
	public GameObject Y;
	public GameObject A;
	public GameObject B;
	public GameObject LeftBumper;
	public GameObject RightBumper;
	public GameObject StartButton;

	/// <summary>
	/// At most one of these nine flags is true at a time, because each screen function sets its own
	/// flag and clears the rest. All start false, so no resolution is applied until one is chosen.
	/// </summary>
	private bool screen01bool;
	private bool screen02bool;
	private bool screen03bool;
	private bool screen04bool;
	private bool screen05bool;
	private bool screen06bool;
	private bool screen07bool;
	private bool screen08bool;
	private bool screen09bool;

	public GameObject everyplayGameObject;
	public GameObject screenResGameObject;

	/// <summary>
	/// True while a sub-panel is showing; BackButton uses it to decide between going back to the
	/// main options panel and leaving for the main menu.
	/// </summary>
	private bool backBool;

	public GameObject SCREENRESgameObject;
	public GameObject SONGSgameObject;
	public GameObject SPECIALTHANKSgameObject;
	public GameObject MAINgameObject;

	public AudioSource audioSource;

	public GameObject MAINCANVASgameObject;

	public Sprite portraitSprite;
	public Sprite landscapeSprite;
	public Button orientationButton;
	private bool orientationBool;
	public Image images; 

	public Sprite audioON;
	public Sprite audioOFF;
	public Button audioButton;
	private bool soundOn;
	public Image images2;

	public Sprite eON;
	public Sprite eOFF;
	public Button everyplayButton;
	private bool everyplayOn;
	public Image images3; 

	/// <summary>
	/// Flips the sound state: a mute value of 1 means silenced, and AudioListener.pause stops or
	/// resumes all audio at once.
	/// </summary>
	public void audioBtn(){
		if (soundOn) {
			soundOn = false;
			images2.sprite = audioOFF;
			PlayerPrefs.SetInt ("mute", 1);
			AudioListener.pause = true;
		} else {
			soundOn = true;
			images2.sprite = audioON;
			AudioListener.pause = false;
			PlayerPrefs.SetInt ("mute", 0);
		}
	}

	/// <summary>
	/// Each screen function marks one resolution choice, and mainMenuButton and BackButton map it
	/// to an index. For example, screen05func leads to index 4, which is 1280x720 windowed.
	/// </summary>
	public void screen01func(){
		screen01bool = true;
		screen02bool = false;
		screen03bool = false;
		screen04bool = false;
		screen05bool = false; 
		screen06bool = false;
		screen07bool = false;
		screen08bool = false;
		screen09bool = false;
	}
	public void screen02func(){
		screen01bool = false;
		screen02bool = true;
		screen03bool = false;
		screen04bool = false;
		screen05bool = false; 
		screen06bool = false;
		screen07bool = false;
		screen08bool = false;
		screen09bool = false;
	}
	public void screen03func(){
		screen01bool = false;
		screen02bool = false;
		screen03bool = true;
		screen04bool = false;
		screen05bool = false; 
		screen06bool = false;
		screen07bool = false;
		screen08bool = false;
		screen09bool = false;
	}
	public void screen04func(){
		screen01bool = false;
		screen02bool = false;
		screen03bool = false;
		screen04bool = true;
		screen05bool = false; 
		screen06bool = false;
		screen07bool = false;
		screen08bool = false;
		screen09bool = false;
	}
	public void screen05func(){
		screen01bool = false;
		screen02bool = false;
		screen03bool = false;
		screen04bool = false;
		screen05bool = true; 
		screen06bool = false;
		screen07bool = false;
		screen08bool = false;
		screen09bool = false;
	}
	public void screen06func(){
		screen01bool = false;
		screen02bool = false;
		screen03bool = false;
		screen04bool = false;
		screen05bool = false; 
		screen06bool = true;
		screen07bool = false;
		screen08bool = false;
		screen09bool = false;
	}
	public void screen07func(){
		screen01bool = false;
		screen02bool = false;
		screen03bool = false;
		screen04bool = false;
		screen05bool = false; 
		screen06bool = false;
		screen07bool = true;
		screen08bool = false;
		screen09bool = false;
	}
	public void screen08func(){
		screen01bool = false;
		screen02bool = false;
		screen03bool = false;
		screen04bool = false;
		screen05bool = false; 
		screen06bool = false;
		screen07bool = false;
		screen08bool = true;
		screen09bool = false;

	}
	public void screen09func(){
		screen01bool = false;
		screen02bool = false;
		screen03bool = false;
		screen04bool = false;
		screen05bool = false; 
		screen06bool = false;
		screen07bool = false;
		screen08bool = false;
		screen09bool = true;

	}
	/// <summary>
	/// A recordgame value of 1 pairs with everyplayOn false and the eON icon, and 0 pairs with
	/// everyplayOn true and eOFF. Start uses the same pairing.
	/// </summary>
	public void EveryplayBtn(){

		if (everyplayOn) {
			everyplayOn = false;
			images3.sprite = eON;
			PlayerPrefs.SetInt ("recordgame", 1);
		} else {

			everyplayOn = true;
			images3.sprite = eOFF;
			PlayerPrefs.SetInt ("recordgame", 0);
		}

	}
	// Use this for initialization
	void Start () {
		backBool = false;
		// PlayerPrefs.GetInt returns 0 for a missing key, so a first launch gets everyplayOn true,
		// sound on and portrait.
		if(PlayerPrefs.GetInt("recordgame") == 1){
			everyplayOn = false;
			images3.sprite = eON; 
		}else{
			everyplayOn = true;
			images3.sprite = eOFF;
		}
		if(PlayerPrefs.GetInt("mute") == 1){
			soundOn = false;
			images2.sprite = audioOFF; 
		}else{
			soundOn = true;
			images2.sprite = audioON;
		}
		if(PlayerPrefs.GetInt("orientation") == 1){
			orientationBool = false;
			images.sprite = landscapeSprite; 
		}else{
			orientationBool = true;
			images.sprite = portraitSprite;
		}
	}

	public void DownloadMusic(){
		Application.OpenURL ("http://www.music-site.example/songs.html");
	}

	public void orientationBtn(){

		// Unlock26 reads 0 until the unlock is granted, so only orientation changes made before
		// that start the unlock. The toggle below still runs at once.
		if (PlayerPrefs.GetInt ("Unlock26") == 0) {
			StartCoroutine (orientationEnum());

		}

		// An orientation value of 1 means landscape and 0 means portrait; the same key picks which
		// canvas prefab the menu buttons load.
		if (orientationBool) {
			orientationBool = false;
			images.sprite = landscapeSprite; 
			PlayerPrefs.SetInt ("orientation", 1);
			Screen.orientation = ScreenOrientation.LandscapeLeft;
		} else {
			orientationBool = true;
			images.sprite = portraitSprite;
			PlayerPrefs.SetInt ("orientation", 0);
			Screen.orientation = ScreenOrientation.Portrait;
		}
	}

	public void TrophyRoom(){
		// Loads the scene by build index 2, so reordering the build settings changes which scene
		// opens.
		UnityEngine.SceneManagement.SceneManager.LoadScene (2);
	}

	/// <summary>
	/// After 0.2 seconds, plays the sound, shows the Unlock26 prefab on the main canvas, marks the
	/// unlock as granted and adds one to CharactersUnlocked.
	/// </summary>
	IEnumerator orientationEnum(){
		yield return new WaitForSeconds (0.2f);
		audioSource.Play ();

		GameObject prefab = Resources.Load ("Unlocks/Unlock26")as GameObject;
		GameObject instance = Instantiate (prefab, new Vector3 (0, 1.1f, -3.9f), this.transform.rotation);
		// Passing false keeps the prefab's local placement relative to the canvas instead of its
		// world placement.
		instance.transform.SetParent (MAINCANVASgameObject.transform, false);

		PlayerPrefs.SetInt ("Unlock26", 1);
		PlayerPrefs.SetInt ("CharactersUnlocked", PlayerPrefs.GetInt ("CharactersUnlocked") + 1);
	}

	/// <summary>
	/// Destroys the options canvas and spawns a portrait or landscape main canvas from Resources,
	/// chosen by the orientation key, then saves and applies any pending resolution choice.
	/// </summary>
	public void mainMenuButton(){
		Destroy (MAINCANVASgameObject);
		if (PlayerPrefs.GetInt ("orientation") == 0) {
			GameObject maincanvasObject = Resources.Load ("maincanvas")as GameObject;
			Instantiate (maincanvasObject, new Vector3 (0, 1.1f, -3.9f), this.transform.rotation);
		} else {
			GameObject maincanvasObject = Resources.Load ("mainlandscapecanvas")as GameObject;
			Instantiate (maincanvasObject, new Vector3 (0, 1.1f, -3.9f), this.transform.rotation);
		}

		//SCREEN RESOLUTION BUTTON
		if(screen01bool == true){
			// Index 0 is the only full-screen choice; indices 1 to 8 are windowed sizes, in the
			// same order as the screen functions.
			PlayerPrefs.SetInt ("ScreenResolution", 0);
			Screen.SetResolution (1920, 1080, true);
		}else if(screen02bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 1);
			Screen.SetResolution (640, 480, false);
		}else if(screen03bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 2);
			Screen.SetResolution (800, 600, false);
		}else if(screen04bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 3);
			Screen.SetResolution (1024, 768, false);
		}else if(screen05bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 4);
			Screen.SetResolution (1280, 720, false);
		}else if(screen06bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 5);
			Screen.SetResolution (1280, 960, false);
		}else if(screen07bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 6);
			Screen.SetResolution (1360, 768, false);
		}else if(screen08bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 7);
			Screen.SetResolution (1440, 900, false);
		}else if(screen09bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 8);
			Screen.SetResolution (1600, 900, false);
		}
	}
	
	/// <summary>
	/// Each panel button hides the main options panel and shows at most one sub-panel;
	/// HowToPlayButton hides all four and shows none.
	/// </summary>
	public void ScreenResBtn(){
		backBool = true;
		MAINgameObject.SetActive (false);
		SONGSgameObject.SetActive (false);
		SPECIALTHANKSgameObject.SetActive (false);
		SCREENRESgameObject.SetActive (true);
	}

	public void SongsButton(){
		backBool = true;
		MAINgameObject.SetActive (false);
		SONGSgameObject.SetActive (true);
		SPECIALTHANKSgameObject.SetActive (false);
		SCREENRESgameObject.SetActive (false);
	}
	public void SpecialThanksButton(){
		backBool = true;
		MAINgameObject.SetActive (false);
		SONGSgameObject.SetActive (false);
		SPECIALTHANKSgameObject.SetActive (true);
		SCREENRESgameObject.SetActive (false);
	}

	public void HowToPlayButton(){
		backBool = true;
		MAINgameObject.SetActive (false);
		SONGSgameObject.SetActive (false);
		SPECIALTHANKSgameObject.SetActive (false);
		SCREENRESgameObject.SetActive (false);
	}

	/// <summary>
	/// Saves and applies the pending resolution the same way mainMenuButton does. It then leaves
	/// for the main menu when no sub-panel is open, or otherwise just closes the sub-panel.
	/// </summary>
	public void BackButton(){
		//SCREEN RESOLUTION BUTTON
		if(screen01bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 0);
			Screen.SetResolution (1920, 1080, true);
		}else if(screen02bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 1);
			Screen.SetResolution (640, 480, false);
		}else if(screen03bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 2);
			Screen.SetResolution (800, 600, false);
		}else if(screen04bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 3);
			Screen.SetResolution (1024, 768, false);
		}else if(screen05bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 4);
			Screen.SetResolution (1280, 720, false);
		}else if(screen06bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 5);
			Screen.SetResolution (1280, 960, false);
		}else if(screen07bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 6);
			Screen.SetResolution (1360, 768, false);
		}else if(screen08bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 7);
			Screen.SetResolution (1440, 900, false);
		}else if(screen09bool == true){
			PlayerPrefs.SetInt ("ScreenResolution", 8);
			Screen.SetResolution (1600, 900, false);
		}

		if (backBool == false) {
			Destroy (MAINCANVASgameObject);

			if (PlayerPrefs.GetInt ("orientation") == 0) {
				GameObject maincanvasObject = Resources.Load ("maincanvas")as GameObject;
				Instantiate (maincanvasObject, new Vector3 (0, 1.1f, -3.9f), this.transform.rotation);
			} else {
				GameObject maincanvasObject = Resources.Load ("mainlandscapecanvas")as GameObject;
				Instantiate (maincanvasObject, new Vector3 (0, 1.1f, -3.9f), this.transform.rotation);
			}
		} else {
			// Clearing the flag here means the next Back press, made from the main options panel,
			// rebuilds the main-menu canvas.
			backBool = false;
		}

		// Both branches end with the main options panel active and all sub-panels hidden.
		SONGSgameObject.SetActive (false);
		SPECIALTHANKSgameObject.SetActive (false);
		SCREENRESgameObject.SetActive (false);
		MAINgameObject.SetActive (true);

	}
}

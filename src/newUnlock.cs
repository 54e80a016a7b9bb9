/*
 * At start, plays a medal animation for each tier whose threshold the stored HopHighscore is
 * above, so higher scores play every lower tier too.
 */
using UnityEngine;

public class newUnlock : MonoBehaviour {

    public Animation bronze;
    public Animation silver;
    public Animation gold;
    public Animation platinum;
    public Animation diamond;
    public Animation master;

	// Use this for initialization
    void Start () {//start the annimations of the medals if your highscore is high enough

        // The checks are strict: a score of 5 plays only bronze, 20 plays bronze, silver and gold,
        // and an unsaved score reads as 0 and plays none.
        if (PlayerPrefs.GetInt("HopHighscore") > 4) {
            bronze.Play();
        }
        if (PlayerPrefs.GetInt("HopHighscore") > 9) {
            silver.Play();
        }
        if (PlayerPrefs.GetInt("HopHighscore") > 19) {
            gold.Play();
        }
        if (PlayerPrefs.GetInt("HopHighscore") > 34) {
            platinum.Play();
        }
        if (PlayerPrefs.GetInt("HopHighscore") > 49) {
             diamond.Play();
        }
        if (PlayerPrefs.GetInt("HopHighscore") > 99) {
            master.Play();
        }
	}
}

/*
 * Writes an unlock requirement or price prompt into this object's Text. Awake caches the Text, and
 * each public method then replaces the whole text with one message. Calling any method before
 * Awake would hit a null txt.
 */
using UnityEngine;
using UnityEngine.UI;


public class ReqUnlockText : MonoBehaviour {

	Text txt;

	void Awake () {
		txt = gameObject.GetComponent<Text> ();
	}

	/// <summary>
	/// Only changes the text; no coin count is checked or spent here.
	/// </summary>
	public void NotEnoughFunc () {
		txt.text = "NOT ENOUGH COINS!";
	}

	public void Buy100Func () {
		txt.text = "Buy for 100 Coins?";
	}

	public void Buy250Func () {
		txt.text = "Buy for 250 Coins?";
	}

	public void Buy500Func () {
		txt.text = "Buy for 500 Coins?";
	}

	public void PlayedSlowMo () {
		// Example: with PlayedSlowMo saved as 12, the text reads Play SLOW MO 12/50 times!. An
		// unset key shows 0, and the count is not capped at 50.
		txt.text = "Play SLOW MO " + PlayerPrefs.GetInt ("PlayedSlowMo") + "/50 times!";
	}

	public void SlowHighscore1 () {
		txt.text = "Get a highscore of 5+ in SLOW MO!";
	}

	public void SlowHighscore2 () {
		txt.text = "Get a highscore of 25+ in SLOW MO!";
	}

	public void SlowHighscore3 () {
		txt.text = "Get a highscore of 50+ in SLOW MO!";
	}

	public void SlowHighscore4 () {
		txt.text = "Get a highscore of 250+ in SLOW MO!";
	}

	public void SlowHighscore5 () {
		txt.text = "Get a highscore of 1000+ in SLOW MO!";
	}

	public void SlowHighscore6 () {
		txt.text = "Get a highscore of 2000+ in SLOW MO!";
	}

	public void PlayedJump () {
		// Uses the same progress format as PlayedSlowMo, read from the PlayedJump key.
		txt.text = "Play JUMP " + PlayerPrefs.GetInt ("PlayedJump") + "/50 times!";
	}

	public void JumpHighscore1 () {
		txt.text = "Get a highscore of 5+ in JUMP!";
	}

	public void JumpHighscore2 () {
		txt.text = "Get a highscore of 10+ in JUMP!";
	}

	public void JumpHighscore3 () {
		txt.text = "Get a highscore of 20+ in JUMP!";
	}

	public void JumpHighscore4 () {
		txt.text = "Get a highscore of 35+ in JUMP!";
	}

	public void JumpHighscore5 () {
		txt.text = "Get a highscore of 50+ in JUMP!";
	}

	public void JumpHighscore6 () {
		txt.text = "Get a highscore of 100+ in JUMP!";
	}
		
		public void Level1DashComplete () {
			txt.text = "Complete Neon Lights!";
		}

		public void Level1DashPractice () {
			txt.text = "Beat Neon Lights in Practice Mode!";
		}

		public void Level1DashAttempt () {
			txt.text = "Beat Neon Lights in your 1st Attempt!";
		}

		/// <summary>
		/// This method and the next three all show the same secret-key text.
		/// </summary>
		public void Level2DashComplete () {
			txt.text = "Neon Lights - Find the secret key";
		}

		public void Level2DashPractice () {
			txt.text = "Neon Lights - Find the secret key";
		}

		public void Level2DashAttempt () {
			txt.text = "Neon Lights - Find the secret key";
		}

		public void Level1and2Full () {
			txt.text = "Neon Lights - Find the secret key";
		}
}

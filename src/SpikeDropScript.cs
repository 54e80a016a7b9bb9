/*
 * Plays the spike drop animation each time a Player-tagged collider enters this trigger.
 */
using UnityEngine;

public class SpikeDropScript : MonoBehaviour {

	public Animation spikeDropAnim;

	void OnTriggerEnter2D(Collider2D c)
	{
		if (c.tag == "Player")
		{
			spikeDropAnim.Play();
		}
	}

}

/*
 * When the player enters this 2D trigger outside practice, sets DashPlayer's secret key flag and
 * destroys the sprite.
 */
using UnityEngine;

public class SecretDemonKeyScript : MonoBehaviour {

	public GameObject spriteGO;

	void OnTriggerEnter2D(Collider2D c)
	{
		if (c.tag == "Player" && DashPlayer.inPractice == false)
		{
			DashPlayer.secretDemonKeyBool = true;
			Destroy (spriteGO);
		}
	}
}

/*
 * Holds an inspector reference to a pause GameObject and defines no behaviour.
 */
using UnityEngine;

public class RemovePauseScript : MonoBehaviour {

	public GameObject pauseGO;
}

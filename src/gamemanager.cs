/*
 * A single public timer, zero until something sets it.
 */
using UnityEngine;

public class gamemanager : MonoBehaviour {

	public float timer;
}

/*
 * Shows the Screamer texture with Sound while inside the trigger; hasPlayed is only set on exit,
 * so it fires for one visit.
 */
using UnityEngine;

[System.Serializable]
public class Screamer1 : MonoBehaviour {
	public GUITexture Screamer;
	public AudioClip Sound;
	public bool hasPlayed;
	
	public void Start () {
		Screamer.enabled = false;
	}
	
	public void OnTriggerEnter () {
		if (hasPlayed == false) {
			Screamer.enabled = true;
			audio.PlayOneShot (Sound);
		}
	}
	
	public void OnTriggerExit () {
		Screamer.enabled = false;
		hasPlayed = true;
	}
}

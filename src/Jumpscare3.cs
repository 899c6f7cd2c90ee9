/*
 * On first trigger entry replaces Girl with Ghost, plays Sound and, 1.5 s later, loads scene index
 * 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Jumpscare3 : MonoBehaviour {
	public GameObject Girl, Ghost;
	public AudioClip Sound;
	public bool hasPlayed;
	
	public void Start() {
		Girl.SetActive(true);
		Ghost.SetActive(false);
	}
	
	public IEnumerator OnTriggerEnter() {
		if (hasPlayed == false) {
			Girl.SetActive(false);
			Ghost.SetActive(true);
			audio.PlayOneShot(Sound);
			// Set before the wait so re-entering during the 1.5 s cannot start a second load.
			hasPlayed = true;
			
			yield return new WaitForSeconds(1.5f);
			
			Application.LoadLevel(1);
		}
	}
}

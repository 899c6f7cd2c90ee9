/*
 * On first trigger entry plays EndingVoice, reveals Screamer1 with Sound 15.5 s later, then loads
 * scene 2 after 2.5 s more.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Ending : MonoBehaviour {
	public GUITexture Screamer1;
	public AudioClip EndingVoice, Sound;
	public bool hasPlayed;
	
	public void Start () {
		Screamer1.enabled = false;
	}
	
	public IEnumerator OnTriggerEnter () {
		if (hasPlayed) yield break;
		// Set before the first wait so re-entries during the sequence stop at the check above.
		hasPlayed = true;
		audio.PlayOneShot(EndingVoice);
		yield return new WaitForSeconds(15.5f);
		Screamer1.enabled = true;
		audio.PlayOneShot(Sound);
		yield return new WaitForSeconds(2.5f);
		Application.LoadLevel(2);
	}
}

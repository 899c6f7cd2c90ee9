/*
 * Shows Girl for 0.6 s with Sound on the first trigger entry; Start keeps her hidden until then.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Jumpscare2 : MonoBehaviour {
	public GameObject Girl;
	public AudioClip Sound;
	public bool hasPlayed;
	
	public void Start () {
		Girl.SetActive(false);
	}
	
	public IEnumerator OnTriggerEnter () {
		if (hasPlayed == false) {
			Girl.SetActive(true);
			audio.PlayOneShot(Sound);
			hasPlayed = true;
			
			yield return new WaitForSeconds(0.6f);
			
			Girl.SetActive(false);
		}
	}
}

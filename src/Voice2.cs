/*
 * On first trigger entry plays Sound, then after 12 s shows Objectives and disables the BlockWay
 * collider, hiding Objectives 4 s later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Voice2 : MonoBehaviour {
	public GUITexture Objectives;
	public Collider BlockWay;
	public AudioClip Sound;
	public bool hasPlayed;
	
	public void Start () {
		Objectives.enabled = false;
		BlockWay.enabled = true;	
	}
	
	public IEnumerator OnTriggerEnter () {
		if (hasPlayed == false) {
			audio.PlayOneShot(Sound);
			// Set before waiting so entering again during the 16 s sequence does nothing.
			hasPlayed = true;
			
			yield return new WaitForSeconds(12);
			
			Objectives.enabled = true;
			BlockWay.enabled = false;

			yield return new WaitForSeconds(4);
			
			Objectives.enabled = false;
		}
	}
}

/*
 * On first trigger entry plays Sound and activates Wall, shows Objectives from 5 s to 9 s, then
 * enables the Voice2 component, which Start keeps disabled until then.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Voice1 : MonoBehaviour {
	public GameObject Wall;
	public GUITexture Objectives;
	public Voice2 Voice2;
	public AudioClip Sound;
	public bool hasPlayed;
	
	public void Start () {
		Wall.SetActive(false);
		Objectives.enabled = false;
		Voice2.enabled = false;
	}
	
	public IEnumerator OnTriggerEnter () {
		if (hasPlayed == false) {
			audio.PlayOneShot(Sound);
			hasPlayed = true;
			
			Wall.SetActive(true);
			
			yield return new WaitForSeconds(5);
			
			Objectives.enabled = true;
			
			yield return new WaitForSeconds(4);
			
			Objectives.enabled = false;
			Voice2.enabled = true;
		}
	}
}

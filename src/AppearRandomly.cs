/*
 * Hides three GUI textures, then flashes the first two for half a second each with Sound and shows
 * the third with Sound1 before quitting.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AppearRandomly : MonoBehaviour {
	public GUITexture Picture1, Picture2, Picture3;
	public AudioClip Sound, Sound1;
	
	public IEnumerator Start () {
		Picture1.enabled = false;
		Picture2.enabled = false;
		Picture3.enabled = false;
		yield return new WaitForSeconds(6);
		Picture1.enabled = true;
		audio.PlayOneShot(Sound);
		yield return new WaitForSeconds(0.5f);
		Picture1.enabled = false;
		yield return new WaitForSeconds(5);
		Picture2.enabled = true;
		audio.PlayOneShot(Sound);
		yield return new WaitForSeconds(0.5f);
		Picture2.enabled = false;
		yield return new WaitForSeconds(10);
		Picture3.enabled = true;
		audio.PlayOneShot(Sound1);
		yield return new WaitForSeconds(2);
		
		// Reached 24 s after Start begins: 6 + 0.5 + 5 + 0.5 + 10 + 2.
		Application.Quit();
	}
}

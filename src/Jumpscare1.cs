/*
 * The first time the trigger is entered, swaps the visible Girl for the Ghost, plays Sound and
 * disables five blocking colliders to open the way; leaving the trigger hides the Ghost.
 */
using UnityEngine;

[System.Serializable]
public class Jumpscare1 : MonoBehaviour {
	public GameObject Girl, Ghost;
	public Collider Block, Block1, Block2, BlockWay1, BlockWay2;
	public AudioClip Sound;
	public bool hasPlayed;
	
	public void Start () {
		Girl.SetActive(true);
		Ghost.SetActive(false);
		
		Block.enabled = true;
		Block1.enabled = true;
		Block2.enabled = true;
		BlockWay1.enabled = true;
		BlockWay2.enabled = true;
	}

	public void OnTriggerEnter () {
		if (hasPlayed == false) {
			Girl.SetActive(false);
			Ghost.SetActive(true);
			
			audio.PlayOneShot(Sound);
			
			Block.enabled = false;
			Block1.enabled = false;
			Block2.enabled = false;
			BlockWay1.enabled = false;
			BlockWay2.enabled = false;
			
			hasPlayed = true;
		}
	}
	
	/// <summary>
	/// Not guarded by hasPlayed, so every exit deactivates Ghost.
	/// </summary>
	public void OnTriggerExit () {
		Ghost.SetActive(false);
	}
	
}

/*
 * Flickers the attached light: at most once every minTime seconds it turns the light on when a
 * random value exceeds threshold, otherwise off.
 */
using UnityEngine;

[System.Serializable]
public class Thunder : MonoBehaviour {
	public float minTime, threshold;
	private float lastTime;

	public Thunder () {
		minTime = 0.5f;
		threshold = 0.5f;
	}
	
	public void Update () {
		if (Time.time - lastTime > minTime) {
			if(Random.value > threshold) {
				light.enabled = true;
			} else {
				light.enabled = false;
			}
			
			// Save the time for the next operation
			lastTime = Time.time;
		}
	}
}

/*
 * Waits two seconds after Start, then loads scene index 3.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NoSignal : MonoBehaviour {
	
	public IEnumerator Start () {
		yield return new WaitForSeconds(2);
		
		Application.LoadLevel(3);
	}
}

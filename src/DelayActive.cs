using UnityEngine;

public class DelayActive : MonoBehaviour {

	public float delayTime = 1f;

	void Start () {
		// Hidden at start; the pending Invoke brings it back after delayTime seconds.
		gameObject.SetActive(false);
		Invoke("DelayFunc",delayTime);
	}
	
	void DelayFunc() {
		gameObject.SetActive(true);
	}
}

using UnityEngine;

public class OffsetOnNormal : MonoBehaviour {
	public GameObject offsetGameObject;
	public float offset = 1f;

	private Vector3 startPosition;

	void Awake() {
		// Captured once, so every re-enable raycasts from the original spawn spot, not the last
		// offset position.
		startPosition = transform.position;
	}

	void OnEnable () {
		RaycastHit hit;
		if(!Physics.Raycast(startPosition,Vector3.down,out hit))
			return;

		if(offsetGameObject!=null)
			transform.position = offsetGameObject.transform.position + hit.normal * offset;
		else
			transform.position = hit.point + hit.normal * offset;
	}

	void Update () {
	
	}
}

using UnityEngine;

public class DeadTime : MonoBehaviour
{
	public bool destroyRoot;
	public float deadTime = 1.5f;	

	void Awake ()
	{
		// With destroyRoot set, the top of the hierarchy is destroyed deadTime seconds after
		// Awake.
		Destroy(destroyRoot ? transform.root.gameObject : gameObject,deadTime);
	}
}

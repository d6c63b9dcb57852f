using UnityEngine;
using System.Collections.Generic;

public class DelayDeactiveChild : MonoBehaviour {

	public float delayTime = 5f;
	public bool isDeactive = true;

	private List<GameObject> goInstances;

	private int count;
	
	void OnEnable()
	{
		// Rebuilt on every enable, so the current children are collected each time.
		goInstances = new List<GameObject> ();
		count = transform.childCount;
		if(count == 0) 
		{
			Debug.Log("NoChild");
			return;
		}
		if(goInstances.Count == 0)
		{
			for(int i = 0; i < count; ++i)
			{
				goInstances.Add(transform.GetChild(i).gameObject);
			}
		}
		
		if(isDeactive)
		{
			for (int i = 0; i < count; ++i) 
			{
				goInstances[i].SetActive(true);
			}
			// All children show now and hide together delayTime seconds later, using the child
			// count taken at enable.
			Invoke("DeactiveChild",delayTime);
		}
	}
	
	void DeactiveChild()
	{
		if(goInstances.Count != 0)
		{
			for (int i = 0; i < count; ++i) 
			{
				goInstances[i].SetActive(false);
			}
		}
	}
}

using UnityEngine;


public class OnRigidbodySendCollision : MonoBehaviour {

	private EffectSettings effectSettings;

	/// <summary>
	/// Walks up the parents, searching each parent's whole subtree for EffectSettings until one is
	/// found or the root is passed.
	/// </summary>
	void GetEffectSettingsComponent(Transform tr)
	{
		Transform parentTransform = tr.parent;
		if(parentTransform!=null)
		{
			effectSettings = parentTransform.GetComponentInChildren<EffectSettings>();
			if(effectSettings==null)
				GetEffectSettingsComponent(parentTransform.transform);
		}
	}

	void Start () {
		GetEffectSettingsComponent(transform);
	}

	void OnCollisionEnter(Collision collision)
	{
		effectSettings.OnCollisionHandler(new CollisionInfo(),null);
	}

}

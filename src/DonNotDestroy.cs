using UnityEngine;

/// <summary>
/// 
/// 
/// 让该组件 选中的GameObject 在切换场景时，不会被销毁
/// 
/// 
/// 
/// </summary>
public class DonNotDestroy : MonoBehaviour {
	void Awake()
	{
		// Passing the component keeps its GameObject when a new scene loads.
		DontDestroyOnLoad (this);
	}
}

using UnityEngine;

public class ChangeColor : MonoBehaviour {

	[SerializeField]
	public colorChange render; 

	void Start()
	{
		ChangeMeshColor();
	}

	public void ChangeShaderColor()
	{

	}

	public void ChangeMeshColor()
	{
	}
}

/// <summary>
/// Serializable so its fields show up nested in the ChangeColor inspector.
/// </summary>
[System.Serializable]
public class colorChange
{
	public Renderer targetRender;
	public Color targetcolor;
	public string valueName = "_Color";
}

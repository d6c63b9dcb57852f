/*
 * MonoBehaviour holding a UIScrollBar prefab reference; Start and Update are empty.
 */
using UnityEngine;

public class listcontrol : MonoBehaviour {
    public UIScrollBar prefab;

    void Start()
    {
    }
	
	void Update () {
	
	}
}

/*
 * Empty component that adds no behaviour to its GameObject.
 */
using UnityEngine;

public class T4MPartSC : MonoBehaviour 
{
	
}

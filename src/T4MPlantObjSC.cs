/*
 * Empty component with no members that adds no behaviour to its object.
 */
using UnityEngine;

public class T4MPlantObjSC : MonoBehaviour
{
}

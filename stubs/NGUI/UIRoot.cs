// Stand-in for NGUI: UIRoot, the top of the UI's object tree.
using UnityEngine;

public class UIRoot : MonoBehaviour { }

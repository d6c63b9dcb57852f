using UnityEngine;

/// <summary>Turns its object about the vertical axis as the pointer drags across it.</summary>
public class UIDragRotation : MonoBehaviour
{
    public float speed = 0.5f;

    public void OnDragObject(Vector2 delta)
    {
        transform.localEulerAngles += new Vector3(0, -delta.x * speed, 0);
    }
}

using UnityEngine;

/// <summary>The cloak image system's page, while one exists (_instance); LockImgSystem(true) opens the system once a cloak skill is learned.</summary>
public class skillPiFengStr : MonoBehaviour
{
    public static skillPiFengStr _instance;
    public bool imgSystemOpen;

    void Awake()
    {
        _instance = this;
    }

    public void LockImgSystem(bool isOpen)
    {
        imgSystemOpen = isOpen;
    }
}

using Ionic.Zlib;
using UnityEngine;

#pragma warning disable 1591

/// <summary>
/// T needs a public parameterless constructor so that Instance can create it.
/// </summary>
public class Singleton<T> where T : new()
{
    private static T instance;

    private static object _lock = new object();

    public static T Instance
    {
        get
        {
            // The outer check skips the lock once the instance exists. The inner check, made under
            // the lock, lets only one thread construct it.
            if (Singleton<T>.instance == null )
            {
                System.Threading.Monitor.Enter(_lock);
                try
                {
                    if (Singleton<T>.instance == null)
                    {

                        Singleton<T>.instance = new T();
                    }
                    
                }
                finally
                {
                    System.Threading.Monitor.Exit(_lock);
                }
            }

            return Singleton<T>.instance;
        }
    }

    public Singleton()
    {
    }
}

public class SingletonBehaviour<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                // An existing instance in the scene is used first. A new object is created only
                // when none is found.
                instance = (T) FindObjectOfType(typeof(T));

                if (instance == null)
                {
                    GameObject singleObject = new GameObject();
                    // The created object is hidden from the hierarchy, isn't saved with the scene,
                    // and survives scene loads.
                    singleObject.hideFlags = HideFlags.HideAndDontSave;
                    DontDestroyOnLoad(singleObject);
                    instance = singleObject.AddComponent<T>();

                    if (instance == null)
                    {
                        Debug.LogError("An instance of " + typeof(T) +
                                       "is needed in the scene, but there is none.");
                    }
                }
            }

            return instance;
        }
    }
}
#pragma warning restore 1591

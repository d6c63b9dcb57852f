// Stand-in for the Unity engine: AndroidJavaClass, a Java class on an Android device (see AndroidJavaObject).
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}

// Stand-in for the Unity engine: AndroidJavaObject, a Java object on an Android device. This player
// has no Java VM, so a call on one fails as it would on any player other than Android's.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { }
        static NotSupportedException NoVm() { return new NotSupportedException("No Java VM on this player"); }
        public void Call(string methodName, params object[] args) { throw NoVm(); }
        public T GetStatic<T>(string fieldName) { throw NoVm(); }
        public void Dispose() { }
    }
}

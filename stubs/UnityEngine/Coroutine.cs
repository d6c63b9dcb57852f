// Stand-in for the Unity engine: coroutines and the yield instructions they wait on.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        /// <summary>
        /// Only 0 or 1 here; Unity reports the values in between as a load runs.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }
        public bool allowSceneActivation { get; set; } = true;
    }

    /// <summary>
    /// A running routine: nested routines are kept on a stack; each frame the top one is resumed
    /// once what it waits on is over. It ends with its behaviour's object being deactivated.
    /// </summary>
    public sealed class Coroutine : YieldInstruction
    {
        readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal readonly IEnumerator root;
        internal string methodName;
        object waitingOn;
        float waitUntil;
        internal bool atEndOfFrame;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            root = routine;
            stack.Push(routine);
        }

        internal void Stop()
        {
            done = true;
            owner.coroutines.Remove(this);
        }

        bool Waiting()
        {
            switch (waitingOn)
            {
                case null: return false;
                case WaitForSeconds _: return Time.time < waitUntil;
                case Coroutine c: return !c.done;
                case AsyncOperation a: return !a.isDone;
                case CustomYieldInstruction y: return y.keepWaiting;
                default: return false;
            }
        }

        internal void Resume()
        {
            if (done || Waiting()) return;
            Step();
        }

        internal void Step()
        {
            waitingOn = null;
            atEndOfFrame = false;
            while (!done)
            {
                if (owner.destroyed) { Stop(); return; }
                IEnumerator top = stack.Peek();
                if (!top.MoveNext())
                {
                    stack.Pop();
                    if (stack.Count == 0) { Stop(); return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested && !(y is CustomYieldInstruction)) { stack.Push(nested); continue; }
                if (y is WaitForSeconds w) waitUntil = Time.time + w.seconds;
                atEndOfFrame = y is WaitForEndOfFrame;
                waitingOn = y;
                return;
            }
        }
    }
}

// Stand-in for the Unity engine: AnimationCurve, values at key times with flat tangents between them.
namespace UnityEngine
{
    public class AnimationCurve
    {
        readonly float[] times, values;
        AnimationCurve(float[] times, float[] values) { this.times = times; this.values = values; }

        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            return new AnimationCurve(new[] { timeStart, timeEnd }, new[] { valueStart, valueEnd });
        }

        /// <summary>Clamped to the first and last keys; between two keys the ease is smooth (zero tangents).</summary>
        public float Evaluate(float time)
        {
            int last = times.Length - 1;
            if (time <= times[0]) return values[0];
            for (int i = 0; i < last; i++)
                if (time <= times[i + 1])
                {
                    float s = (time - times[i]) / (times[i + 1] - times[i]);
                    return values[i] + (values[i + 1] - values[i]) * s * s * (3f - 2f * s);
                }
            return values[last];
        }
    }
}

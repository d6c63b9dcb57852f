// Stand-in for the Unity engine: Time. Game time advances by each frame's step; real time is the clock.
namespace UnityEngine
{
    /// <summary>
    /// Advance puts no cap on a step, while Unity limits deltaTime by Time.maximumDeltaTime.
    /// </summary>
    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float timeScale { get; set; } = 1f;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static int frameCount { get; private set; }
        public static float realtimeSinceStartup { get { return (float)EngineLoop.clock.Elapsed.TotalSeconds; } }

        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            unscaledTime += dt;
            deltaTime = dt * timeScale;
            time += deltaTime;
            frameCount++;
        }
        internal static void Reset()
        {
            time = deltaTime = unscaledDeltaTime = unscaledTime = 0;
            timeScale = 1f;
            frameCount = 0;
        }
    }
}

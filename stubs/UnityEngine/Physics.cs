// Stand-in for the Unity engine: Physics, RaycastHit and LayerMask. No bodies move; a ray hits the
// enabled box colliders of active objects, taken as boxes along the world axes.
namespace UnityEngine
{
    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
    }

    public struct LayerMask { }

    public static class Physics
    {
        /// <summary>The nearest box the ray enters (a ray starting inside a box does not hit it).</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            hitInfo = default(RaycastHit);
            float best = float.MaxValue;
            Vector3 d = direction.normalized;
            foreach (BoxCollider box in Object.FindObjectsOfType<BoxCollider>())
            {
                if (!box.enabled) continue;
                Vector3 c = box.transform.TransformPoint(box.center);
                Vector3 h = Vector3.Scale(box.size, box.transform.lossyScale) * 0.5f;
                float enter = float.MinValue, exit = float.MaxValue;
                int axis = -1;
                bool miss = false;
                for (int i = 0; i < 3 && !miss; i++)
                {
                    float o = i == 0 ? origin.x - c.x : i == 1 ? origin.y - c.y : origin.z - c.z;
                    float v = i == 0 ? d.x : i == 1 ? d.y : d.z;
                    float e = System.Math.Abs(i == 0 ? h.x : i == 1 ? h.y : h.z);
                    if (v == 0) { miss = o < -e || o > e; continue; }
                    float t1 = (-e - o) / v, t2 = (e - o) / v;
                    if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
                    if (t1 > enter) { enter = t1; axis = i; }
                    if (t2 < exit) exit = t2;
                    miss = enter > exit;
                }
                if (miss || axis < 0 || enter < 0 || enter >= best) continue;
                best = enter;
                float s = -System.Math.Sign(axis == 0 ? d.x : axis == 1 ? d.y : d.z);
                hitInfo = new RaycastHit
                {
                    point = origin + d * enter,
                    normal = new Vector3(axis == 0 ? s : 0, axis == 1 ? s : 0, axis == 2 ? s : 0),
                };
            }
            return best < float.MaxValue;
        }
    }
}

using UnityEngine;

/// <summary>The terrain of the map.</summary>
public class TerrainWorldManager
{
    /// <summary>The ground below pos (a ray cast down); pos itself when the ray hits nothing.</summary>
    public static Vector3 RaycastPos(Vector3 pos)
    {
        RaycastHit hit;
        return Physics.Raycast(pos, Vector3.down, out hit) ? hit.point : pos;
    }
}

using UnityEngine;

/// <summary>
/// The terrain of the map: the ground below a point. The streamer part, which streams a scene's
/// terrain in pieces around the player, streams none in this part of the client, so GameManager
/// makes no streamer and there is nothing to unload.
/// </summary>
public class TerrainWorldManager
{
    /// <summary>The ground below pos (a ray cast down); pos itself when the ray hits nothing.</summary>
    public static Vector3 RaycastPos(Vector3 pos)
    {
        RaycastHit hit;
        return Physics.Raycast(pos, Vector3.down, out hit) ? hit.point : pos;
    }

    public void UnloadScene(string sceneName)
    {
    }
}

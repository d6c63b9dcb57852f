/// <summary>The camera's effects; SubCamera is the camera that follows the player.</summary>
public class CameraEffectManager
{
    public static CameraEffectManager Instance = new CameraEffectManager();
    public FreeLookCam SubCamera = new FreeLookCam();
}

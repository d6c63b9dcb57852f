/// <summary>A camera move (CameraMoveID is its id): the view it goes to, its speeds there and back, the stay and the delay.</summary>
public class CameraViewParamConfig
{
    public int CameraMoveID;
    public int TargetView;
    public float ToSpeed;
    public float BackSpeed;
    public float ArriveStay;
    public int StartDelay;
}

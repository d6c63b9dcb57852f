/// <summary>A camera shake (ShakeLevel is its id): how often, how far on each axis, how fast, its decay and delay.</summary>
public class ShakeParamConfig
{
    public int ShakeLevel;
    public int _shakeNum;
    public float ShakeAmountX;
    public float ShakeAmountY;
    public float ShakeAmountZ;
    public float RotationAmountX;
    public float RotationAmountY;
    public float RotationAmountZ;
    public float Distance;
    public float Speed;
    public float Decay;
    public int ShakeDelay;

    public int ShakeNum { get { return _shakeNum; } }
}

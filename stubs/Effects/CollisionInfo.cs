// Stand-in for the effects package's CollisionInfo (outside code, not to be had here): what a
// collision reported to EffectSettings carries; the game passes it empty.
public class CollisionInfo : System.EventArgs
{
}

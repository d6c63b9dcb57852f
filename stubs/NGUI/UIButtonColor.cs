// Stand-in for NGUI: UIButtonColor, a control whose look follows its state (nothing is drawn).
public class UIButtonColor : UIWidgetContainer
{
    public enum State { Normal, Hover, Pressed, Disabled }
    protected State mState = State.Normal;
    public State state { get { return mState; } set { mState = value; } }
}

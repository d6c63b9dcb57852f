/// <summary>The activities' clocks: the server's first activity time and its merge time (seconds).</summary>
public class ActivityData
{
    public long firstracttmt;
    public long combracttm;
}

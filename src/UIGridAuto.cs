/// <summary>A grid that lays out its rows again each time it is enabled (a panel enables it after changing them).</summary>
public class UIGridAuto : UIGrid
{
    void OnEnable()
    {
        repositionNow = true;
    }
}

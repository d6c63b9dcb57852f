/// <summary>One check of an advancement step: its text and whether it passes.</summary>
public class setpState
{
    public int Id;
    public string Desc;
    public bool Finished;
}

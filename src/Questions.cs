/// <summary>
/// A quiz question (Resources/Data/questions_a.json and questions_b.json, the two pools): the
/// levels it is asked at (min to max), its four answers and the right one.
/// </summary>
public class Questions
{
    public int id;
    public uint min;
    public uint max;
    public string title;
    public string a1;
    public string a2;
    public string a3;
    public string a4;
    public string answer;
}

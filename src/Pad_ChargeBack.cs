/// <summary>
/// The recharge rebate pad (GUIManager.ChargeBackPanel): it opens on its daily rebate tab.
/// </summary>
public class Pad_ChargeBack : PadBase
{
    public ChargeBackModel1 charBackModel1;

    protected override void OnEnable()
    {
        charBackModel1.Show(true);
    }
}

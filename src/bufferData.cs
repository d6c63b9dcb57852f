/// <summary>
/// Plain data holder of per-character appearance and equipment identifiers.
/// </summary>
public class bufferData
{
	public uint cid;
	public bool isEduCloth;
	public bool isEduWeapon;
	public int weapon_right_;
	public int clothing;
	public int BaoBao_id;
}

using UnityEngine;
/// <summary>
/// 备注
/// </summary>
public class TmPrompt
{
	/// <summary>
	/// 物品
	/// </summary>
	public BaseItemInfo item;

	/// <summary>
	/// 物品来源
	/// </summary>
	public ItemPos pos;

	/// <summary>
	/// 搭配商品
	/// </summary>
	public string[] buyitem;

	/// <summary>
	/// 进入类型
	/// </summary>
	public string type;

	public TmPrompt()
	{
		// Items are taken to come from the bag unless a caller sets pos.
		pos = ItemPos.bag;
	}
}

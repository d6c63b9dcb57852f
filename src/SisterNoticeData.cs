using UnityEngine;
/// <summary>
/// 备注
/// </summary>
public class SisterNoticeData
{
	/// <summary>
	/// 标题
	/// </summary>
	public string label;

	/// <summary>
	/// 描述
	/// </summary>
	public string desc;

	/// <summary>
	/// url
	/// </summary>
	public string actiontp;

	/// <summary>
	/// 物品
	/// </summary>
	public string type;

	/// <summary>
	/// 物品备注
	/// </summary>
	public SisterNoticeItemData data;

	public SisterNoticeData()
	{
		// Created here so item details are not null right after construction.
		data = new SisterNoticeItemData();
	}
}

public class SisterNoticeItemData
{
	/// <summary>
	/// item配表
	/// </summary>
	public Cross.Variant itemConf;

	/// <summary>
	/// 装备属性
	/// </summary>
	public EquipInfo data;

	/// <summary>
	/// 卸下装备
	/// </summary>
	public EquipInfo takeoff;

	/// <summary>
	/// 增减数量
	/// </summary>
	public int cnt;

	public SisterNoticeItemData()
	{
		// Both equipment slots and the item config start as empty objects, while cnt stays zero.
		data = new EquipInfo();
		itemConf = new Cross.Variant();
		takeoff = new EquipInfo();
	}
}

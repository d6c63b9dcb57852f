/*
 * Plain data carrier for one skill's display values and upgrade requirements: the skill panel's
 * getNeedShowInfo returns it, skillprefab stores it per icon, and skillprefabpanel reads it to
 * fill its labels.
 */
using System.Collections.Generic;

public class NeedShowInfo
{
	public uint skillID;

	public string skillname = string.Empty;

	public uint skillevel;

	public uint skilllevellimit;

	public string curskilllevel = string.Empty;

	public string nextskilllevel = string.Empty;

	public string curskilldcr = string.Empty;

	public string nextskilldcr = string.Empty;

	public uint needlevel;

	public uint need_skill;

	public uint need_skill_lvl;

	public uint exepoint;

	public uint tfexp;

	public uint needcarrlvl;

	public bool isImSkill;

	public List<skillsInfo> need_skill_lvl_list;

	public NeedShowInfo()
	{
	}
}

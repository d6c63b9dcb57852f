/*
 * Shows the detail panel for one skill. SetSkillDate fills the labels from a NeedShowInfo and
 * lowers _check once for each unmet level or exp requirement. It then calls _setBtn, which reads
 * _check to enable or grey the upgrade button, so the requirement setters must run before it.
 * RefreshPanel rebuilds the data from config for a new level, and Refreshqexp replays the last
 * data. btn_QiSkill sends an upgrade request for the skill and level last shown.
 */
using System.Collections.Generic;
using Cross;
using UnityEngine;

public class skillprefabpanel : MonoBehaviour
{
	public UILabel CurSkillName;

	public UILabel CurSkillLevel;

	public UILabel NextSkillLevel;

	public UILabel CurSkillTip;

	public UILabel NextSkillTip;

	public UILabel NeedPlayerLevel;

	public UILabel NeedQEXP;

	public UILabel NeedSkiLL;

	public UILabel NeedCarrlvl;

	public UILabel btnName;

	public UILabel MaxLabel;

	public GameObject upgradeBtn;

	public GameObject GreyBG;

	public GameObject GreyupgradeBtn;

	/// <summary>
	/// Static captions, filled in Awake only when exactly seven are assigned; SetSkillDate also
	/// rewrites index 5, so at least six are needed.
	/// </summary>
	public UILabel[] lab_labels;

	private baseSkillInfo CurSkillinfo;

	private bool isImmorSkill;

	/// <summary>
	/// Zero when every checked requirement is met, negative otherwise; reset at the start of each
	/// SetSkillDate.
	/// </summary>
	private int _check;

	/// <summary>
	/// Kept so Refreshqexp can redraw against the player's current exp.
	/// </summary>
	private NeedShowInfo _lastData;

	public skillprefabpanel()
	{
	}

	public void Awake()
	{
		if (this.lab_labels.Length == 7)
		{
			string languagePark = SystemManager.database.GetLanguagePark("skill", "skilltips_8");
			string languagePark2 = SystemManager.database.GetLanguagePark("skill", "skilltips_9");
			string languagePark3 = SystemManager.database.GetLanguagePark("skill", "skilltips_10");
			string languagePark4 = SystemManager.database.GetLanguagePark("skill", "skilltips_11");
			string languagePark5 = SystemManager.database.GetLanguagePark("skill", "skilltips_12");
			string languagePark6 = SystemManager.database.GetLanguagePark("skill", "skilltips_13");
			string languagePark7 = SystemManager.database.GetLanguagePark("skill", "skilltips_14");
			this.lab_labels[0].text = languagePark;
			this.lab_labels[1].text = languagePark2;
			this.lab_labels[2].text = languagePark3;
			this.lab_labels[3].text = languagePark4;
			this.lab_labels[4].text = languagePark5;
			this.lab_labels[5].text = languagePark6;
			this.lab_labels[6].text = languagePark7;
		}
		// Runs whatever the label count is, so MaxLabel must be assigned.
		this.MaxLabel.text = SystemManager.database.GetLanguagePark("uisystem", "systemlab122");
	}

	public void SetSkillDate(NeedShowInfo data)
	{
		// Must be cleared before the setters below decrement it, or counts from earlier calls
		// would carry over.
		this._check = 0;
		this._lastData = data;
		this.isImmorSkill = data.isImSkill;
		base.gameObject.SetActive(true);
		// A fresh object holds the shown id and level for btn_QiSkill, independent of the
		// NeedShowInfo passed in.
		this.CurSkillinfo = new baseSkillInfo();
		this.CurSkillinfo.skid = data.skillID;
		this.CurSkillinfo.sklvl = data.skillevel;
		this._setCurSkillName(data.skillname);
		this._setCurSkillLevel(data.curskilllevel);
		this._setNextSkillLevel(data.nextskilllevel);
		this._setCurSkillTip(data.curskilldcr);
		this._setNextSkillTip(data.nextskilldcr);
		this._setNeedPlayerLevel(data.needlevel);
		// Immortal skills show tfexp and a prerequisite list under another caption; normal skills
		// show one prerequisite and exepoint. Neither prerequisite setter changes _check, so only
		// the level and exp lines can disable the button.
		if (this.isImmorSkill)
		{
			this.lab_labels[5].text = SystemManager.database.GetLanguagePark("skill", "skilltips_15");
			this._setNeedQEXP(data.tfexp);
			this._setNeedImmortalSkill(data.need_skill_lvl_list);
		}
		else
		{
			this.lab_labels[5].text = SystemManager.database.GetLanguagePark("skill", "skilltips_13");
			this._setNeedSkiLL(data.need_skill, data.need_skill_lvl);
			this._setNeedQEXP(data.exepoint);
		}
		// Placed after the level and exp setters because it reads _check. The career line is set
		// afterwards and does not affect _check.
		this._setBtn(data.skillevel, this.isImmorSkill);
		this._setNeedCarrlvl(data.needcarrlvl);
	}

	private void _setCurSkillName(string txt)
	{
		if (this.CurSkillName != null)
		{
			this.CurSkillName.text = txt;
		}
	}

	private void _setCurSkillLevel(string level)
	{
		if (this.CurSkillLevel != null)
		{
			this.CurSkillLevel.text = level;
		}
	}

	private void _setNextSkillLevel(string level)
	{
		if (this.NextSkillLevel != null)
		{
			this.NextSkillLevel.text = level;
		}
	}

	private void _setCurSkillTip(string tip)
	{
		if (this.CurSkillTip != null)
		{
			this.CurSkillTip.text = tip;
		}
	}

	private void _setNextSkillTip(string tip)
	{
		if (this.NextSkillTip != null)
		{
			this.NextSkillTip.text = tip;
		}
	}

	/// <summary>
	/// Example: required level 30 with the player at 28 switches to the second colour tag and
	/// lowers _check by one. When NeedPlayerLevel is unassigned, nothing is checked or counted.
	/// </summary>
	private void _setNeedPlayerLevel(uint level)
	{
		if (this.NeedPlayerLevel != null)
		{
			string text = "[2c7400]";
			if ((long)PlayerManager.characterInfo.level < (long)((ulong)level))
			{
				text = "[f90808]";
				this._check--;
			}
			this.NeedPlayerLevel.text = text + level.ToString();
		}
	}

	/// <summary>
	/// Shows the player's amount over the requirement, such as 120/300. The amount is tfexp for
	/// immortal skills and qexp otherwise, and a shortfall lowers _check.
	/// </summary>
	private void _setNeedQEXP(uint qexp)
	{
		if (this.NeedQEXP != null)
		{
			if (this.isImmorSkill)
			{
				string text = "[2c7400]";
				if ((long)PlayerManager.characterInfo.tfexp < (long)((ulong)qexp))
				{
					text = "[f90808]";
					this._check--;
				}
				this.NeedQEXP.text = string.Concat(new object[]
				{
					text,
					PlayerManager.characterInfo.tfexp,
					"/",
					qexp
				});
			}
			else
			{
				string text2 = "[2c7400]";
				if ((long)PlayerManager.characterInfo.qexp < (long)((ulong)qexp))
				{
					text2 = "[f90808]";
					this._check--;
				}
				this.NeedQEXP.text = string.Concat(new object[]
				{
					text2,
					PlayerManager.characterInfo.qexp,
					"/",
					qexp
				});
			}
		}
	}

	/// <summary>
	/// When either the skill id or the level is 0, the localised null text is shown instead.
	/// </summary>
	private void _setNeedSkiLL(uint skill, uint skilllvl)
	{
		if (this.NeedSkiLL != null)
		{
			if (skill != 0u && skilllvl != 0u)
			{
				string text = "[fe9b00]" + SystemManager.database.GetLanguagePark("skillName", skill.ToString());
				this.NeedSkiLL.text = string.Concat(new string[]
				{
					"[fe9b00]",
					text,
					"[2c7400]",
					skilllvl.ToString(),
					"[-]",
					SystemManager.database.GetLanguagePark("newpanel", "level")
				});
			}
			else
			{
				this.NeedSkiLL.text = "[fe9b00]" + SystemManager.database.GetLanguagePark("newpanel", "null");
			}
		}
	}

	/// <summary>
	/// Writes one line per prerequisite, each ending in a newline, into the same NeedSkiLL label
	/// the normal skill uses.
	/// </summary>
	private void _setNeedImmortalSkill(List<skillsInfo> list)
	{
		string text = string.Empty;
		if (list != null && list.Count > 0)
		{
			for (int i = 0; i < list.Count; i++)
			{
				string str = string.Concat(new string[]
				{
					"[fe9b00]",
					SystemManager.database.GetLanguagePark("skillName", list[i].skid.ToString()),
					"[2c7400]",
					list[i].sklvl.ToString(),
					"[-]",
					SystemManager.database.GetLanguagePark("newpanel", "level"),
					"\n"
				});
				text += str;
			}
			this.NeedSkiLL.text = text;
		}
		else
		{
			this.NeedSkiLL.text = "[fe9b00]" + SystemManager.database.GetLanguagePark("newpanel", "null");
		}
	}

	/// <summary>
	/// The localisation key is built from the level, so 3 gives transfar_3. The colour tag reflects
	/// whether the player meets the requirement, but _check is not touched.
	/// </summary>
	private void _setNeedCarrlvl(uint carrlvl)
	{
		if (this.NeedCarrlvl != null)
		{
			if (carrlvl != 0u)
			{
				string text = "[f90808]";
				if ((long)PlayerManager.characterInfo.carrlvl >= (long)((ulong)carrlvl))
				{
					text = "[2c7400]";
				}
				this.NeedCarrlvl.text = string.Concat(new object[]
				{
					text,
					"(",
					SystemManager.database.GetLanguagePark("transfer", "transfar_" + carrlvl),
					")"
				});
			}
			else
			{
				this.NeedCarrlvl.text = "[fe9b00]" + SystemManager.database.GetLanguagePark("newpanel", "null");
			}
		}
	}

	/// <summary>
	/// A negative _check disables the parent UIButton, shows the grey overlay, greys the parent
	/// sprite and changes the outline colour. Level 0 shows the skill7 caption, a level below the
	/// cap shows skill8, and otherwise the button is hidden and MaxLabel is shown. With limitAddNum
	/// 5, a normal skill at 25 reaches the last case.
	/// </summary>
	private void _setBtn(uint sklvl, bool _isImmorSkill = false)
	{
		if (this.btnName != null)
		{
			this.MaxLabel.gameObject.SetActive(false);
			if (this._check < 0)
			{
				this.btnName.transform.parent.GetComponent<UIButton>().enabled = false;
				this.GreyupgradeBtn.SetActive(true);
				this.btnName.transform.parent.GetComponent<UISprite>().SetGray(true);
				this.btnName.effectColor = new Color(0.639215708f, 0.639215708f, 0.639215708f, 1f);
			}
			else
			{
				this.btnName.transform.parent.GetComponent<UIButton>().enabled = true;
				this.GreyupgradeBtn.SetActive(false);
				this.btnName.transform.parent.GetComponent<UISprite>().SetGray(false);
				this.btnName.effectColor = new Color(0.79607844f, 0.282352954f, 0f, 1f);
			}
			if (sklvl == 0u)
			{
				this.upgradeBtn.SetActive(true);
				this.btnName.text = SystemManager.database.GetLanguagePark("newpanel", "skill7");
			}
			else if ((!_isImmorSkill && (long)((ulong)sklvl) < (long)(20 + GUIManager.SkillPanel.limitAddNum)) || ((long)((ulong)sklvl) < (long)GUIManager.SkillPanel.imMaxLvl && _isImmorSkill))
			{
				this.upgradeBtn.SetActive(true);
				this.btnName.text = SystemManager.database.GetLanguagePark("newpanel", "skill8");
			}
			else
			{
				this.upgradeBtn.SetActive(false);
				this.MaxLabel.gameObject.SetActive(true);
			}
		}
	}

	public void CloseThisPanel()
	{
		base.gameObject.SetActive(false);
	}

	/// <summary>
	/// Uses CurSkillinfo from the last SetSkillDate, so it sends the level that was shown, not a
	/// newer one.
	/// </summary>
	public void btn_QiSkill()
	{
		GUIManager.SkillPanel.setIsCanSendSkillUpMsg();
		GUIManager.SkillPanel.upLvlQiGong(this.CurSkillinfo, this.isImmorSkill);
	}

	/// <summary>
	/// Does nothing while the panel is hidden. Otherwise it builds tip data for sklvl and sklvl + 1
	/// (level 4 gives tips for 4 and 5), then redraws through getNeedShowInfo and SetSkillDate.
	/// </summary>
	public void RefreshPanel(uint skid, uint sklvl)
	{
		if (base.gameObject.activeSelf)
		{
			Variant skill_conf = LoadConfigManager.svrSkillConfig.get_skill_conf((int)skid);
			PlayerSkills.MultiNeed skillUpData = GUIManager.SkillPanel.getSkillUpData(skill_conf, sklvl);
			skillsInfo skillsInfo = new skillsInfo();
			skillsInfo.skid = skid;
			skillsInfo.sklvl = sklvl;
			TipDatas tipDatas = new TipDatas();
			string languagePark = SystemManager.database.GetLanguagePark("skill", "skill_lvl_name");
			string languagePark2 = SystemManager.database.GetLanguagePark("skillName", skid.ToString());
			tipDatas.curSkillName = DebugTrace.Printf(languagePark, new string[]
			{
				languagePark2,
				sklvl.ToString()
			});
			tipDatas.curSkillTips = UIUtility.GetContentSkill(skillsInfo, (int)skillsInfo.sklvl, null, false);
			tipDatas.nextSkillName = DebugTrace.Printf(languagePark, new string[]
			{
				languagePark2,
				(skillsInfo.sklvl + 1u).ToString()
			});
			tipDatas.nextSkillTips = UIUtility.GetContentSkill(skillsInfo, (int)skillsInfo.sklvl + 1, null, false);
			NeedShowInfo data = new NeedShowInfo();
			data = GUIManager.SkillPanel.getNeedShowInfo(skillUpData, skill_conf, tipDatas, skillsInfo);
			this.SetSkillDate(data);
		}
	}

	/// <summary>
	/// Refills the panel from the last shown data, so the exp line and the button follow the
	/// player's current exp.
	/// </summary>
	public void Refreshqexp()
	{
		if (base.gameObject.activeSelf && this._lastData != null)
		{
			// Re-running SetSkillDate clears _check first, so repeated refreshes do not pile up
			// unmet counts.
			this.SetSkillDate(this._lastData);
		}
	}
}

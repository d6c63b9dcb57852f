/*
 * Drives one skill icon cell. SetData loads the icon once, asks the skill panel for upgrade data
 * and a NeedShowInfo, writes the name and level labels, and then either shows the plus button with
 * its effect or hides it and sets the icon's grey state. Holding the plus button starts
 * SendLevelUpMessage on GUIManager.Instance, which sends one level-up request every 0.2 seconds
 * until release or until the computed count is reached. The fields info, _skillinfo and isImSkill
 * are set by SetData and read by the press, click and ShowSkillInfo handlers, so SetData must run
 * before any of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Cross;
using UnityEngine;

public class skillprefab : MonoBehaviour
{
	public UISprite SkillSpite;

	public UISprite Effect;

	public UISprite Skillframe;

	public GameObject LevelObj;

	public UILabel SkillLevel;

	public UILabel SkillName;

	/// <summary>
	/// Stays true until the icon texture has been requested, so a later SetData call retries when
	/// the icon name was empty or GUIManager.Instance was null.
	/// </summary>
	private bool _firstset;

	private NeedShowInfo info;

	private skillsInfo _skillinfo;

	private bool isImSkill;

	public GameObject eff;

	public GameObject Mlus;

	private bool isRuning;

	/// <summary>
	/// Levels left before the limit, taken from info when the press starts.
	/// </summary>
	private int _canUplvlcnt;

	/// <summary>
	/// Number of requests one press may send: the smaller of the remaining levels and the player's
	/// matching exp.
	/// </summary>
	private int uplvlcnt;

	/// <summary>
	/// Counts the requests sent during the current press; reset each time the coroutine starts.
	/// </summary>
	private int index;

	public skillprefab()
	{
		this._firstset = true;
	}

	/// <summary>
	/// Hooks the press handler on Mlus, so Mlus must already be assigned when the object wakes.
	/// </summary>
	public void Awake()
	{
		this.AddOnPress();
	}

	/// <summary>
	/// addlvl is subtracted from the prerequisite skill's level before it is compared with the
	/// required level. A null data returns at once and leaves the previous state shown.
	/// </summary>
	public void SetData(skillsInfo data, int addlvl)
	{
		if (data == null)
		{
			return;
		}
		this._skillinfo = data;
		if (this._firstset)
		{
			string skillIconName = LoadConfigManager.svrSkillConfig.GetSkillIconName((int)data.skid);
			if (!string.IsNullOrEmpty(skillIconName))
			{
				if (GUIManager.Instance != null)
				{
					GUIManager.Instance._LoadTexture(skillIconName, this.SkillSpite);
					this._firstset = false;
				}
			}
		}
		Variant skill_conf = LoadConfigManager.svrSkillConfig.get_skill_conf((int)data.skid);
		// Two immortal flags exist: this.isImSkill comes from the config's skill_type and drives
		// the level label and the upgrade request, while info.isImSkill drives the branches below.
		this.isImSkill = false;
		PlayerSkills.MultiNeed skillUpData = GUIManager.SkillPanel.getSkillUpData(skill_conf, data.sklvl);
		TipDatas qiSkillTipData = GUIManager.SkillPanel.getQiSkillTipData(data);
		this.info = GUIManager.SkillPanel.getNeedShowInfo(skillUpData, skill_conf, qiSkillTipData, data);
		this.isImSkill = skill_conf.ContainsKey("skill_type") && skill_conf["skill_type"]._uint == Const.SKILL_TYPE_IMMORTAL;
		this._setSkillName(data.skid);
		// Must follow the isImSkill assignment above, because the label's maximum depends on it.
		this._setSKlevle(this.info.skillevel, this.info.skilllevellimit);
		if (skillUpData != null)
		{
			// Starts hidden and greyed; only the branches below can turn the plus button on.
			this._setlearnEff(false, true);
			int @int = LoadConfigManager.clientGeneralConfig.GetCommonConf("max_qexp_lvl")._int;
			// Skips the exp checks at the cap, which is max_qexp_lvl for immortal skills and 20 +
			// limitAddNum otherwise. With limitAddNum 5, a normal skill at level 25 falls to the
			// else branch, which hides the plus button and leaves the icon in colour.
			if ((!this.info.isImSkill || (long)((ulong)data.sklvl) != (long)@int) && (this.info.isImSkill || (long)((ulong)data.sklvl) != (long)(20 + GUIManager.SkillPanel.limitAddNum)))
			{
				// A normal skill needs enough qexp and a player level of at least plv; an immortal
				// skill needs only enough tfexp.
				if ((!this.info.isImSkill && (long)PlayerManager.characterInfo.qexp >= (long)((ulong)skillUpData.qexp) && PlayerManager.characterInfo.level >= skillUpData.plv) || (this.info.isImSkill && (long)PlayerManager.characterInfo.tfexp >= (long)((ulong)skillUpData.tfexp)))
				{
					// Without carr_lvl in the config, the plus button is decided from tfexp alone,
					// whatever the skill type.
					if (skill_conf.ContainsKey("carr_lvl"))
					{
						if ((long)PlayerManager.characterInfo.carrlvl >= (long)skill_conf["carr_lvl"]._int)
						{
							Dictionary<uint, skillsInfo> all_skill_list = GameDataManager.skillData.get_all_skill_list();
							if (skill_conf.ContainsKey("need_skill"))
							{
								// A need_skill of 0 means there is no prerequisite.
								if (skill_conf["need_skill"]._uint == 0u)
								{
									this._setMlus(this.info.skillevel, this.info.skilllevellimit, PlayerManager.characterInfo.qexp);
								}
								else if (all_skill_list.ContainsKey(skill_conf["need_skill"]._uint))
								{
									// Example: prerequisite at level 7, addlvl 2, need_skill_lvl 5
									// gives 7 - 2 = 5 >= 5, so the plus button may show.
									if ((long)all_skill_list[skill_conf["need_skill"]._uint].sklvl - (long)addlvl >= (long)((ulong)skill_conf["need_skill_lvl"]._uint))
									{
										this._setMlus(this.info.skillevel, this.info.skilllevellimit, PlayerManager.characterInfo.qexp);
									}
								}
							}
							// Normal skills with need_skill were handled just above; this covers
							// normal skills without it, and the else branch covers immortal ones.
							if (!skill_conf.ContainsKey("need_skill") && !this.info.isImSkill)
							{
								this._setMlus(this.info.skillevel, this.info.skilllevellimit, PlayerManager.characterInfo.qexp);
							}
							else if (this.info.isImSkill)
							{
								if (this.info.skillevel > 0u)
								{
									this._setlearnEff(false, false);
								}
								if (skillUpData.Im_need_skill_lvl != null)
								{
									int num = 0;
									// Every prerequisite must be learned and at or above its
									// level; an empty list gives 0 == 0 and passes.
									for (int i = 0; i < skillUpData.Im_need_skill_lvl.Count; i++)
									{
										skillsInfo skillsInfo = skillUpData.Im_need_skill_lvl[i];
										if (all_skill_list.ContainsKey(skillsInfo.skid) && (long)((ulong)all_skill_list[skillsInfo.skid].sklvl) >= (long)((ulong)skillsInfo.sklvl))
										{
											num++;
										}
									}
									if (num == skillUpData.Im_need_skill_lvl.Count)
									{
										this._setMlus(this.info.skillevel, this.info.skilllevellimit, PlayerManager.characterInfo.tfexp);
									}
								}
								else
								{
									this._setMlus(this.info.skillevel, this.info.skilllevellimit, PlayerManager.characterInfo.tfexp);
								}
							}
						}
					}
					else
					{
						this._setMlus(this.info.skillevel, this.info.skilllevellimit, PlayerManager.characterInfo.tfexp);
					}
				}
				else if (this.info.skillevel > 0u)
				{
					this._setlearnEff(false, false);
				}
			}
			else
			{
				this._setlearnEff(false, false);
			}
		}
		else
		{
			this._setlearnEff(false, false);
		}
		// With no upgrade data and the level at the limit, the icon is shown in colour.
		if (skillUpData == null)
		{
			if (this.info.skillevel == this.info.skilllevellimit)
			{
				this.IsGrey(false);
			}
		}
	}

	private void _setSKlevle(uint level, uint limit)
	{
		if (this.SkillLevel != null)
		{
			string text = (!this.isImSkill) ? (20 + GUIManager.SkillPanel.limitAddNum).ToString() : GUIManager.SkillPanel.imMaxLvl.ToString();
			this.SkillLevel.text = level.ToString() + "/" + text;
		}
	}

	private void _setSkillName(uint id)
	{
		if (this.SkillName != null)
		{
			string languagePark = SystemManager.database.GetLanguagePark("skillName", id.ToString());
			this.SkillName.text = languagePark;
		}
	}

	/// <summary>
	/// Shows the plus button only below the limit with positive exp. At the limit it hides it and
	/// greys the icon; in every other case, the current state is left unchanged.
	/// </summary>
	private void _setMlus(uint sklvl, uint limit, int exp)
	{
		if (sklvl < limit && exp > 0)
		{
			this._setlearnEff(true, true);
		}
		else if (sklvl == limit)
		{
			this._setlearnEff(false, true);
		}
	}

	/// <summary>
	/// Showing always puts the icon in colour. Hiding greys it only when isGray is true.
	/// </summary>
	private void _setlearnEff(bool isshow, bool isGray = true)
	{
		if (isshow)
		{
			this.IsGrey(false);
			this.Mlus.SetActive(true);
			this.Effect.gameObject.SetActive(true);
		}
		else
		{
			this.Mlus.SetActive(false);
			GUIManager.Instance.StopCoroutine(this.SendLevelUpMessage());
			this.IsGrey(isGray);
			this.Effect.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// A greyed icon also hides its level display.
	/// </summary>
	public void IsGrey(bool flag)
	{
		if (flag)
		{
			this.SkillSpite.SetGray(true);
			this.Skillframe.SetGray(true);
			this.LevelObj.SetActive(false);
		}
		else
		{
			this.SkillSpite.SetGray(false);
			this.Skillframe.SetGray(false);
			this.LevelObj.SetActive(true);
		}
	}

	public void ShowSkillInfo()
	{
		GUIManager.SkillPanel.SkillPrefabPanel.SetSkillDate(this.info);
	}

	public void OnClickMlus()
	{
		GUIManager.SkillPanel.setIsCanSendSkillUpMsg();
		GUIManager.SkillPanel.upLvlQiGong(this._skillinfo, this.isImSkill);
		GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
	}

	/// <summary>
	/// Sends a request for a copy that carries this skill's id with cnt as its level, leaving
	/// _skillinfo untouched.
	/// </summary>
	public void OnClickMlus2(uint cnt)
	{
		skillsInfo skillsInfo = new skillsInfo();
		skillsInfo.skid = this._skillinfo.skid;
		skillsInfo.sklvl = cnt;
		GUIManager.SkillPanel.setIsCanSendSkillUpMsg();
		GUIManager.SkillPanel.upLvlQiGong(skillsInfo, this.isImSkill);
	}

	private void AddOnPress()
	{
		UIEventListener uIEventListener = UIEventListener.Get(this.Mlus);
		if (uIEventListener == null)
		{
			Debug.LogError("there is no UIEventListener on " + this.Mlus.name);
			return;
		}
		uIEventListener.onPress = new UIEventListener.BoolDelegate(this._OnPress);
	}

	/// <summary>
	/// Example: limit 20, level 15 gives 5 remaining; with qexp 3 the press sends at most 3
	/// requests. Releasing clears isRuning, and the coroutine ends on its next frame.
	/// </summary>
	private void _OnPress(GameObject go, bool isPressed)
	{
		if (isPressed)
		{
			this._canUplvlcnt = (int)(this.info.skilllevellimit - this.info.skillevel);
			this.isRuning = true;
			if (this.info.isImSkill)
			{
				this.uplvlcnt = ((PlayerManager.characterInfo.tfexp <= this._canUplvlcnt) ? PlayerManager.characterInfo.tfexp : this._canUplvlcnt);
			}
			else
			{
				this.uplvlcnt = ((PlayerManager.characterInfo.qexp <= this._canUplvlcnt) ? PlayerManager.characterInfo.qexp : this._canUplvlcnt);
			}
			GUIManager.Instance.StartCoroutine(this.SendLevelUpMessage());
		}
		else
		{
			this.isRuning = false;
		}
	}

	private IEnumerator SendLevelUpMessage()
	{
		this.index = 0;
		// The start level is captured once, so each request's level comes from this value plus the
		// index, not from later updates to _skillinfo.
		float t = Time.time;
		uint lvl = this._skillinfo.sklvl;
		for (;;)
		{
			if (this.isRuning)
			{
				if (Time.time - t > 0.2f)
				{
					t = Time.time;
					skillprefab skillprefab = this;
					int num;
					// Post-increment: the old index is compared, so one request goes out for each
					// of the uplvlcnt levels. With lvl 5 and uplvlcnt 2, requests carry 5 and 6.
					skillprefab.index = (num = skillprefab.index) + 1;
					if (num < this.uplvlcnt)
					{
						this.OnClickMlus2((uint)(this.index - 1 + (long)((ulong)lvl)));
					}
					else
					{
						// After uplvlcnt requests, further sends stop even while the button is
						// still held.
						this.isRuning = false;
					}
				}
				yield return null;
				continue;
			}
			break;
		}
	}
}

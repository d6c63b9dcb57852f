/*
 * Shows one joinable team as a list row: SetData copies the team's ids, leader profession, sex and
 * difficulty into fields and fills each label and the head icon. Clicking the add button runs
 * joinTeam, which checks the team's level entry rules before sending a join request through the
 * team data service. Level-group config lists are loaded lazily on the first check and kept for
 * later clicks.
 */
using System;
using UnityEngine;

public class teamTeamItem : MonoBehaviour
{
	public UILabel lableCarr;
	public UISprite headIcon;
	public UILabel teamName;
	public UILabel teamNum;
	public UISlider teamSlider;
	public UILabel lableLevel;
	public GameObject addBtn;

	private team_info _data;
	private uint Tid;
	private uint ltpid;
	private uint carr;
	private uint sex;
	private uint diff;
	private Cross.Variant ginfo1;
	private string[] lvlids1;
	private Cross.Variant ginfo2;
	private string[] lvlids2;

	private void Start()
	{
		// The button's first child must carry a UILabel, or GetComponent returns null and this
		// line throws.
		UIEventListener.Get(addBtn.gameObject).onClick = new UIEventListener.VoidDelegate(joinTeam);
		addBtn.transform.GetChild(0).GetComponent<UILabel>().text = SystemManager.database.GetLanguagePark("ui_text", "mdlg_mir_team_24");
	}

	public void SetData(team_info data)
	{
		// A null team leaves every field and label unchanged from the previous call.
		if (data == null)
		{
			return;
		}
		_data = data;
		Tid = data.tid;
		ltpid = data.ltpid;
		diff = data.ldiff;
		carr = data.lcarr;
		sex = data.lsex;
		_setteamName(data.lname);
		_setteamNumber(data.curcnt);
		_setCarr(carr);
		_setLevel(data.llevel);
		_sethead();
	}

	private void _sethead()
	{
		if (headIcon != null)
		{
			// Camp 0 uses only the sex, e.g. "head_1"; otherwise carr 2, sex 1, camp 3 gives
			// "head_2_1_3".
			if (_data.camp == 0u)
			{
				headIcon.spriteName = "head_" + sex;
			}
			else
			{
				headIcon.spriteName = "head_" + carr.ToString() + "_" + sex + "_" + _data.camp;
			}
		}
	}

	private void _setteamName(string txt)
	{
		if (teamName != null)
		{
			teamName.text = txt + SystemManager.database.GetLanguagePark("Teaminterface", "team_1");
		}
	}

	private void _setLevel(uint level)
	{
		if (lableLevel != null)
		{
			lableLevel.text = level + SystemManager.database.GetLanguagePark("lan_panel", "xunshou2");
		}
	}

	private void _setCarr(uint _carr)
	{
		if (lableCarr != null)
		{
			string carrName = string.Empty;
			// Any profession value outside 1 to 4 leaves the label empty.
			switch (_carr)
			{
			case 1:
				carrName = "dao";
				break;
			case 2:
				carrName = "jian";
				break;
			case 3:
				carrName = "qiang";
				break;
			case 4:
				carrName = "gong";
				break;
			}
			lableCarr.text = carrName;
		}
	}

	private void _setteamNumber(uint text)
	{
		if (teamNum != null)
		{
			string color = string.Empty;
			// Counts below 5 are wrapped in an NGUI colour tag, so 3 renders as prefix +
			// "[f90808]3[-]/5".
			if (text < 5u)
			{
				color = "[f90808]";
			}
			teamNum.text = SystemManager.database.GetLanguagePark("ui_text", "mdlg_mir_team_10") + color + text.ToString() + "[-]/5";
		}
	}

	private void _setSlider(uint text)
	{
		teamSlider.value = (float)text / 5f;
	}

	private bool SvrLevelDataCondition(uint tpid)
	{
		// A template id of 0 applies no level rules, so joining goes ahead.
		if (tpid == 0u)
		{
			return true;
		}
		// These are cached in fields, so later clicks reuse the split id lists without reloading
		// config.
		if (ginfo1 == null)
		{
			ginfo1 = LoadConfigManager.clientGeneralConfig.GetSinglelvlInfos(1);
			lvlids1 = ExtensionMethods.split(ginfo1[0]["ltpid"]._str, ",");
		}
		if (ginfo2 == null)
		{
			ginfo2 = LoadConfigManager.clientGeneralConfig.GetSinglelvlInfos(2);
			lvlids2 = ExtensionMethods.split(ginfo2[1]["ltpid"]._str, ",");
		}
		Cross.Variant ginfo = null;
		string[] lvlids = null;
		if (Array.IndexOf<string>(lvlids1, tpid.ToString()) > -1)
		{
			ginfo = ginfo1;
			lvlids = lvlids1;
		}
		else if (Array.IndexOf<string>(lvlids2, tpid.ToString()) > -1)
		{
			ginfo = ginfo2;
			lvlids = lvlids2;
		}
		// Reached only when the id is in one of the two lists; any other id falls through to
		// return false.
		if (lvlids != null && lvlids.Length > 0 && Array.IndexOf<string>(lvlids, tpid.ToString()) > -1)
		{
			Cross.Variant levelData = LoadConfigManager.svrLevelConfig.get_level_data(tpid);
			int minLevel = levelData["diff_lvl"]._arr[0]["attchk"]._arr[0]["min"]._int;
			Cross.Variant autoInfo = LoadConfigManager.clientGeneralConfig.GetAutoToLevel(tpid);
			uint lv = levelData["diff_lvl"]._arr[0]["lv"]._uint;
			Cross.Variant cntInfo = GameDataManager.playerEnterData.GetLevelCntInfo(tpid, (int)lv);
			int freeCnt = cntInfo["free_cnt"]._int;
			uint playerLevel = PlayerManager.characterInfo.level;
			Cross.Variant check = checks.ChkToObj(levelData["diff_lvl"]._arr[0]["attchk"]._arr[0]);
			// When the entry check has a carrlvl key, the profession level is compared instead of
			// the character level.
			if (check.ContainsKey("carrlvl"))
			{
				playerLevel = (uint)PlayerManager.characterInfo.carrlvl;
			}
			if (playerLevel < minLevel)
			{
				string levelText = minLevel.ToString();
				// Minimums under 20 are shown through a transfer text entry rather than as a bare
				// number.
				if (minLevel < 20)
				{
					levelText = SystemManager.database.GetLanguagePark("transfer", "transfar_" + minLevel);
				}
				UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("caln", "describe12") + levelText, PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0, false);
				return false;
			}
			// With no free entries left, a tip is shown and the method falls through to return
			// false.
			if (freeCnt <= 0)
			{
				UIToolTipManager.Instance.ShowPopTipMessage(SystemManager.database.GetLanguagePark("caln", "describe13"), PopTipMsgType.SYSMSG_TYPE_MIDMSG, 0, false);
			}
			else
			{
				// Above the allowed maximum, the dialog's confirm button sends the request through
				// _yesGo. Returning false keeps joinTeam from sending a second request.
				if (playerLevel > (uint)autoInfo["maxlvl"])
				{
					UIToolTipManager.Instance.ShowDialogTip(SystemManager.database.GetLanguagePark("caln", "describe14"), new Action(_yesGo), null, true, "确 定", "取 消");
					return false;
				}
				return true;
			}
		}
		return false;
	}

	private void _yesGo()
	{
		GameDataManager.teamData.join_team_req(Tid, 0u, 0u, diff, false);
	}

	public void joinTeam(GameObject go)
	{
		// A zero team id does nothing, not even the click sound.
		if (Tid > 0u)
		{
			if (SvrLevelDataCondition(ltpid))
			{
				GameDataManager.teamData.join_team_req(Tid, 0u, 0u, diff, false);
			}
			// The sound plays whether or not the level check let the request through.
			GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
		}
	}
}

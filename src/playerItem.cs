/*
 * Shows one teammate in a team row: SetPlayerData stores the record and cid, clears the leader
 * badge, then sets the head sprite and name, and SetTeamLeader and SetWait adjust the badges and
 * the ready flag afterwards. A null record only hides ShowMsg.
 */
using UnityEngine;

public class playerItem : MonoBehaviour
{
	public GameObject ShowMsg;
	public UILabel PlayerName;
	public UISprite headSpriteName;
	public GameObject Leader;

    public GameObject wait;
    public GameObject ready;

	// 单一数据
	private team_teammate _data;
    private uint cid;
    private bool _isReady;
    private string plName;

	void Start ()
	{

	}

	public void SetPlayerData (team_teammate data)
	{
		
		_data = data;
		if (data == null) {
			ShowMsg.SetActive (false);
			return;
		}
        cid = data.cid;
		// Cleared here so a reused row drops an old leader badge, which means SetTeamLeader must
		// be called after SetPlayerData.
		Leader.SetActive (false);

		_setheadSpriteName((int)data.sex, data.camp, (int)data.carr);
		_setPlayerName (data.name);
		ShowMsg.SetActive (true);
	}

    public team_teammate data
    {
        get
        {
            return _data;
        }
    }

	public void SetTeamLeader (bool b)
	{
		Leader.SetActive (b);
	}

    public void SetWait(bool b)
    {
        wait.SetActive(b);
        ready.SetActive(!b);
        _isReady = !b;
    }

    public bool isRead
    {
        get
        {
            return _isReady;
        }
    }

    public string plname
    {
        get
        {
            return plName;
        }
    }

	void _setPlayerName (string txt)
	{
		if (PlayerName != null) {
            plName = data.name;
			// The local player's own name is wrapped in NGUI green color markup, while other names
			// stay plain.
			if (PlayerManager.characterInfo.cid == cid) {
				PlayerName.text = "[00ff00]" + txt + "[-]";
			} else {
				PlayerName.text = txt;
			}
		}
	}

	void _setheadSpriteName (int sex, uint camp,int carr = 0)
	{
		if (headSpriteName != null) {
            if(camp == 0)
            {
                // Camp 0 uses sex only, so sex 1 gives head_1; otherwise carr 2, sex 1 and camp 3
                // give head_2_1_3.
                headSpriteName.spriteName = "head_" + sex;
            }
            else
            {
                headSpriteName.spriteName = "head_" + carr +"_"+ sex + "_" + camp;
            }
		}
	}
}

/*
 * Represents one mission row. UpdateMis sets the title from the mission config for misData's tp
 * and the player's camp, and it hides the row when the title contains the clantask language text.
 * OnClickLine acts only when UIToggle.current is on: it opens the TaskPanel's rmis views for type
 * 4 or its award view otherwise, records misId, and refreshes the row.
 */
using UnityEngine;
using Cross;

public class template_mis_line : MonoBehaviour
{
    public Variant misData;
	public UILabel title;


    public void OnClickLine()
    {
        if (UIToggle.current.value)
        {
            if (misData != null)
            {
                if ((int)misData["type"] == 4)
                {
                    Variant conf = LoadConfigManager.svrMissionConfig.get_mission_conf((uint)misData["tp"], PlayerManager.characterInfo.camp);
                    if (conf != null && conf.ContainsKey("rmis"))
                    {
                        int rmistype = GameDataManager.rmissionData.GetRmisType((int)conf["rmis"]);
                        // An rmis type of 3 opens the Rj variant of the rmis view, and every other
                        // type opens the plain one.
                        if (rmistype == 3)
                        {
                            GUIManager.TaskPanel.onOpenRjRmis();
                        }
                        else
                        {
                            GUIManager.TaskPanel.onOpenRmis();
                        }
                    }
                }
                else
                {
                    GUIManager.TaskPanel.SetAwardData((uint)misData["tp"]);
                }
                GUIManager.TaskPanel.misId = (uint)misData["tp"];
            }
            else
            {
                GUIManager.TaskPanel.ClearAward();
            }
            if (misData != null)
            {
                UpdateMis();
            }
        }
        // The sound plays on every click, including when the toggle has turned off.
        GameManager.audioManager.PlayPeristSoundWithName("jm_ty_1", "jm_ty_1", false, true);
    }


    public void UpdateStar()
    {
        
    }

    public void UpdateMis()
    {
        Variant conf = LoadConfigManager.svrMissionConfig.get_mission_conf((uint)misData["tp"], PlayerManager.characterInfo.camp);
        if (conf != null)
        {
            if (conf.ContainsKey("rmis"))
            {
                // The literal (%s/%s) format placeholder is removed from the displayed name.
                title.text = SystemManager.database.GetLanguagePark("rmisName", conf["rmis"]._str).Replace("(%s/%s)", "");
            }else{
                title.text = LoadConfigManager.svrMissionConfig.getMisName((uint)misData["tp"]).Replace("(%s/%s)", "");
            }
        }
        if (title.text.Contains(SystemManager.database.GetLanguagePark("newpanel", "clantask")))
        {           
            this.gameObject.SetActive(false);
        }
    }
}

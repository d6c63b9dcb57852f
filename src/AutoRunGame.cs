/*
 * Plays the game unattended by pressing UI controls for whatever GUIManager panel is open. Update
 * runs the steps in a fixed order every frame: tutorial (which does nothing), dialogue, cutscene,
 * mission and dungeon. Dialogue, cutscene and dungeon steps react on every frame. The mission step
 * runs at most once per autoMisGap seconds and takes at most one action per pass, so clearing a
 * stack of panels takes several passes.
 */
using UnityEngine;
public class AutoRunGame : MonoBehaviour
{
    void Awake()
    {
        Debug.LogError("start auto game");
    }
    /// <summary>
    /// Time.time of the last mission pass. Starting at 0 with a gap of 5, the first pass happens
    /// once Time.time reaches 5.
    /// </summary>
    float autoMisTimer = 0;
    float autoMisGap = 5;//间隔5秒
    void Update()
    {
        // The dialogue and cutscene steps run before the mission step, so a panel they close in
        // this frame is already hidden when the mission checks run.
        AutoTurotial();
        AutoTalk();
        AutoCutscene();
        AutoMission();
        AutoFb();
    }

    //新手引导
    public void AutoTurotial()
    {

    }
    //对话
    public void AutoTalk()
    {
        if (GUIManager.NpcPanel == null || GUIManager.NpcPanel.gameObject.activeSelf == false)
            return;
        // Confirms the NPC dialogue on every frame it is shown, which skips through each line of
        // text.
        GUIManager.NpcPanel.OnClickOk();
    }
    //任务
    public void AutoMission()
    {
        // For example, with the last pass at 12.0, nothing runs until Time.time reaches 17.0.
        if (this.autoMisTimer + this.autoMisGap > Time.time)
            return;
        // The timer is stamped before the checks below, so a pass that bails out still uses up its
        // five-second slot.
        autoMisTimer = Time.time;



        if (GUIManager.NpcPanel != null && GUIManager.NpcPanel.gameObject.activeSelf == true)
            return;

        if (GUIManager.TutorialPad != null && GUIManager.TutorialPad.gameObject.activeSelf == true)
            return;

        if (GUIManager.Bossinfo != null && GUIManager.Bossinfo.gameObject.activeSelf == true)
            return;

        // A hidden task tracker blocks all mission actions, as do the panels above.
        if (GUIManager.MainGUIPanel != null && GUIManager.MainGUIPanel._taskTrack.activeSelf == false)
            return;



        // This and the next three blocks each close one pad per pass, and only while no tutorial
        // pad is shown.
        if (GUIManager.PadGiftBad != null && GUIManager.PadGiftBad.gameObject.activeSelf == true && (GUIManager.TutorialPad == null || GUIManager.TutorialPad.gameObject.activeSelf == false))
        {
            GUIManager.PadGiftBad.Closed();
            return;
        }



        if (GUIManager.SkillPanel != null && GUIManager.SkillPanel.gameObject.activeSelf == true && (GUIManager.TutorialPad == null || GUIManager.TutorialPad.gameObject.activeSelf == false))
        {
            GUIManager.SkillPanel.closebtn();
            return;
        }


        if (GUIManager.PadCloak != null && GUIManager.PadCloak.gameObject.activeSelf == true && (GUIManager.TutorialPad == null || GUIManager.TutorialPad.gameObject.activeSelf == false))
        {
            GUIManager.PadCloak.ClosePad();
            return;
        }


        if (GUIManager.TranferPad != null && GUIManager.TranferPad.gameObject.activeSelf == true && (GUIManager.TutorialPad == null || GUIManager.TutorialPad.gameObject.activeSelf == false))
        {
            GUIManager.TranferPad.ClosePad();
            return;
        }


        if (GUIManager.ExperiencePanel != null && GUIManager.ExperiencePanel.gameObject.activeSelf == true)
        {
            if (GUIManager.ExperiencePanel.BuyTigerPage.activeSelf == true)
            {
                GUIManager.ExperiencePanel.OnClickGet();
            }
            else if (GUIManager.ExperiencePanel.ExperiencePandaPage.activeSelf == true)
            {
                GUIManager.ExperiencePanel.OnClickSure();
            }
            // Returns even when neither page is active, so the open experience panel blocks the
            // later steps.
            return;
        }


        if (GUIManager.ChoseCampPanel != null && GUIManager.ChoseCampPanel.gameObject.activeSelf == true)
        {
            Transform tran = GUIManager.ChoseCampPanel.transform.FindChild("btn_random");
            UIButton UiBtn = tran.GetComponent<UIButton>();
            // Sets UIButton.current to the random-camp button so that OnClickChoseCamp sees it as
            // the pressed button. It is then reset to null.
            UIButton.current = UiBtn;
            GUIManager.ChoseCampPanel.OnClickChoseCamp();
            UIButton.current = null;

            return;
        }


        // The fallback action: the main panel counts as visible while its alpha is above 0.01.
        if (GUIManager.MainGUIPanel != null && GUIManager.MainGUIPanel.transform.GetComponent<UIPanel>().alpha > 0.01)
        {
            GUIManager.MainGUIPanel.OnClickMain();



            return;
        }




    }
    //副本
    public void AutoFb()
    {
        if (GameDataManager.levelData.in_level == false)
            return;


        if (GUIManager.CopyEndPanel.gameObject.activeSelf)
        {
            GUIManager.CopyEndPanel.OnClickExit();
        }


    }
    //剧情对话
    public void AutoCutscene()
    {
        if (GUIManager.CutscenePad == null || GUIManager.CutscenePad.gameObject.activeSelf == false)
            return;


        if (GUIManager.CutscenePad.skip.activeSelf)
        {
            // Calls the skip object's registered onClick delegate directly, passing the skip
            // object as the sender.
            UIEventListener.Get(GUIManager.CutscenePad.skip).onClick(GUIManager.CutscenePad.skip);
        }






    }

}

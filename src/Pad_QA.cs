/*
 * Runs a two-round quiz panel. UpdateAnswer reads the per-round answer lists, timers and award
 * flag from GameDataManager.playerFunData and decides which sub-panels, result text and buttons
 * are visible. ShowQuestion picks a random question that fits the player level and has not been
 * picked yet, then UpdateQuestion paints it together with a 20-slot result strip. Answers, round
 * starts and award claims go out through playerFunData calls; those handlers draw nothing
 * themselves. Update runs the round-two countdown and, when it expires, sets qaleftTime to -1 and
 * re-runs UpdateAnswer and ShowQuestion. template_question holds the labels of one result row.
 */
using System;
using System.Collections.Generic;
using NetSocket;
using UnityEngine;
using XLua;

[Hotfix]
public class Pad_QA : PadBase
{
    public UILabel num;
    public UILabel title;
    public UILabel answer1, answer2, answer3, answer4;
    public UILabel percent;

    public UILabel timelabel;
    public UILabel desc1;
    public UILabel desc2;
    public GameObject timeParent;

    public template_question templateq;

    public GameObject resultParent;
    public GameObject resultList;
    


    public GameObject child1;
    public GameObject child2;

    public GameObject child2_1;
    public GameObject child2_2;
    public UILabel child2_2_text;
    public UIButton child2_2_btnclose;
    public UIButton child2_2_btnnext;
    public UIButton child2_2_btnget;

   

    public UIGrid grid;
    public UIScrollView scrollView;
    public UIScrollBar scrollBar;

    public GameObject congratulations;

    public GameObject ItemParent;
    public GameObject ItemParent2;
    public UILabel[] lab_joinIN;
    public UILabel[] lab_inGaming;

    /// <summary>
    /// Ids of every question picked since this pad was created; ShowQuestion skips them, so no
    /// question is picked twice during the pad's life.
    /// </summary>
    List<int> readyanswer;
    /// <summary>
    /// Question on screen. Null means ShowQuestion must pick a new one, and OnClickAnswer sets it
    /// back to null after sending an answer.
    /// </summary>
    Questions currentQuestion;

    int step = 0;
    /// <summary>
    /// Selects the question pool in ShowQuestion: a multiple of 4 forces questioinsBs, any other
    /// value gives a coin flip between the two pools.
    /// </summary>
    int index = 1;
    /// <summary>
    /// Result-strip sprites fetched in Awake, inactive children included; slots 0-19 are indexed
    /// directly, so resultList needs at least 20 UISprite children.
    /// </summary>
    UISprite[] results;
    Dictionary<int, int> answerd;
    /// <summary>
    /// Twenty result rows, built on the first UpdateAnswer call made while the pad is shown;
    /// UpdateQuestion indexes slots 0-19, so they must exist before it runs.
    /// </summary>
    List<template_question> resultLeft;
    public Pad_QA()
    {
        readyanswer = new List<int>();
        index = 1;
        answerd = new Dictionary<int, int>();
    }

    void Awake() 
    {
        // Keys 1 to 40 are added only while the dictionary is empty, because Dictionary.Add throws
        // on a duplicate key if Awake runs again.
        if (answerd.Count == 0) 
        {
            for (int i = 1; i < 41; i++)
			{
                answerd.Add(i,0);
			}
        }

        results = resultList.GetComponentsInChildren<UISprite>(true);
        // Resets every strip slot to the sprite that UpdateQuestion also uses for slots that have
        // no answer yet.
        for (int i = 0; i < 20; i++)
        {
            results[i].spriteName = "答题底圈";
        }

        desc1.GetComponent<UILabel>().text = SystemManager.database.GetLanguagePark("test_questions", "dati0");
        desc2.GetComponent<UILabel>().text = SystemManager.database.GetLanguagePark("test_questions", "dati1");
        InitLabel();
    }

    void InitLabel()
    {
        // The labels are filled only when the array length is exactly 9 (or 4 below); any other
        // length leaves them untouched.
        if (lab_joinIN.Length == 9)
        {
            lab_joinIN[0].text = SystemManager.database.GetLanguagePark("uiquestion", "questionlab1");
            lab_joinIN[1].text = SystemManager.database.GetLanguagePark("uiquestion", "questionlab2");
            lab_joinIN[2].text = SystemManager.database.GetLanguagePark("uiquestion", "questionlab3");
            lab_joinIN[3].text = SystemManager.database.GetLanguagePark("uiquestion", "questionlab4");
            lab_joinIN[4].text = SystemManager.database.GetLanguagePark("uiquestion", "questionlab5");
            lab_joinIN[5].text = SystemManager.database.GetLanguagePark("uiquestion", "questionlab6");
            lab_joinIN[6].text = SystemManager.database.GetLanguagePark("uiquestion", "questionlab7");
            lab_joinIN[7].text = SystemManager.database.GetLanguagePark("uiquestion", "questionlab8");
            lab_joinIN[8].text = SystemManager.database.GetLanguagePark("uiquestion", "questionlab9");
        }
        if (lab_inGaming.Length == 4)
        {
            lab_inGaming[0].text = SystemManager.database.GetLanguagePark("uiquestion", "questionlab10");
            lab_inGaming[1].text = SystemManager.database.GetLanguagePark("uiquestion", "questionlab11");
            lab_inGaming[2].text = SystemManager.database.GetLanguagePark("uiquestion", "questionlab12");
            lab_inGaming[3].text = SystemManager.database.GetLanguagePark("uiquestion", "questionlab13");
        }
    }
    void Start()
    {
        // A null award list creates no icons. Otherwise the same awards are shown in two
        // containers, and only the second grid is asked to re-layout.
        List<int> awards = LoadConfigManager.clientGeneralConfig.GetFuShiExtraAward();
        if (awards != null)
        {
            var bagitem = GuiBagItemTools.instance.CreateGuiBagItems(ItemParent.transform, awards.Count, 80);
            var bagitem2 = GuiBagItemTools.instance.CreateGuiBagItems(ItemParent2.transform, awards.Count, 80);
            for (int i = 0; i < awards.Count; i++)
            {
                bagitem[i].SetValue(awards[i]);
                bagitem2[i].SetValue(awards[i]);
            }
            ItemParent2.GetComponent<UIGrid>().repositionNow = true;
        }
    }

    public void OnClickGetAward()
    {
        GameDataManager.playerFunData.get_answer_game_awd(2);
    }

    /// <summary>
    /// ContextMenu exposes this method in the component's context menu inside the Unity editor.
    /// </summary>
    [ContextMenu("reset")]
    public void reset()
    {
        GameDataManager.playerFunData.reset_answer_game_time();
    }

    /// <summary>
    /// UpdateAnswer is the panel's state switch. With round one empty it shows the intro (child1);
    /// with 1-19 answers it shows the question view; at 20 it branches on the round-one pass mark,
    /// then on whether round two has started, its countdown, and whether the award was claimed.
    /// </summary>
    public void UpdateAnswer()
    {
        if (!IsShow()) { return; }

        if (resultLeft == null)
        {
            resultLeft = new List<template_question>();
            for (int i = 0; i < 20; i++)
            {
                // Each row is cloned from templateq, named by its slot index and kept hidden until
                // UpdateQuestion has an answer for that slot.
                template_question item = Instantiate<template_question>(templateq);
                item.gameObject.name = i.ToString();
                item.gameObject.SetActive(false);
                item.transform.parent = resultParent.transform;
                item.transform.localPosition = Vector3.one;
                item.transform.localScale = Vector3.one;

                resultLeft.Add(item);
            }
        }

        if (GameDataManager.playerFunData.answerdata[1].Count > 0)
        {
            ////已开始一轮
            child1.SetActive(false);
            child2.SetActive(true);
            child2_2_btnget.gameObject.SetActive(false);
            ItemParent2.SetActive(false);

            if (GameDataManager.playerFunData.answerdata[1].Count == 20)
            {
                // A round-one ProbOfAnswer below 0.6 ends the game. Only the close button is
                // offered and round two is never reached.
                if (GameDataManager.playerFunData.ProbOfAnswer(1) < 0.6)
                {
                    child1.SetActive(false);
                    child2.SetActive(true);
                    child2_1.SetActive(false);
                    child2_2.SetActive(true);
                    // The summary is the qa1 text, the total exp in green, the qa2 text and the
                    // ratio times 100 as a percentage, so 0.45 shows as 45%.
                    child2_2_text.text = SystemManager.database.GetLanguagePark("lan_panel", "qa1") + "[2c7400]" + ExpOfAnswer(1) + "[-]" + SystemManager.database.GetLanguagePark("lan_panel", "qa2") + "[2c7400]" + GameDataManager.playerFunData.ProbOfAnswer(1) * 100 + "%[-]";
                    child2_2_btnclose.gameObject.SetActive(true);
                    child2_2_btnnext.gameObject.SetActive(false);

                    congratulations.SetActive(false);
                }
                else
                {
                    if (GameDataManager.playerFunData.answerdata[2].Count == 0)
                    {
                        ////二轮倒计时

                        child1.SetActive(false);
                        child2.SetActive(true);

                        desc1.gameObject.SetActive(false);
                        desc2.gameObject.SetActive(true);

                        // qaleftTime acts as a state marker here. A positive value means the
                        // countdown is running, 0 means round one is finished and waiting, and -1
                        // is written by Update once EndTime has passed.
                        if (GameDataManager.playerFunData.qaleftTime <= 0)
                        {
                            ///二轮结束
                            child2_1.SetActive(false);
                            child2_2.SetActive(true);
                            // A negative value shows the round-two summary with close only. Zero
                            // shows the round-one summary with the next button and the
                            // congratulations object.
                            if (GameDataManager.playerFunData.qaleftTime < 0)
                            {
                                child2_2_text.text = SystemManager.database.GetLanguagePark("lan_panel", "qa3") + "[2c7400]" + ExpOfAnswer(2) + "[-]" + SystemManager.database.GetLanguagePark("lan_panel", "qa2") + "[2c7400]" + GameDataManager.playerFunData.ProbOfAnswer(2) * 100 + "%[-]";

                                child2_2_btnclose.gameObject.SetActive(true);
                                child2_2_btnnext.gameObject.SetActive(false);

                                congratulations.SetActive(false);
                            }
                            else
                            {
                                child2_2_text.text = SystemManager.database.GetLanguagePark("lan_panel", "qa1") + "[2c7400]" + ExpOfAnswer(1) + "[-]" + SystemManager.database.GetLanguagePark("lan_panel", "qa2") + "[2c7400]" + GameDataManager.playerFunData.ProbOfAnswer(1) * 100 + "%[-]";

                                child2_2_btnclose.gameObject.SetActive(false);
                                child2_2_btnnext.gameObject.SetActive(true);

                                congratulations.SetActive(true);
                            }


                            ShowQuestion();
                        }
                        else
                        {
                            //倒计时
                            child2_1.SetActive(true);
                            child2_2.SetActive(false);

                            child1.SetActive(false);
                            child2.SetActive(true);
                            congratulations.SetActive(false);

                            ShowQuestion();
                        }
                    }
                    else
                    {
                        ItemParent2.SetActive(false);
                        // All 20 round-two questions are answered, so the summary and award icons
                        // are shown whatever the remaining time.
                        if (GameDataManager.playerFunData.answerdata[2].Count == 20)
                        {//二轮达到20题

                            ItemParent2.SetActive(true);
                            child2_1.SetActive(false);
                            child2_2.SetActive(true);
                            child2_2_text.text = SystemManager.database.GetLanguagePark("lan_panel", "qa3") + "[2c7400]" + ExpOfAnswer(2) + "[-]" + SystemManager.database.GetLanguagePark("lan_panel", "qa2") + "[2c7400]" + GameDataManager.playerFunData.ProbOfAnswer(2) * 100 + "%[-]";

                            child2_2_btnnext.gameObject.SetActive(false);
                            // An award_flag of 0 swaps the close button for the get button. Any
                            // other value shows close.
                            if (GameDataManager.playerFunData.award_flag == 0)
                            {
                                child2_2_btnclose.gameObject.SetActive(false);
                                child2_2_btnget.gameObject.SetActive(true);
                            }
                            else
                            {
                                child2_2_btnget.gameObject.SetActive(false);
                                child2_2_btnclose.gameObject.SetActive(true);
                                
                            }

                            congratulations.SetActive(false);
                        }
                        else
                        {
                            // EndTime and cur_server_tm share a unit (Update divides the
                            // difference by 1000 to get seconds). While time remains, the question
                            // view stays open.
                            if (GameDataManager.playerFunData.EndTime - Connection.cur_server_tm > 0)
                            {

                                child2_1.SetActive(true);
                                child2_2.SetActive(false);

                                ShowQuestion();

                            }
                            else
                            {
                                //时间到
                                child2_1.SetActive(false);
                                child2_2.SetActive(true);
                                child2_2_text.text = SystemManager.database.GetLanguagePark("lan_panel", "qa3") + "[2c7400]" + ExpOfAnswer(2) + "[-]" + SystemManager.database.GetLanguagePark("lan_panel", "qa2") + "[2c7400]" + GameDataManager.playerFunData.ProbOfAnswer(2) * 100 + "%[-]";
                                // When round two passes (0.6 or more), get or close is chosen by
                                // award_flag and the award icons are shown. Below 0.6 the get
                                // button is still shown, but the icons are hidden.
                                if (GameDataManager.playerFunData.ProbOfAnswer(2) >= 0.6)
                                {
                                    if (GameDataManager.playerFunData.award_flag == 0)
                                    {

                                        child2_2_btnget.gameObject.SetActive(true);
                                        child2_2_btnclose.gameObject.SetActive(false);
                                        child2_2_btnnext.gameObject.SetActive(false);
                                    }
                                    else
                                    {
                                        child2_2_btnget.gameObject.SetActive(false);
                                        child2_2_btnclose.gameObject.SetActive(true);
                                        child2_2_btnnext.gameObject.SetActive(false);
                                    }
                                    ItemParent2.SetActive(true);
                                }
                                else
                                {
                                    child2_2_btnget.gameObject.SetActive(true);
                                    child2_2_btnclose.gameObject.SetActive(false);
                                    child2_2_btnnext.gameObject.SetActive(false);
                                    ItemParent2.SetActive(false);
                                }

                                congratulations.SetActive(false);
                            }
                        }

                    }


                }
            }
            else
            {
                // Round one is in progress (1-19 answers), so the round-one description and the
                // question view are shown.
                desc1.gameObject.SetActive(true);
                desc2.gameObject.SetActive(false);
                child2_1.SetActive(true);
                child2_2.SetActive(false);
            }



        }
        else
        {
            // Nothing has been answered yet, so the intro view with the join option is shown.
            child2_1.SetActive(true);
            child2_2.SetActive(false);

            child1.SetActive(true);
            child2.SetActive(false);

            desc1.gameObject.SetActive(true);
            desc2.gameObject.SetActive(false);
        }

        // After a delay the scroll position is set on a further timer. It scrolls to the start
        // while round one has fewer than 4 results, or round two has 1-3, and to the end in every
        // other case, including round one at 4 or more with round two still empty.
        DelayAction(1, () =>
        {
            if (GameDataManager.playerFunData.answerdata[1].Count < 4)
            {
                //重载后可能grid未更新直接滑动会报错
                APP.Instance.timer.doOnce(10, () =>
                {
                    scrollBar.value = 0;
                    scrollView.SetDragAmount(0, 0, false);
                }, true);
            }
            else if (GameDataManager.playerFunData.answerdata[2].Count > 0 && GameDataManager.playerFunData.answerdata[2].Count < 4)
            {
                APP.Instance.timer.doOnce(10, () =>
                {
                    scrollBar.value = 0;
                    scrollView.SetDragAmount(0, 0, false);
                }, true);
            }
            else
            {
                APP.Instance.timer.doOnce(10, () =>
                {
                    scrollBar.value = 1;
                    scrollView.SetDragAmount(1, 1, false);
                }, true);
            }

            grid.repositionNow = true;
        });
    }

    /// <summary>
    /// Acts only when round one is full. Confirming calls OnClickJoin, which starts round two
    /// because round one is not empty; cancelling returns to the intro view and hides the pad.
    /// </summary>
    public void OnClickNext()
    {
        if (GameDataManager.playerFunData.answerdata[1].Count == 20)
        {
            UIToolTipManager.Instance.ShowDialogTip(SystemManager.database.GetLanguagePark("lan_panel", "qa4"), delegate ()
            {
                OnClickJoin();
            }, delegate ()
            {
                child1.SetActive(true);
                child2.SetActive(false);
                ShowPad(false);
            }, true, "确 定", "取 消");
        }
    }

    /// <summary>
    /// Sums the exp of every answer in the given round's list; entries of 10, 20 and 5 give 35. An
    /// empty list gives 0.
    /// </summary>
    private uint ExpOfAnswer(int type)
    {
        uint total = 0;
        List<msg_answer_list> q = GameDataManager.playerFunData.answerdata[type];

        for (int i = 0; i < q.Count; i++)
        {
            total += (uint)q[i].exp;
        }

        return total;
    }

    /// <summary>
    /// Each time the pad is shown it requests the quiz data again by calling get_answer_game_init
    /// with 1.
    /// </summary>
    public override void ShowPad(bool isShow)
    {
        base.ShowPad(isShow); 
        if (isShow)
        {
            GameDataManager.playerFunData.get_answer_game_init(1);
        }
    }

    void Update()
    {
        // Runs every frame, but only while the pad is shown and the countdown is marked as
        // running.
        if (IsShow() && GameDataManager.playerFunData.qaleftTime > 0)
        {
            if (GameDataManager.playerFunData.EndTime - Connection.cur_server_tm > 0)
            {

                // The cast to uint happens before the division, so a 45500 difference becomes 45
                // seconds.
                uint ss = (uint)(GameDataManager.playerFunData.EndTime - Connection.cur_server_tm) / 1000;
                // More than 30 seconds left shows green; 30 or less shows red.
                if (ss > 30)
                {
                    timelabel.text = string.Format("[2c7400]{0}", UIUtility.get_time(ss, true));
                }
                else
                {

                    timelabel.text = string.Format("[f90808]{0}", UIUtility.get_time(ss, true));
                }
            }
            else
            {
                // Setting -1 stops this branch on the next frame and makes UpdateAnswer show the
                // round-two summary; the mission tracker is refreshed as well.
                GameDataManager.playerFunData.qaleftTime = -1;
                PlayerManager.Instance.mission.RefreshMisTrack(string.Empty);
                UpdateAnswer();

                ShowQuestion();
            }
        }
    }

    /// <summary>
    /// A new question is picked only when none is on screen, so repeated calls keep the same
    /// question and just repaint it through UpdateQuestion.
    /// </summary>
    public void ShowQuestion()
    {
        if (!IsShow()) { return; }
        if (currentQuestion == null)
        {
            uint level = PlayerManager.characterInfo.level;
            List<Questions> ready = new List<Questions>();
            Questions[] raw = null;
            if (index % 4 == 0)
            {
                raw = SystemManager.database.questioinsBs;
            }
            else
            {
                // Random.Range with int bounds excludes the upper bound, so values 0-499 out of
                // 0-999 give an even chance for each pool.
                if (UnityEngine.Random.Range(0, 1000) < 500)
                {
                    raw = SystemManager.database.questioinsAs;
                }
                else
                {
                    raw = SystemManager.database.questioinsBs;
                }
            }


            if (raw != null)
            {
                for (int i = 0; i < raw.Length; i++)
                {
                    Questions item = raw[i];
                    // Only questions whose level range covers the player and that have not been
                    // asked before this pad is created are eligible. An empty pool picks none.
                    if ((item.min <= level) && (level <= item.max) && (!readyanswer.Contains(item.id)))
                    {
                        ready.Add(item);
                    }
                }

                // The upper bound is excluded, so the index falls in 0..Count-1. With an empty
                // list it returns 0, which the next line guards.
                int seletd = UnityEngine.Random.Range(0, ready.Count);

                // With no eligible question, currentQuestion stays null. UpdateQuestion still
                // refreshes the strip but leaves the question labels as they were.
                currentQuestion = ready.Count > 0 ? ready[seletd] : null;
                if (currentQuestion != null) readyanswer.Add(currentQuestion.id);

            }
        }


        UpdateQuestion();
    }

    /// <summary>
    /// The answer number comes from the clicked button's name, so "btn_answer3" sends 3. The round
    /// is 1 while round one has fewer than 20 answers, otherwise 2. With no question on screen, a
    /// click picks one instead of sending anything.
    /// </summary>
    public void OnClickAnswer()
    {
        string back = UIButton.current.name.Replace("btn_answer", string.Empty);
        if (!back.IsNullOrEmpty())
        {
            if(currentQuestion != null)
            {
                if (GameDataManager.playerFunData.answerdata[1].Count < 20)
                {
                    GameDataManager.playerFunData.test_answer_game((uint)currentQuestion.id, back.ToUint(), 1);
                }
                else
                {

                    GameDataManager.playerFunData.test_answer_game((uint)currentQuestion.id, back.ToUint(), 2);
                }
                currentQuestion = null;
            }
            else
            {
                ShowQuestion();
            }
        }
    }

    public void UpdateIcon()
    {

    }

    /// <summary>
    /// Paints the active round's result strip and, when a question is set, its text and options.
    /// </summary>
    public void UpdateQuestion()
    {
        if (!IsShow()) { return; }
        float percentValue = 0;

        List<msg_answer_list> current;
        int type = 0;


        // The round-one view is used only while qaleftTime is 0 and round two is empty; every
        // other case shows round two with the timer. The heading is the next question number, so 7
        // answers show 8.
        if (GameDataManager.playerFunData.answerdata[1].Count <= 20 && GameDataManager.playerFunData.qaleftTime == 0)
        {
            if (GameDataManager.playerFunData.answerdata[2].Count == 0)
            {
                num.text = DebugTrace.Printf(SystemManager.database.GetLanguagePark("lan_panel", "qa5"), (GameDataManager.playerFunData.answerdata[1].Count + 1).ToString());
                current = GameDataManager.playerFunData.answerdata[1];
                timeParent.SetActive(false);
                type = 1;
            }
            else
            {
                num.text = DebugTrace.Printf(SystemManager.database.GetLanguagePark("lan_panel", "qa5"), (GameDataManager.playerFunData.answerdata[2].Count + 1).ToString());
                current = GameDataManager.playerFunData.answerdata[2];
                timeParent.SetActive(true);
                type = 2;
            }
        }
        else
        {
            num.text = DebugTrace.Printf(SystemManager.database.GetLanguagePark("lan_panel", "qa5"), (GameDataManager.playerFunData.answerdata[2].Count + 1).ToString());
            current = GameDataManager.playerFunData.answerdata[2];
            timeParent.SetActive(true);
            type = 2;
        }

        // Fills all 20 slots. Slots below the answer count get a row and a right or wrong sprite,
        // and the remaining slots are reset and hidden.
        for (int i = 0; i < 20; i++)
        {
            if (i < current.Count)
            {
                msg_answer_list item = current[i];
                resultLeft[i].gameObject.SetActive(true);
                resultLeft[i].num.text = "[823801]" + DebugTrace.Printf(SystemManager.database.GetLanguagePark("lan_panel", "qa5"), (i + 1).ToString());
                resultLeft[i].type.text = "[FF0000]-" + SystemManager.database.GetLanguagePark("lan_panel", "qa6");
                resultLeft[i].expText.text = "[0164A9]-" + SystemManager.database.GetLanguagePark("lan_panel", "qa7") + "：[-][2c7400]" + item.exp;

                // A flag of 1 marks a correct answer and is the only value counted toward the
                // percentage.
                if (item.flag == 1)
                {
                    results[i].spriteName = "答对了";
                    resultLeft[i].type.text = "[FF0000]-" + SystemManager.database.GetLanguagePark("lan_panel", "qa8");
                    resultLeft[i].expText.text = "[0164A9]-" + SystemManager.database.GetLanguagePark("lan_panel", "qa7") + "：[-][2c7400]" + item.exp;
                    percentValue++;
                }
                else
                {
                    results[i].spriteName = "答错了";
                }
            }
            else
            {
                results[i].spriteName = "答题底圈";
                resultLeft[i].gameObject.SetActive(false);
            }
        }

        if (currentQuestion != null)
        {
            grid.repositionNow = true;

            // The correct count is always divided by 20, not by the number answered, so 12 correct
            // shows 60% even mid-round.
            percent.text = "[823801]"+SystemManager.database.GetLanguagePark("lan_panel","qa9")+"[0A5F42]"+percentValue / 20 * 100 + "%";
            title.text = "[823801]" + currentQuestion.title;
            answer1.text = currentQuestion.a1;
            if (!Application.isMobilePlatform)
            {
                answer1.text = currentQuestion.a1 + currentQuestion.answer;
            }
            answer2.text = currentQuestion.a2;
            answer3.text = currentQuestion.a3;
            answer4.text = currentQuestion.a4;
        }
    }

    /// <summary>
    /// A confirmation dialog appears only while a timed round is still running (EndTime set and in
    /// the future); otherwise the pad hides at once.
    /// </summary>
    public void OnClickClose()
    {
        if (GameDataManager.playerFunData.EndTime > 0 && GameDataManager.playerFunData.EndTime - Connection.cur_server_tm > 0)
        {
            string str = SystemManager.database.GetLanguagePark("systemprompt", "12");

            UIToolTipManager.Instance.ShowDialogTip(str, () =>
            {
                ShowPad(false);
            }, null, true, "确 定", "取 消");
        }
        else
        {
            ShowPad(false);
        }

    }
    

    public void ShowAwardItems()
    {

    }

    /// <summary>
    /// Starts round two if round one has any answers, otherwise round one, then switches to the
    /// question view and picks a question.
    /// </summary>
    public void OnClickJoin()
    {
        if (GameDataManager.playerFunData.answerdata[1].Count > 0)
        {
            GameDataManager.playerFunData.start_answer_game(2);
        }
        else
        {
            GameDataManager.playerFunData.start_answer_game(1);
        }

        child1.SetActive(false);
        child2.SetActive(true);

        ShowQuestion();


    }


}

[Hotfix]
public class template_question : MonoBehaviour
{
    public UILabel num;
    public UILabel type;
    public UILabel expText;
    /// <summary>
    /// The number label is formatted from the name of num's own GameObject. right chooses between
    /// the qa8 and qa6 texts, and exp is appended after the qa7 text.
    /// </summary>
    public void SetData(int index, bool right, int exp)
    {
        num.text = DebugTrace.Printf(SystemManager.database.GetLanguagePark("lan_panel", "qa10"), num.gameObject.name);
        if (right)
        {
            type.text = SystemManager.database.GetLanguagePark("lan_panel", "qa8");
        }
        else
        {
            type.text = SystemManager.database.GetLanguagePark("lan_panel", "qa6");
        }
        expText.text = SystemManager.database.GetLanguagePark("lan_panel", "qa7") + exp;
    }
}

/*
 * Drives a step-by-step tutorial overlay, reading each step from the database by guide ID
 * (GuildID) and 1-based step number (GuildIndex). CheckTutorial or DoGuildById picks a guide, and
 * DoGuildNow marks it done in PlayerPrefs before showing the pad. Whenever the pad is enabled,
 * ReadGuildTxt sets up the current step: NPC speech, a highlight frame with an arrow, a new-icon
 * fly animation, and a ButtonAction. OnNext advances the tutorial. It runs ButtonAction,
 * increments GuildIndex and calls ReadGuildTxt again after 0.2s. OnNext is triggered by an
 * any-area click, a click on the cloned target, the end of the icon animation, or AutoRunNext. The
 * tutorial ends when a step lookup or check fails and ShowPad(false) hides the pad.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class Pad_Tutorial : PadBase {
	public GuiModelBag	modelbag;
	public int charPerSecond = 15;

	public GameObject Bg;
	public UISprite SelectFrame;
	public Transform Arrow;

	public UISprite NewIcon;
	public GameObject NewIconBg;
	public GameObject NewWords;
	public TweenScale NewWordsScale;

	public UIWidget WidgetCollider;

	public Transform ModelPanelTrs;
	public Transform SmallModelPanel;
	public UILabel NpcName;

	public GameObject LeftFrame;
	public GameObject RightFrame;
	public UILabel LeftWord;
	public UILabel RightWord;

	public BoxCollider AnyAreaCollider;

	public Transform FlyToObj;

	/// <summary>
	/// Static, so the current guide and step are shared by every instance and survive disabling the
	/// pad.
	/// </summary>
	public static int GuildID;
	public static int GuildIndex;

	/// <summary>
	/// Holds the action built by ReadGuildTxt for the current step. It is run and then cleared by
	/// OnNext or NewIconFly. Null means the step has no action.
	/// </summary>
	System.Action ButtonAction;

	/// <summary>
	/// Caches step 1 of each guide. CheckTutorial fills it lazily and fills it again on a later
	/// call if the first load found nothing.
	/// </summary>
	List<GuildData> GuildDataList = new List<GuildData>();

	/// <summary>
	/// Guards OnNext against re-entry. OnNext sets it, and ReadGuildTxt clears it, so extra clicks
	/// during the 0.2s delay are ignored.
	/// </summary>
	bool isRun;
	/// <summary>
	/// Records the NPC model id last spawned, so that consecutive steps with the same model reuse
	/// it instead of respawning it.
	/// </summary>
	int lastModelId;
	public void DoGuildById(int id ) {
		GuildID = id;
		GuildIndex = 1;
		DoGuildNow();
	}
	protected override void Start ()
	{
		base.Start ();
		// Clicks reach OnNext only while AnyAreaCollider is enabled, and ReadGuildTxt sets that
		// per step from isAnyArea.
		UIEventListener Listener = UIEventListener.Get(AnyAreaCollider.gameObject);
		if (Listener != null)
		{
			Listener.onClick = OnClickAnyArea;
		}
		SmallModelPanel.localPosition = new Vector3 (0, 170f, 0);
	}

	/// <summary>
	/// Loads guide IDs from 1 up to the first missing one, so IDs must be contiguous. For example,
	/// if 1–5 exist and 6 does not, guide 7 is never considered. The first guide that is not done
	/// and whose condition matches then starts. If none matches, control passes to the main panel's
	/// CheckLevelOrMission.
	/// </summary>
	public void CheckTutorial (bool levelUp)
	{
		if (GuildDataList.Count <= 0) {
			for (int i = 1; i < 100; i++) {
				GuildData data = SystemManager.database.GetGuildDataByID (i, 1);
				if (data != null) {
					GuildDataList.Add (data);
				} else {
					break;
				}
			}
		}

		for (int i = 0; i < GuildDataList.Count; i++) {
			// The key is sid_cid_GuildID, so completion is recorded separately for each server and
			// character.
			if (PlayerPrefs.GetString (SystemManager.sid + "_" + PlayerManager.characterInfo.cid + "_" + GuildDataList [i].GuildID) == "done") {
				continue;
			}
			// OpenTaskID 0 means the guide is triggered by level. It requires an exact level match
			// during a level-up call, so a level-up that skips past OpenLevel never starts it.
			if (GuildDataList [i].OpenTaskID == 0) {
				if (PlayerManager.characterInfo.level == GuildDataList [i].OpenLevel) {
					if (levelUp) {
						GuildID = GuildDataList [i].GuildID;
						GuildIndex = 1;
						DoGuildNow ();
						return;
					}
				}
			} else if (GuildDataList [i].OpenTaskID == -1) {
				continue;
			} else if (PlayerManager.characterInfo.cur_mission_id == GuildDataList [i].OpenTaskID && PlayerManager.characterInfo.level >= GuildDataList [i].OpenLevel) {
				GuildID = GuildDataList [i].GuildID;
				GuildIndex = 1;
				DoGuildNow ();
				return;
			}
		}
		GUIManager.MainGUIPanel.CheckLevelOrMission();
	}

	/// <summary>
	/// Loads the current step and hides the main panel's arrow. OnDisable restores the arrow.
	/// </summary>
	protected override void OnEnable ()
	{
		base.OnEnable ();
		ReadGuildTxt();

		GUIManager.MainGUIPanel.ShowArrow(false, false);
	}

	protected override void OnDisable ()
	{
		// Removes the cloned highlight target so it does not linger after the pad closes.
		if (SelectObj != null) {
			DestroyImmediate (SelectObj);
		}
		base.OnDisable ();
		GUIManager.MainGUIPanel.ShowArrow (true, false);
		GUIManager.MainGUIPanel.CheckLevelOrMission ();
	}

	/// <summary>
	/// Marks the guide done before it is shown, so an interrupted guide still counts as done and
	/// runs at most once for each server and character. If the guide is already done, nothing
	/// happens.
	/// </summary>
	public void DoGuildNow ()
	{
		bool isDone = (PlayerPrefs.GetString (SystemManager.sid + "_" + PlayerManager.characterInfo.cid + "_" + GuildID) == "done");
		if (isDone) {
			return;
		}
		PlayerPrefs.SetString (SystemManager.sid + "_" + PlayerManager.characterInfo.cid + "_" + GuildID, "done");

		if (PlayController.Instance != null && PlayController.Instance.components != null && PlayController.Instance.components.aiMgr != null) {
			PlayController.Instance.components.aiMgr.stop ();
		}
		ShowPad (true);
	}

	/// <summary>
	/// A clone of the step's target button, parented to this pad. GetArrowPos creates it, and it is
	/// destroyed on click or when the pad is disabled.
	/// </summary>
	GameObject SelectObj;

	UILabel tempLabel;
	/// <summary>
	/// Inputs for WordTyping. That coroutine is started by name and takes no arguments.
	/// </summary>
	string tempWords;

	/// <summary>
	/// The number of characters of tempWords revealed so far.
	/// </summary>
	int index;
	bool isRuning;

	/// <summary>
	/// GuildID 0 means no guide was chosen, so guide 1 starts. Each failed check hides the pad: an
	/// ID over 100, a missing step, a level that is too low, or a mission mismatch. A missing step
	/// is also how a guide's sequence normally ends.
	/// </summary>
	void ReadGuildTxt ()
	{
		isRun = false;
		if (GuildID == 0) {
			GuildID = 1;
			GuildIndex = 1;
		} else if (GuildID > 100) {
			Debug.Log ("Guild is over !!!!!!!!!!!!!!!!!!");
			ShowPad (false);
			return;
		}
		GuildData Data = SystemManager.database.GetGuildDataByID (GuildID, GuildIndex);
		if (Data == null) {
			Debug.LogWarning ("Guild is over or something wrong   guildID  is " + GuildID + "   GuildIndex is " + GuildIndex);
			ShowPad (false);
			return;
		}
		// OpenLevel 0 turns off the level check.
		if (Data.OpenLevel != 0 && (long)PlayerManager.characterInfo.level < Data.OpenLevel) {
			Debug.LogWarning (" Level is not enough for this guild .  Guild level is " + Data.OpenLevel);
			ShowPad (false);
			return;
		}
		// The mission check is skipped when OpenTaskID is 0 or -1, or when the current mission is
		// 0.
		if (Data.OpenTaskID != 0 && Data.OpenTaskID != -1 && PlayerManager.characterInfo.cur_mission_id != 0 && Data.OpenTaskID != PlayerManager.characterInfo.cur_mission_id) {
			Debug.LogWarning (" Mission id is not equal with this guild .  Guild mission id is " + Data.OpenTaskID + "  Current mission id is " + PlayerManager.characterInfo.cur_mission_id);
			ShowPad (false);
			return;
		}
		PlatformSdkManager.Instance.SDKEventPoint ("GameGuildID_" + GuildID + "_" + GuildIndex);
		// This hides the pad, but the rest of the step setup still runs.
		if (Data.GuildIsOver == 1) {
			SetThisGuildOver ();
		}
		if (Data.ShowNpc != 0) {
			ModelPanelTrs.gameObject.SetActive (true);
			// NpcPos maps linearly to x, so 0 gives -462, 0.5 gives 0 and 1 gives 462.
			ModelPanelTrs.localPosition = new Vector3 (Data.NpcPos * 924f - 462f, -472f, -250f);

			NpcData TempData = null;
			SystemManager.database.npcIndexs.TryGetValue (Data.ShowNpc, out TempData);
			if (TempData != null) {
				// The model is respawned only when its id changes. Action 35 plays after the spawn
				// callback, or straight away on reuse.
				if (lastModelId != TempData.modelId) {
					lastModelId = TempData.modelId;
					NGUITools.DestroyChildren (SmallModelPanel);
					modelbag.SpawnNuiModel (SmallModelPanel, TempData.modelId, 250, 0, () => {
						modelbag.SetAction (35);
					});
				} else {
					modelbag.SetAction (35);
				}

				NpcName.text = TempData.name;
			}
			if (Data.IsMirror == 1) {
				LeftFrame.SetActive (true);
				RightFrame.SetActive (false);
				TypeWordStart (LeftWord, Data.NpcWords);
			} else {
				LeftFrame.SetActive (false);
				RightFrame.SetActive (true);
				TypeWordStart (RightWord, Data.NpcWords);
			}
			if( !string.Equals( Data.AudioSource , string.Empty ) )
			{
				GameManager.audioManager.PlayPeristSoundWithName( "npctalk" , Data.AudioSource, false );
			}
		} else {
			ModelPanelTrs.gameObject.SetActive (false);
		}
		// Looked up once, then used by both the arrow branch and the new-icon branch.
		GameObject RelayPanel = GUIManager.Instance.GetPanelObj (Data.GuildPanel);
		if (Data.ShowArrow == 1) {
			if (RelayPanel == null) {
				Debug.LogError ("Can not find the panel which name is " + Data.GuildPanel);
				ShowPad (false);
				return;
			}
			Transform TargetTrs = RelayPanel.transform.FindChild (Data.objPath);
			if (TargetTrs == null) {
				Debug.LogError ("Can not find the gameObject by path  " + Data.objPath);
				ShowPad (false);
				return;
			}
			// Arrow setup runs in a coroutine so it can wait before cloning the target.
			StartCoroutine (GetArrowPos(Data, TargetTrs));
		} else {
			SelectFrame.cachedGameObject.SetActive (false);
			WidgetCollider.cachedGameObject.SetActive (false);
			Arrow.gameObject.SetActive(false);
		}

		if (Data.IsNewIcon == 1) {
			NewIcon.cachedGameObject.SetActive (true);
			NewIcon.cachedTransform.localPosition = new Vector3 (-1, 39, 0);
			NewIcon.cachedTransform.localScale = Vector3.one;
			NewIcon.spriteName = Data.NewIconName;

			NewIconBg.SetActive (true);
			NewWords.SetActive(true);
			NewWordsScale.ResetToBeginning ();
			NewWordsScale.PlayForward ();
			if (RelayPanel == null) {
				Debug.LogError ("New Icon   can not find the panel which name is " + Data.GuildPanel);
				ShowPad (false);
				return;
			}
			Transform TargetTrs = RelayPanel.transform.Find (Data.objPath);
			if (TargetTrs == null) {
				Debug.LogError ("Can not find the gameObject by path  " + Data.objPath);
				ShowPad (false);
				return;
			}

			// The target named "head:UISprite" is also the one DelaySetTarget leaves visible.
			if( TargetTrs.name != "head:UISprite" )		//头像比较特殊
			{
				GUIManager.MainGUIPanel.CheckLevelOrMission();
			}

			StartCoroutine (DelaySetTarget(TargetTrs, Data));
			// NewIconFly runs 2 seconds after the icon appears.
			Invoke ("NewIconFly", 2.0f);
		} else {
			NewIcon.cachedGameObject.SetActive (false);
			NewIconBg.SetActive (false);
			NewWords.SetActive (false);
		}
		// The lambdas capture this step's Data, so each action uses its own step's fields even if
		// it runs after the step has changed.
		if (Data.NeedMethodPanel != string.Empty && Data.NeedMethod != string.Empty) {
			if (Data.NeedMethodPanel == "Pad_MainUI") {
				ButtonAction = () => {
					if (Data.NeedMethodParam != string.Empty) {
						// With a parameter, a public method is called by reflection with one
						// converted argument. Without one, MonoBehaviour.Invoke calls the method
						// by name with no delay and no argument.
						MethodInfo info = GUIManager.MainGUIPanel.GetType ().GetMethod (Data.NeedMethod);
						if (info != null) {
							info.Invoke (GUIManager.MainGUIPanel, new object[] { GetParamByString( Data.NeedMethodParam) });
						} else {
							Debug.Log(Data.NeedMethod);
						}
					} else {
						GUIManager.MainGUIPanel.Invoke (Data.NeedMethod, 0);
					}
				};
			} else if (Data.NeedMethodPanel == "CameraController") {
				ButtonAction = () => {
					// Expects exactly two underscore-separated parts. For example, "1001_3" gives
					// monster 1001 and int 3. Any other count does nothing. If the monster is
					// absent, leaving or dead, the lock is queued with MonsterManager. Otherwise
					// it is applied to the sub camera now.
					string[] cparam = Data.NeedMethodParam.split("_");
					if(cparam !=null && cparam.Length == 2){
						BaseController target = MonsterManager.Instance.GetMonsterByMid(uint.Parse(cparam[0]));
						if(target == null || target.IsLeave() || target.isDead()){
							MonsterManager.Instance.AddLockBossAction(uint.Parse(cparam[0]),int.Parse(cparam[1]));
						}
						else{
							CameraEffectManager.Instance.SubCamera.LockBoss(uint.Parse(cparam[0]),int.Parse (cparam[1] ) );
						}
					}
				};
			} else if (Data.NeedMethodPanel == "BossOwnCamera") {
				ButtonAction = () => {
					// Same format as above, but the second part is parsed as a float.
					string[] cparam = Data.NeedMethodParam.split("_");
					if(cparam !=null && cparam.Length == 2){
						BaseController target = MonsterManager.Instance.GetMonsterByMid(uint.Parse(cparam[0]));
						if(target == null || target.IsLeave() || target.isDead()){
							MonsterManager.Instance.AddBossshowcamAction(uint.Parse(cparam[0]), float.Parse(cparam[1]));
						}
						else{
							CameraEffectManager.Instance.SubCamera.BossShowCamera(uint.Parse(cparam[0]), float.Parse (cparam[1] ) );
						}
					}
				};
			} else {
				// The panel is looked up when the step is read, not when the action runs.
				// DontRequireReceiver means a missing method is ignored.
				GameObject MethodPanel = GUIManager.Instance.GetPanelObj(Data.NeedMethodPanel);
				ButtonAction = () => {
				if (Data.NeedMethodParam != string.Empty) {
						MethodPanel.SendMessage (Data.NeedMethod, GetParamByString( Data.NeedMethodParam), SendMessageOptions.DontRequireReceiver);
					} else {
						MethodPanel.SendMessage (Data.NeedMethod, SendMessageOptions.DontRequireReceiver);
					}
				};
			}
		} else {
			ButtonAction = null;
		}
		// Any nonzero isAnyArea allows click-anywhere. The background shows only when NeedCollider
		// is 0.
		AnyAreaCollider.enabled = Data.isAnyArea != 0;
		Bg.SetActive (Data.NeedCollider == 0);
		// Advances at once. OnNext runs this step's ButtonAction and schedules the next step.
		if (Data.AutoRunNext == 1) {
			OnNext ();
		}
	}

	/// <summary>
	/// Waits one frame, hides the original target unless it is the head sprite, then waits two more
	/// frames. After that it sets the fly destination to the target's world position.
	/// </summary>
	IEnumerator DelaySetTarget( Transform TargetTrs ,GuildData data )
	{
		yield return null;

		if( TargetTrs.name != "head:UISprite" )
		{
			TargetTrs.gameObject.SetActive (false);
		}
		yield return null;
		yield return null;

		FlyToObj.position = TargetTrs.position;
		GUIManager.MainGUIPanel.ShowArrow (false, false);
	}
	/// <summary>
	/// Waits 0.6s when CheckMethod is set. It then copies the target onto this pad and forwards the
	/// copy's click to the original. The forward goes through the original's onClick and
	/// onPress(true), or switches its UIToggle on when it has no listener. Finally it destroys the
	/// copy and advances.
	/// </summary>
	IEnumerator GetArrowPos( GuildData Data,Transform TargetTrs)
	{
		if (Data.CheckMethod != string.Empty) {
			yield return new WaitForSeconds( 0.6f);
		}

		//设置飞向二级菜单的target
		SelectObj = Instantiate (TargetTrs.gameObject) as GameObject;
		SelectObj.transform.parent = transform;
		SelectObj.transform.localScale = Vector3.one;
		SelectObj.transform.position = TargetTrs.position;
		UIEventListener TargetListener = TargetTrs.GetComponent<UIEventListener> ();
		UIEventListener listener = UIEventListener.Get (SelectObj);
		listener.onClick = (o) => {
			if( TargetListener!=null ){
				if (TargetListener.onClick != null) {
					TargetListener.onClick.Invoke (TargetTrs.gameObject);
				}
				if( TargetListener.onPress!=null ){
					TargetListener.onPress.Invoke (TargetTrs.gameObject, true);
				}
			}else{
				UIToggle TargetToggle = TargetTrs.GetComponent<UIToggle>();
				if(TargetToggle != null ){
					TargetToggle.Set(true);
				}
			}
			DestroyImmediate(SelectObj);
			OnNext();
		};
		Arrow.gameObject.SetActive (true);
		SelectFrame.cachedGameObject.SetActive (true);
		WidgetCollider.cachedGameObject.SetActive (true);

		// Places the frame, collider and arrow around the clone, not around the original.
		SetFrameColliderPosition (Data.ArrowDir, SelectObj.transform);
	}

	void TypeWordStart (UILabel label, string words)
	{
		tempLabel = label;
		tempWords = words;
		isRuning = false;
		// Stopping the coroutine by name ends the typing already running before the new run starts.
		StopCoroutine( "WordTyping" );
		StartCoroutine( "WordTyping" );
	}
	/// <summary>
	/// Reveals at most one unit each frame, once 1/charPerSecond seconds have passed. At 15, that
	/// is one unit about every 0.067s. When CheckBBCode reports the end, the full text is set.
	/// </summary>
	IEnumerator WordTyping (){
		if (tempLabel == null || tempWords == string.Empty) {
			yield break;
		}
		tempLabel.text = string.Empty;
		index = 0;
		isRuning = true;
		float time = Time.time;
		while ( isRuning )
		{
			if( Time.time - time > 1.0f / charPerSecond )
			{
				time = Time.time;
				if ( CheckBBCode( tempWords, out index, index)) {
					tempLabel.text = tempWords.Substring(0, index);
				} else {
					isRuning = false;
					break;
				}
			}
			yield return null;
		} 
		tempLabel.text = tempWords;
	}

	/// <summary>
	/// Advances over markup as a single step, so a tag appears together with the character after
	/// it. For example, at "[-]x" from index 0 the result is 4. A "[" not followed by "-" jumps 9.
	/// A backslash followed by n or r jumps 3. Returns false once the index reaches the length,
	/// which leaves the caller to show the final text.
	/// </summary>
	bool CheckBBCode (string tempWord, out int index, int currentIndex)
	{
		if (currentIndex < tempWord.Length) {
			if (tempWord.Substring (currentIndex, 1).Equals ("[")) {
				if (tempWord.Substring (currentIndex + 1, 1).Equals ("-")) {
					index = currentIndex + 4;
				} else {
					index = currentIndex + 9;
				}
			} else if (tempWord.Substring (currentIndex, 1).Equals ("\\")) {
				if (tempWord.Substring (currentIndex + 1, 1).Equals ("n")) {
					index = currentIndex + 3;
				} else if (tempWord.Substring (currentIndex + 1, 1).Equals ("r")){
					index = currentIndex + 3;
				} else {
					index = currentIndex +1;
				}
			}else {
				index = currentIndex + 1;
			}
		} else {
			index = currentIndex;
		}

		return index < tempWord.Length;
	}

	/// <summary>
	/// Runs and clears the step action, then shrinks the icon to zero while moving it to FlyToObj
	/// over 1s. The onFinished list is replaced, so only this delegate fires, and it advances the
	/// tutorial.
	/// </summary>
	void NewIconFly ()
	{
		if (ButtonAction != null) {
			ButtonAction ();
		}
		ButtonAction = null;
		NewIconBg.SetActive (false);
		NewWords.SetActive (false);
		TweenScale.Begin (NewIcon.gameObject, 1.0f, Vector3.zero);
		TweenPosition TP = TweenPosition.Begin (NewIcon.gameObject, 1.0f, FlyToObj.localPosition);
		TP.onFinished = new List<EventDelegate> ();
		EventDelegate onFinished = new EventDelegate (() => {
			NewIconBg.SetActive(false);
			GUIManager.MainGUIPanel.CheckLevelOrMission();
			if (ButtonAction != null) {
				ButtonAction ();
				ButtonAction = null;
			}
			OnNext ();
		});
		TP.SetOnFinished (onFinished);
		GUIManager.MainGUIPanel.ShowArrow (false, false);
	}

	/// <summary>
	/// Converts integer text to an int, except -2000, which becomes false, and -1000, which becomes
	/// true. For example, "5" gives 5, and "abc" stays a string.
	/// </summary>
	object GetParamByString (string param)
	{
		int temp = 0;
		if (int.TryParse (param, out temp)) {
			if( temp == -2000 )
			{
				return false;
			}
			else if( temp == -1000 )
			{
				return true;
			}
			return temp;
		}
		return param;
	}

	/// <summary>
	/// 45 degrees per step. For example, dir 1 gives 0, 3 gives 90 and 8 gives 315.
	/// </summary>
	Vector3 GetEulerAnglesByType (int dir)
	{
		return new Vector3 (0, 0, (dir - 1) * 45);
	}

	/// <summary>
	/// The frame is sized 5px larger than the widget bounds and the collider 40px larger. The arrow
	/// sits 60px beyond half the size, on the side named by dir: 1 below, 3 right, 5 above, 7 left,
	/// with even values on the diagonals. For example, a 100x40 widget with dir 3 gives changeX =
	/// 110. Other dir values leave the arrow at the centre.
	/// </summary>
	void SetFrameColliderPosition( int ArrowDir , Transform GoalTrs)
	{
		Bounds bound = NGUIMath.CalculateRelativeWidgetBounds (GoalTrs);
		float width = bound.max.x - bound.min.x;
		float height = bound.max.y - bound.min.y;
		float changeX = 0;
		float changeY = 0;
		if (ArrowDir == 1) {
			changeY = -height / 2 - 60;
		} else if (ArrowDir == 2) {
			changeX = width / 2 + 60;
			changeY = -height / 2 - 60;
		} else if (ArrowDir == 3) {
			changeX = width / 2 + 60;
		} else if (ArrowDir == 4) {
			changeX = width / 2 + 60;
			changeY = height / 2 + 60;
		} else if (ArrowDir == 5) {
			changeY = height / 2 + 60;
		} else if (ArrowDir == 6) {
			changeX = -width / 2 - 60;
			changeY = height / 2 + 60;
		} else if (ArrowDir == 7) {
			changeX = -width / 2 - 60;
		} else if (ArrowDir == 8) {
			changeX = -width / 2 - 60;
			changeY = -height / 2 - 60;
		}

		SelectFrame.transform.localPosition = new Vector3 (GoalTrs.transform.localPosition.x + bound.center.x, GoalTrs.transform.localPosition.y + bound.center.y, -100);
		SelectFrame.width = (int)(bound.max.x - bound.min.x + 5);
		SelectFrame.height = (int)(bound.max.y - bound.min.y + 5);
		WidgetCollider.transform.localPosition = new Vector3 (GoalTrs.transform.localPosition.x + bound.center.x, GoalTrs.transform.localPosition.y + bound.center.y, 0);
		WidgetCollider.SetDimensions ((int)(bound.max.x - bound.min.x + 40), (int)(bound.max.y - bound.min.y + 40));

		Arrow.localEulerAngles = GetEulerAnglesByType (ArrowDir);
		Vector3 Pos = WidgetCollider.transform.localPosition;
		Vector3 ArrowGoalPos = new Vector3 (Pos.x + changeX, WidgetCollider.transform.localPosition.y + changeY, WidgetCollider.transform.localPosition.z);
		Arrow.localPosition = ArrowGoalPos;
	}


	/// <summary>
	/// When isAnyArea is 2, the panel named by the current step opens directly. The camp panel
	/// opens only while camp is 0. The step counter then moves on, and the next step loads after
	/// 0.2s.
	/// </summary>
	void OnNext ()
	{
		if (isRun) {
			return;
		}
		isRun = true;
		if (ButtonAction != null) {
			ButtonAction ();
		}
		ButtonAction = null;
		// 任意点击引导的时候，就会专门出现对应的 系统面板
		GuildData Data = SystemManager.database.GetGuildDataByID (GuildID, GuildIndex);
		if (Data != null && Data.isAnyArea == 2) {
			if( Data.NeedMethodPanel == "Pad_ChoseCamp" && Data.NeedMethod == "ShowPad" ){
				if( PlayerManager.characterInfo.camp == 0 ){
				GUIManager.ChoseCampPanel.ShowPad( true );
				}
			}else if( Data.NeedMethodPanel == "Pad_Skill" && Data.NeedMethod == "ShowPad" ){
				GUIManager.SkillPanel.ShowPad( true );
			}
			else if (Data.NeedMethodPanel == "Pad_Forge" && Data.NeedMethod == "ShowPad")
			{
				GUIManager.ForgePanel.ShowPad(true,0);
			}
		}
		GuildIndex++;
		Invoke ("ReadGuildTxt", 0.2f);
	}

	public void SetThisGuildOver ()
	{
		ShowPad (false);
	}

	void Update ()
	{
	}
	/// <summary>
	/// Takes the render queue of the last draw call from the panel named "Pad_Tutorial" and applies
	/// it to every renderer under the NPC model. This lets the 3D model draw at the panel's queue.
	/// It does nothing when the model panel is inactive or no draw call matches.
	/// </summary>
	public void SetUpRenderQueue()
	{
		if( ModelPanelTrs != null && ModelPanelTrs.gameObject.activeSelf )
		{
			UIDrawCall next = null;
			int i = 0;
			for (; i < UIDrawCall.activeList.size; ++i)
			{
				if( UIDrawCall.activeList[i].panel.name == "Pad_Tutorial" )
				{
					next = UIDrawCall.activeList[i];
				}
			}
			if( next == null )
			{
				return;
			}
			int q = next.finalRenderQueue;
			SkinnedMeshRenderer[] smrs = SmallModelPanel.GetComponentsInChildren<SkinnedMeshRenderer>();
			foreach( SkinnedMeshRenderer smr in smrs )
			{
				smr.material.renderQueue = q;
			}
			MeshRenderer[] mrs = SmallModelPanel.GetComponentsInChildren<MeshRenderer>();
			foreach( MeshRenderer mr in mrs )
			{
				mr.material.renderQueue = q;
			}
			ParticleRenderer[] prs = SmallModelPanel.GetComponentsInChildren<ParticleRenderer>();
			foreach( ParticleRenderer pr in prs )
			{
				pr.material.renderQueue = q;
			}
			ParticleSystem[] pss= SmallModelPanel.GetComponentsInChildren<ParticleSystem>();
			foreach( ParticleSystem ps in pss )
			{
				ps.GetComponent<Renderer>().material.renderQueue = q;
			}
		}
	}

	void OnClickAnyArea (GameObject o)
	{
		OnNext ();
	}
}

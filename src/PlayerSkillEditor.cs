using System.Collections.Generic;
using UnityEngine;

using XLua;

/// <summary>
/// Debug panel for tuning one skill's camera-shake and camera-move settings. shakeInfoList holds
/// the entries being edited, and shakeInfoInit holds a second lookup of the same entries at the
/// same indexes.
/// </summary>
public class PlayerSkillEditor : MonoBehaviour {
    DataBase database;

    public int skillid;
    public int curShakeIndex;
    
    public SkillTemplate skillinfo;
    public List<ShakeParamConfig> shakeInfoList;
    List<ShakeParamConfig> shakeInfoInit;
    public CameraViewParamConfig cameraviewInfo;
    CameraViewParamConfig cameraviewInfoInit;

    bool shakeGUI;
    bool ShowCameraInfo;
    bool showSkillinfo;

    /// <summary>
    /// The lists are created here so DrawCameraGUI can read Count before any skill is loaded. An
    /// empty list just hides the panel.
    /// </summary>
    public PlayerSkillEditor(){
        shakeInfoList = new List<ShakeParamConfig>();
        shakeInfoInit = new List<ShakeParamConfig>();
        cameraviewInfo = new CameraViewParamConfig();
        cameraviewInfoInit = new CameraViewParamConfig();
    }

    void Start () {
        
    }

    private static int ParseInt(string text, int fallback) {
        int value;
        return int.TryParse(text, out value) ? value : fallback;
    }

    private static float ParseFloat(string text, float fallback) {
        float value;
        return float.TryParse(text, out value) ? value : fallback;
    }

    void DrawGUIArea1() {
		GUI.enabled = true;

		GUILayout.BeginVertical();
		GUILayout.Space(10);
		GUILayout.BeginHorizontal();

		GUILayout.Space(10);
		GUILayout.Label("请输入想要释放的技能id");
		GUILayout.EndHorizontal();
		GUILayout.BeginHorizontal();
		skillid = ParseInt(GUILayout.TextField(skillid.ToString(), GUILayout.Width(100)), skillid);
		curShakeIndex = ParseInt(GUILayout.TextField(curShakeIndex.ToString(), GUILayout.Width(100)), curShakeIndex);
		GUILayout.EndHorizontal();
		GUILayout.BeginHorizontal();

		if(GUILayout.Button("编辑技能相机效果", GUILayout.Width(150))) {
			ReadSkillInfo();
		}
		GUILayout.EndHorizontal();
		GUILayout.BeginHorizontal();

		GUILayout.EndHorizontal();
		GUILayout.Space(50);
		GUILayout.BeginHorizontal();

		if(GUILayout.Button("保存当前设置", GUILayout.Width(150))) {
            Application.CaptureScreenshot("shake param");
		}
		GUILayout.EndHorizontal();
		GUILayout.EndVertical();

		GUI.enabled = true;
	}

    void DrawCameraGUI() {
        GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height));
        ShakeParamConfig sconfig = null;
        // An index outside the loaded shake entries, including any index before a skill is read,
        // draws nothing.
        if(curShakeIndex>=0 && curShakeIndex< shakeInfoList.Count) {
            sconfig = shakeInfoList[curShakeIndex];
        }
        if(sconfig==null) {
            // The area opened above must be closed before returning, or GUILayout reports
            // mismatched Begin/End calls.
            GUILayout.EndArea();
            return;
        }

        GUILayout.BeginHorizontal();
        GUILayout.Space(200);
		GUILayout.BeginVertical();

		GUILayout.Space(20);
		GUILayout.BeginHorizontal();

		GUILayout.BeginVertical(GUILayout.Width(300));
		GUILayout.Label("shake id" + sconfig.ShakeLevel, GUILayout.Width(100));
		GUILayout.Label("Number of Shakes: " + sconfig.ShakeNum.ToString());
        // The slider covers 1 to 10, and the int cast truncates, so 3.9 becomes 3.
        sconfig._shakeNum = (int)GUILayout.HorizontalSlider(sconfig.ShakeNum, 1, 10);

        var tmpCameraShakeAmount = new Vector3(sconfig.ShakeAmountX, sconfig.ShakeAmountY, sconfig.ShakeAmountZ);
        GUILayout.Label("Shake Amount: " + tmpCameraShakeAmount.ToString());
        // Shake axes slide over 0 to 4, and the rotation axes below slide over 0 to 10.
        float x = GUILayout.HorizontalSlider(sconfig.ShakeAmountX, 0, 4);
        float y = GUILayout.HorizontalSlider(sconfig.ShakeAmountY, 0, 4);
        float z = GUILayout.HorizontalSlider(sconfig.ShakeAmountZ, 0, 4);
        if (x != sconfig.ShakeAmountX)
            sconfig.ShakeAmountX = x;
        if (y != sconfig.ShakeAmountY)
            sconfig.ShakeAmountY = y;
        if (z != sconfig.ShakeAmountZ)
            sconfig.ShakeAmountZ = z;

        var tmpCameraRotationAmount = new Vector3(sconfig.RotationAmountX, sconfig.RotationAmountY, sconfig.RotationAmountZ);
        GUILayout.Label("Rotation Amount: " + tmpCameraRotationAmount.ToString());
        x = GUILayout.HorizontalSlider(sconfig.RotationAmountX, 0, 10);
        y = GUILayout.HorizontalSlider(sconfig.RotationAmountY, 0, 10);
        z = GUILayout.HorizontalSlider(sconfig.RotationAmountZ, 0, 10);
        if (x != sconfig.RotationAmountX)
            sconfig.RotationAmountX = x;
        if (y != sconfig.RotationAmountY)
            sconfig.RotationAmountY = y;
        if (z != sconfig.RotationAmountZ)
            sconfig.RotationAmountZ = z;

        GUILayout.Label("Distance: " + sconfig.Distance.ToString("0.00"));
        sconfig.Distance = GUILayout.HorizontalSlider(sconfig.Distance, 0, 0.1f);

        GUILayout.Label("Speed: " + sconfig.Speed.ToString("0.00"));
        sconfig.Speed = GUILayout.HorizontalSlider(sconfig.Speed, 1, 100);

        // Decay is a 0 to 1 fraction shown as a percent, so 0.25 displays as "25.00%".
        GUILayout.Label("Decay: " + sconfig.Decay.ToString("0.00%"));
        sconfig.Decay = GUILayout.HorizontalSlider(sconfig.Decay, 0f, 1f);

        sconfig.ShakeDelay = ParseInt(GUILayout.TextField(sconfig.ShakeDelay.ToString(), GUILayout.Width(100)), sconfig.ShakeDelay);

        GUILayout.Space(5);

        // Skipped when no camera-move config is loaded.
        if (cameraviewInfo != null) {
            GUILayout.BeginVertical();
            GUILayout.Label("camera view id " + cameraviewInfo.CameraMoveID, GUILayout.Width(100));

            cameraviewInfo.TargetView = ParseInt(GUILayout.TextField(cameraviewInfo.TargetView.ToString(), GUILayout.Width(100)), cameraviewInfo.TargetView);
            cameraviewInfo.ToSpeed = ParseFloat(GUILayout.TextField(cameraviewInfo.ToSpeed.ToString(), GUILayout.Width(100)), cameraviewInfo.ToSpeed);
            cameraviewInfo.BackSpeed = ParseFloat(GUILayout.TextField(cameraviewInfo.BackSpeed.ToString(), GUILayout.Width(100)), cameraviewInfo.BackSpeed);
            cameraviewInfo.ArriveStay = ParseFloat(GUILayout.TextField(cameraviewInfo.ArriveStay.ToString(), GUILayout.Width(100)), cameraviewInfo.ArriveStay);
            cameraviewInfo.StartDelay = ParseInt(GUILayout.TextField(cameraviewInfo.StartDelay.ToString(), GUILayout.Width(100)), cameraviewInfo.StartDelay);
            GUILayout.EndVertical();
        }

        GUILayout.EndVertical();

		GUILayout.EndHorizontal();
		GUILayout.EndVertical();

		GUI.enabled = true;
        GUILayout.EndHorizontal();
        GUILayout.EndArea();
    }
    
    void DrawSkillInfoGUI() {
        GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height));
        if(skillinfo==null) {
            GUILayout.EndArea();
            return;
        }
        GUILayout.BeginVertical();
        GUILayout.EndVertical();
        GUILayout.EndArea();
        
    }

    

    /// <summary>
    /// Does nothing when the database is absent. The lists are cleared before the lookup, so an
    /// unknown skill id leaves both empty and the shake panel hidden.
    /// </summary>
    public void ReadSkillInfo() {
        if (SystemManager.database != null) {
            shakeInfoList.Clear();
            shakeInfoInit.Clear();

            skillinfo = SystemManager.database.GetSkill(skillid);
            if(skillinfo==null) {
                Debug.LogError("this skillid  camerashake is null" + skillid);
                return;
            }
            // A zero shake type marks an unused slot. Entries are appended in slot order, so
            // curShakeIndex counts only the nonzero slots. For example, ShakeType 0 and ShakeType1
            // 7 make index 0 refer to type 7.
            if (skillinfo.ShakeType != 0) {
                shakeInfoList.Add(SystemManager.database.GetShakeParam(skillinfo.ShakeType));
                // This is a separate lookup, so shakeInfoInit stays aligned by index with
                // shakeInfoList.
                shakeInfoInit.Add(SystemManager.database.GetShakeParam(skillinfo.ShakeType));
            }
            if (skillinfo.ShakeType1 != 0) {
                shakeInfoList.Add(SystemManager.database.GetShakeParam(skillinfo.ShakeType1));
                shakeInfoInit.Add(SystemManager.database.GetShakeParam(skillinfo.ShakeType1));
            }
            if (skillinfo.ShakeType2 != 0) {
                shakeInfoList.Add(SystemManager.database.GetShakeParam(skillinfo.ShakeType2));
                shakeInfoInit.Add(SystemManager.database.GetShakeParam(skillinfo.ShakeType2));
            }

            cameraviewInfo = SystemManager.database.GetCameraViewParam(skillinfo.CameraMoveType);
            cameraviewInfoInit = cameraviewInfo;
        }
    }
}

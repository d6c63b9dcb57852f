/*
 * Fills and shows a skill tooltip. Show records the visible flag, then either fills the panel and
 * activates it or only deactivates it. A learned skill shows its current-level description; an
 * unlearned one shows the level 1 description plus the skilltips texts.
 */
using XLua;

public class tipsSkill : UnityEngine.MonoBehaviour
{
    public bool _isShow;

    public UISprite uispriteIcon;

    public UILabel uilabelTitle;

    public UILabel uiexplain;

    public UILabel uiget;

    public UILabel lab_url;

    [Hotfix]
    public tipsSkill()
    {
    }

    [Hotfix]
    public void SetPanel(skillsInfo o)
    {
        string languagePark = SystemManager.database.GetLanguagePark("skill", "skill_lvl_name");
        string languagePark2 = SystemManager.database.GetLanguagePark("skillName", o.skid.ToString());
        // SetPanel makes no changes unless _isShow is set, so it only takes effect after Show with
        // true or after the public flag is set directly.
        if (!this._isShow)
        {
            return;
        }
        if (this._isShow)
        {
            // The atlas is assigned from the preloaded AllIcon_Atlas only when the sprite has
            // none.
            if (this.uispriteIcon.atlas == null)
            {
                this.uispriteIcon.atlas = GUIManager.Instance.GetPreloadedAtlas("AllIcon_Atlas");
            }
            if (o.islearn)
            {
                this.uispriteIcon.spriteName = LoadConfigManager.svrSkillConfig.GetSkillIconName((int)o.skid);
                this.uilabelTitle.text = languagePark2;
                this.uiexplain.text = SystemManager.database.GetLanguagePark("newpanel", "curSkill") + UIUtility.GetContentSkill(o, (int)o.sklvl, null, true);
                // Learned skills clear both lower labels, so text left from an unlearned skill
                // does not remain.
                this.lab_url.text = string.Empty;
                this.uiget.text = string.Empty;
            }
            else
            {
                this.uispriteIcon.spriteName = LoadConfigManager.svrSkillConfig.GetSkillIconName((int)o.skid);
                this.uilabelTitle.text = languagePark2;
                this.uiexplain.text = SystemManager.database.GetLanguagePark("newpanel", "nextSkill") + UIUtility.GetContentSkill(o, 1, null, true);
                this.lab_url.text = SystemManager.database.GetLanguagePark("skill", "skilltips_17");
                this.uiget.text = string.Concat(new string[]
                {
                    "[823801]",
                    SystemManager.database.GetLanguagePark("skill", "skilltips_16"),
                    "[-]\n\n[2c7400]",
                    SystemManager.database.GetLanguagePark("skill", "skilltips_18"),
                    "[-]"
                });
            }
        }
    }

    [Hotfix]
    public void Show(skillsInfo o, bool isShow)
    {
        this._isShow = isShow;
        if (isShow)
        {
            // The panel is filled before the object is activated.
            this.SetPanel(o);
            base.gameObject.SetActive(true);
        }
        else
        {
            base.gameObject.SetActive(false);
        }
    }
}

/*
 * Handles one toggle entry in a mail list. Selecting it opens the entry's mail in the mail panel
 * and hides its mask; deselecting shows the mask again.
 */
using UnityEngine;

public class template_mail : MonoBehaviour {

    public UILabel dayText;
    public UISprite icon;
    public UISprite typeicon;
    public UILabel typetext;
    public UISprite mask;
    public UILabel lab_left;

    public uint id;
    public uint glbmail;

    // Use this for initialization
    void Start () {

        lab_left.text = SystemManager.database.GetLanguagePark("lan_panel","copymap3");
	}
	
	public void OnClickMail () {

        // UIToggle.current is the toggle whose change is being reported, so this method only works
        // as that toggle's change callback.
        if (UIToggle.current.value)
        {
            // Ids above the card-mail count open through the card path; the others also pass
            // glbmail.
            if (id > GameDataManager.cardData.ADD_MAIL_CARDS_NUMBER)
            {
                GUIManager.MailPanel.SelectCardMial(id);
                NGUITools.SetActive(mask.gameObject, false);
            }
            else
            {
                GUIManager.MailPanel.SelectMail(id, glbmail);
                NGUITools.SetActive(mask.gameObject, false);
            }
        }
        else{

            NGUITools.SetActive(mask.gameObject,true);
        }

    }
}

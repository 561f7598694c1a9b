/*
 * Settings page whose music and sound-effect buttons flip flags on SysSvc and redraw their labels
 * and highlight images. Other buttons open language selection, log out through the SDK or quit.
 * RefreshUI reads every value back from SysSvc and AppEnv, so it runs once in Start and again
 * after each toggle.
 */
using TalreRia;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;

public class SettingsPageScript : PageBaseScript
{
    [SerializeField] private Text Lbl_MusicBtn;
    [SerializeField] private GameObject Img_MusicHigh;
    [SerializeField] private Text Lbl_AudioEffBtn;
    [SerializeField] private GameObject Img_AudioEffHigh;
    [SerializeField] private Text Lbl_LangBtn;

    #region Customized Event Handle

    protected override void Start()
    {
        base.Start();

        RefreshUI();
    }

    public void OnMusicBtnClicked()
    {
        // The toggle writes the SysSvc property directly; the page keeps no copy of the state.
        SysSvc.Instance.IsMusicOn = !SysSvc.Instance.IsMusicOn;
        RefreshUI();
    }

    public void OnAudioEffBtnClicked()
    {
        SysSvc.Instance.IsSFXOn = !SysSvc.Instance.IsSFXOn;
        RefreshUI();
    }

    public void OnLangBtnClicked()
    {
        PageContainer.ReplacePage<SelectLangPageScript>();
    }

    public void OnSwitchAccountBtnClicked()
    {
        U8SDKInterface.Instance.Logout();
    }

    public void OnExitBtnClicked()
    {
        // Application.Quit runs only when SDKExit returns false.
        if (!U8SDKInterface.Instance.SDKExit())
        {
            Application.Quit();
        }
    }

    private void RefreshUI()
    {
        // The localized open and closed words are fetched once per refresh and shared by both
        // toggles.
        string langOpen = AppEnv.Instance.GetLangContent("Pub_Opened");
        string langClosed = AppEnv.Instance.GetLangContent("Pub_Closed");

        // Music
        string musicContent = SysSvc.Instance.IsMusicOn ? langOpen : langClosed;
        Img_MusicHigh.SetActive( SysSvc.Instance.IsMusicOn );
        Lbl_MusicBtn.text = musicContent;

        // AudioEff
        string audioEffContent = SysSvc.Instance.IsSFXOn ? langOpen : langClosed;
        Img_AudioEffHigh.SetActive(SysSvc.Instance.IsSFXOn);
        Lbl_AudioEffBtn.text = audioEffContent;

        //  Lang
        if (Lbl_LangBtn != null)
        {
            string langCode = AppEnv.Instance.LangCode;
            // Any code other than zh or en matches no case and keeps this English default.
            string langContent = "English";
            switch (langCode)
            {
                case "zh":
                    langContent = "简体中文";
                    break;
                case "en":
                    langContent = "English";
                    break;
            }
            Lbl_LangBtn.text = langContent;
        }
    }

    #endregion
}

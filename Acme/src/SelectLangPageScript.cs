/*
 * Switches the saved language. Picking the language already in use simply goes back. Picking
 * another saves its code, clears the page stack and opens DashPageScript, so pages are rebuilt in
 * the new language.
 */
using UnityEngine;

public class SelectLangPageScript : TalreRia.PageBaseScript
{
    public void OnEnglishBtnClicked()
    {
        if (AppEnv.Instance.LangCode == "en")
        {
            OnBackPage();
            return;
        }
        AppEnv.Instance.SaveLangCode("en");
        PageContainer.ClearAllPages(false);
        PageContainer.ShowPage<DashPageScript>();
    }
    public void OnSimpleChineseBtnClicked()
    {
        if ( AppEnv.Instance.LangCode == "zh" )
        {
            OnBackPage();
            return;
        }
        AppEnv.Instance.SaveLangCode("zh");
        PageContainer.ClearAllPages(false);
        PageContainer.ShowPage<DashPageScript>();
    }
}

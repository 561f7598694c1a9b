/*
 * Shows one quest row with its localized name and description, progress as current over needed
 * count, and a finish button.
 */
using System;
using UnityEngine;
using TalreRia;
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine.UI;

internal class QuestElemViewScript :TalreRia.CtlCompBaseScript
{
    [SerializeField]
    private Text mLbl_QuestName;
    [SerializeField]
    private Text mLbl_Awards;
    [SerializeField]
    private Text mLbl_Progress;
    [SerializeField]
    private Button mBtn_FinishQuest;

    public void SetData(QuestInfo questInfo, Int32 curProgressCnt)
    {
        mLbl_QuestName.text = questInfo.GetNameByLangCode(AppEnv.Instance.LangCode);
        // Example: 3 done of 5 needed shows "3/5" and hides the button; at 5 or more the button
        // appears.
        mLbl_Progress.text = String.Format("{0}/{1}", curProgressCnt, questInfo.QuestFuncDescription.NeedCnt);
        mLbl_Awards.text = questInfo.GetDescByLangCode(AppEnv.Instance.LangCode);

        mBtn_FinishQuest.gameObject.SetActive(curProgressCnt >= questInfo.QuestFuncDescription.NeedCnt);
    }

    public void OnFinishQuestBtnClicked()
    {
        // The request carries no id of this row's quest.
        Singleton<ActivitySvc>.Instance.ReqFinishDailyQuest();
    }
}

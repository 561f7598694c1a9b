/*
 * Shows the current daily quest, how many quests remain and a manual refresh button, all read from
 * ActivitySvc.DailyQuest. The handler is subscribed in Start and removed in OnDestroy, and every
 * data change redraws the whole view. The refresh button only sends a request; the screen updates
 * when the resulting data-changed event arrives.
 */
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

public class DailyQuestViewScript : CtlCompBaseScript
{
    [SerializeField]
    Text mLbl_RemainCntText;

    [SerializeField]
    QuestElemViewScript mQuestElem;

    [SerializeField]
    Text mLbl_NoData;

    [SerializeField]
    Button mBtn_Refresh;

    protected override void Start()
    {
        base.Start();
        Singleton<ActivitySvc>.Instance.DailyQuest.DataChangedEvent += OnDailyQuest_DataChanged;
        RefreshUI();
    }

    protected override  void OnDestroy()
    {
        Singleton<ActivitySvc>.Instance.DailyQuest.DataChangedEvent -= OnDailyQuest_DataChanged;
        base.OnDestroy();
    }

    public void OnRefreshBtnClicked()
    {
        Singleton<ActivitySvc>.Instance.ReqMatualRefreshDailyQuest();
    }

    void RefreshUI()
    {
        var questSvcEntity = Singleton<ActivitySvc>.Instance.DailyQuest;

        var curQuestId = questSvcEntity.CurQuestId;

        // A quest id of 0 or below means there is no quest, and the no-data label shows instead.
        mQuestElem.gameObject.SetActive(curQuestId > 0);
        mLbl_NoData.gameObject.SetActive(curQuestId <= 0);
        // These are the no-quest defaults: a hidden button and a count of 0. They are overwritten
        // below when a quest exists.
        mBtn_Refresh.gameObject.SetActive(false);

        var textRemainHint = AppEnv.Instance.GetLangContent("Pub_RemainQuestCnt");
        mLbl_RemainCntText.text = textRemainHint + "0";

        if(curQuestId > 0)
        {
            // The shown count includes the current quest, so RemainQuestCnt 2 displays 3.
            mLbl_RemainCntText.text = textRemainHint + (questSvcEntity.RemainQuestCnt + 1);
            var quest = Singleton<DailyQuestCfgCollection>.Instance.GetCfgRow(curQuestId);
            mQuestElem.SetData(quest, Singleton<ActivitySvc>.Instance.DailyQuest.CurProgressCnt);
            // The button appears only while manual refreshes are left.
            mBtn_Refresh.gameObject.SetActive(questSvcEntity.ManualRefreshTimes > 0);
        }
    }

    void OnDailyQuest_DataChanged(Acme.Blocks.DailyQuestEntity obj)
    {
        RefreshUI();
    }
}

/*
 * Shows the deck's average card fee and its strength in two labels, and recomputes both whenever
 * the card case raises its strength-changed event. Start subscribes and fills the labels once, and
 * OnDestroy unsubscribes from the same singleton card case.
 */
using System.Collections.Generic;
using System.Linq;
using Acme.Blocks;
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;


public class CardCaseTitleViewScript : CtlCompBaseScript
{
    [SerializeField] private Text mLbl_AvCost;
    [SerializeField] private Text mLbl_CaseStrength;

    protected override void Start()
    {
        base.Start();
        Singleton<CardCaseSvc>.Instance.CardCase.CaseStrengthChangedEvent += OnCardCase_CaseStrengthChanged;
        RefreshUI();
    }

    protected override void OnDestroy()
    {
        // Without this, the singleton's card case would keep a reference to this destroyed view
        // and call RefreshUI on it.
        Singleton<CardCaseSvc>.Instance.CardCase.CaseStrengthChangedEvent -= OnCardCase_CaseStrengthChanged;
        base.OnDestroy();
    }

    private void RefreshUI()
    {
        var cardCase = Singleton<CardCaseSvc>.Instance.CardCase;
        // Only positions holding a card count, so empty slots do not lower the average.
        List<long> cardEids = cardCase.DataDict.Values.Where(x => x > 0).ToList();
        var itemPool = Singleton<ItemSvc>.Instance.ItemPool;
        // sumFee is a float, so the division below keeps its fraction: fees totalling 10 over 4
        // cards give 2.5.
        float sumFee = 0f;
        foreach (var eid in cardEids)
        {
            var card = itemPool.GetItem<CardItemEntity>(eid);
            var cardInfo = card.GetItemInfo<CardItemInfo>();
            sumFee += cardInfo.Fee;
        }

        float avFee = 0f;
        if (cardEids.Count > 0)
        {
            // Example: fees 3, 4 and 5 give 12 / 3 = 4.0.
            avFee = sumFee / cardEids.Count;
        }

        // The "#.0" format drops a zero integer part: 0.5 shows as ".5" and an empty deck as ".0".
        mLbl_AvCost.text = string.Format("{0:#.0}", avFee);

        var pbList = Singleton<CardCaseSvc>.Instance.CardCase.GetCaseData();
        // Strength comes from CalcCaseStrength over GetCaseData, not from the fees above, and is
        // prefixed with the localized text for the Pub_St key.
        mLbl_CaseStrength.text = AppEnv.Instance.GetLangContent("Pub_St") + Singleton<CardCaseSvc>.Instance.CalcCaseStrength(pbList);
    }

    private void OnCardCase_CaseStrengthChanged()
    {
        RefreshUI();
    }
}

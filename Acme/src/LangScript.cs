/*
 * In Start, replaces the required Text's content with the string for mLangKey in AppEnv's current
 * language; an empty or unknown key leaves the authored text.
 */
using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Text))]
public class LangScript : MonoBehaviour {
    [SerializeField]
    string mLangKey = string.Empty;

    public void Start() {
        var text = GetComponent<Text>();
        if (!string.IsNullOrEmpty(mLangKey)) {
            LangInfo info = LangCfgCollection.Instance.GetLangByKey(mLangKey);
            if (info != null) {
                text.text = info.GetContent(AppEnv.Instance.LangCode);
            }
        }
    }
}

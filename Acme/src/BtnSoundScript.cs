/*
 * Adds a click listener to the required Button that plays mAudioClip through AppEnv's AudioMgr,
 * but only when the sound-effects setting is on at click time.
 */
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 按钮触发声效
/// </summary>
[RequireComponent(typeof(Button))]
[DisallowMultipleComponent]
public class BtnSoundScript : RectTransformBaseScript {
    [SerializeField]
    AudioClip mAudioClip;
    protected override void Awake() {
        base.Awake();
        Button btn = GetComponent<Button>();
        btn.onClick.AddListener(OnPointerClick);
    }

    public void OnPointerClick() {
        if (!SysSvc.Instance.IsSFXOn) {
            //音效关闭
            return;
        }
        AppEnv.Instance.AudioMgr.PlaySFX(mAudioClip);
    }
}

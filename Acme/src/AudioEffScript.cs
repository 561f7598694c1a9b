/*
 * Plays mAudioClip through AppEnv's AudioMgr, bound to this GameObject, mDelaySecs seconds after
 * Awake; the sound-effects setting is checked when playback is due, not in Awake.
 */
using Acme.Server.Common;
using Acme.Svc;
using TalreRia;
using UnityEngine;

/// <summary>
/// 播放音频
/// </summary>
public class AudioEffScript : RectTransformBaseScript {
    [SerializeField]
    AudioClip mAudioClip;
    [SerializeField]
    float mDelaySecs;
    [SerializeField]
    bool mPlayInAwake = true;

    protected override void Awake() {
        base.Awake();
        // Invoke looks the method up by its name, so renaming Play stops playback silently.
        Invoke("Play", mDelaySecs);
    }

    private void Play() {
        if (!SysSvc.Instance.IsSFXOn) {
            //音效关闭
            return;
        }
        AppEnv.Instance.AudioMgr.PlaySFX(mAudioClip, false, gameObject);
    }
}

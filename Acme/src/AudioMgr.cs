/*
 * Manages game audio: one AudioSource on this GameObject for music, and a new AudioSource per
 * sound effect, added to a target object and tracked in mSFXAudioSources. Clips requested by name
 * load from Resources under Audio/Sound or Audio/BGM, and sound clips are cached by name.
 * Non-looping effect sources destroy themselves after the clip length plus a margin. Update prunes
 * destroyed entries every 60 frames, and the mute and stop methods also drop dead entries as they
 * walk the list.
 */
using Acme.Svc;
using TalreRia;
using System.Collections.Generic;
using UnityEngine;

class AudioMgr : DontDestroyScript {

    /// <summary>
    /// A failed load is stored as null, so TryGetValue yields null and the next request tries
    /// Resources again.
    /// </summary>
    Dictionary<string, AudioClip> mClipDic = new Dictionary<string, AudioClip>();
    GameObject mAudioGameObject;
    /// <summary>
    /// Can hold destroyed sources until they are pruned; Unity's == null is true for destroyed
    /// components, which is why every loop tests for null.
    /// </summary>
    List<AudioSource> mSFXAudioSources; //播放sfx的所有audio list
    AudioSource mMusicAudioSource;
    string mCurMusicName = string.Empty;

    /// <summary>
    /// Counted in frames, not seconds.
    /// </summary>
    const int LIST_CLEAN_TIME = 60;
    int mFramesToCleanLists = LIST_CLEAN_TIME;

    #region 组件生命周期
    protected override void Awake() {
        base.Awake();
        mAudioGameObject = gameObject;
        //创建
        mSFXAudioSources = new List<AudioSource>();
        //music
        mMusicAudioSource = mAudioGameObject.AddComponent<AudioSource>();
    }

    protected override void Update() {
        base.Update();
        mFramesToCleanLists--;
        if (mFramesToCleanLists <= 0) {
            mFramesToCleanLists = LIST_CLEAN_TIME;
            CleanAudioSourcesList();
        }
    }
    #endregion

    #region Public Functions
    // plays sound
    public AudioSource PlaySFX(string soundName, bool loop = false, GameObject anObjectToBindTo = null) {

        AudioClip audioClip = null;
        mClipDic.TryGetValue(soundName, out audioClip);
        if (audioClip == null) {
            // For example, "Click" loads Resources path Audio/Sound/Click.
            audioClip = Resources.Load<AudioClip>("Audio/Sound/" + soundName);
            mClipDic[soundName] = audioClip;
        }

        if (audioClip == null) {
            Debug.LogError("sound not found：" + soundName);
            return null;
        }

        if (anObjectToBindTo == null) {
            anObjectToBindTo = mAudioGameObject;
        }

        return PlaySFX(audioClip, loop, anObjectToBindTo);
    }

    public AudioSource PlaySFX(AudioClip clip, bool loop = false, GameObject anObjectToBindTo = null) {
        if (clip == null) {
            return null;
        }
        if (anObjectToBindTo == null) {
            anObjectToBindTo = mAudioGameObject;
        }
        return PlaySFX(anObjectToBindTo, clip, 1, loop);
    }

    //plays sound and binds it to targetObject
    AudioSource PlaySFX(GameObject anObjectToBindTo, AudioClip clip, float volum, bool loop) {
        var audioSource = anObjectToBindTo.AddComponent<AudioSource>();
        // Unity treats lower numbers as higher priority, so effects at 10 rank below music at 1.
        audioSource.priority = 10;
        audioSource.clip = clip;
        audioSource.volume = volum;
        audioSource.loop = loop;
        // Takes the mute state from the setting at play time; MuteSFX changes sources that are
        // already playing.
        audioSource.mute = !SysSvc.Instance.IsSFXOn;

        if (!loop) {
            //0.2f不知道为什么要加, 催淚程式 
            GameObject.Destroy(audioSource, 0.2f + clip.length * Time.timeScale);
        }

        audioSource.Play();
        mSFXAudioSources.Add(audioSource);

        return audioSource;
    }

    public AudioSource PlayMusic(string musicName, bool isLoop) {

        // A repeated name returns null and leaves the current track playing. An empty name stops
        // the music and is recorded, so the next non-empty name plays again.
        if (mCurMusicName == musicName) {
            return null;
        }
        mCurMusicName = musicName;

        if (musicName == string.Empty) {
            mMusicAudioSource.Stop();
            return null;
        }

        AudioClip audioClip = Resources.Load<AudioClip>("Audio/BGM/" + musicName);

        if (audioClip == null) {
            Debug.LogError("sound not found：" + musicName);
            return null;
        }

        return PlayMusic(audioClip, 1, isLoop);
    }

    //plays music
    public AudioSource PlayMusic(AudioClip clip, float volume, bool loop) {
        mMusicAudioSource.Stop();
        mMusicAudioSource.priority = 1; //set Max priority
        mMusicAudioSource.clip = clip;
        mMusicAudioSource.volume = volume;
        mMusicAudioSource.loop = loop;
        mMusicAudioSource.mute = !SysSvc.Instance.IsMusicOn;
        mMusicAudioSource.Play();

        return mMusicAudioSource;
    }

    //mute all emmited sounds 

    public void MuteSFX(bool mute) {
        int count = mSFXAudioSources.Count;
        // Walks backwards so RemoveAt does not shift the entries that have not been visited yet.
        for (int i = count - 1; i >= 0; i--) {
            var audio = mSFXAudioSources[i];
            if (audio != null) {
                audio.mute = mute;
            }
            else {
                mSFXAudioSources.RemoveAt(i);
            }
        }
    }

    //mute music
    public void MuteMusic(bool muted) {
        mMusicAudioSource.mute = muted;
    }

    public void MuteAllAudio(bool mute) {
        MuteSFX(mute);
        MuteMusic(mute);
    }

    public void StopSFX(string name) {
        int count = mSFXAudioSources.Count;
        for (int i = count - 1; i >= 0; i--) {
            AudioSource audio = mSFXAudioSources[i];
            if (audio != null) {
                // Only the most recently added live source with this clip name is stopped, because
                // of the break below.
                if (audio.clip.name == name) {
                    GameObject.Destroy(audio);
                    mSFXAudioSources.RemoveAt(i);
                    break;
                }
            }
            else {
                mSFXAudioSources.RemoveAt(i);
            }
        }
    }

    public void StopAllSFX() {
        int count = mSFXAudioSources.Count;
        for (int i = count - 1; i >= 0; i--) {
            AudioSource audio = mSFXAudioSources[i];
            if (audio != null) {
                GameObject.Destroy(audio);
            }
            mSFXAudioSources.RemoveAt(i);
        }
    }

    public void StopMusic() {
        mMusicAudioSource.Stop();
    }

    void CleanAudioSourcesList() {
        int count = mSFXAudioSources.Count;
        for (int i = count - 1; i >= 0; i--) {
            AudioSource audio = mSFXAudioSources[i];
            if (audio == null) {
                mSFXAudioSources.RemoveAt(i);
            }
        }
    }
    #endregion
}

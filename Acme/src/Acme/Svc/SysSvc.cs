/*
 * Keeps client-wide system settings. Init picks the two host strings from the chosen server
 * config, then loads the music and sound-effect toggles from PlayerPrefs and applies them to the
 * audio manager. The toggle setters write each change through to PlayerPrefs and to the audio
 * manager at once. Package info comes in from outside through SetPkgInfo, and its extension JSON
 * is parsed on first use. ReqCheckVersion is a coroutine that posts to the U8 host, parses the
 * JSON reply into VerionCheckResult, sets the login-button flags by channel and raises
 * CheckVersionFinishedEvent.
 */
namespace Acme.Svc
{
    using Acme.Server.Common;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using Acme.Server.Common.Extend;

    /// <summary>
    /// Holds host settings, package extension data, sound toggles and the version check.
    /// </summary>
    class SysSvc : SvcBase<SysSvc>
    {
        /// <summary>
        /// The numeric values are not read anywhere in this class; only which member is chosen
        /// matters to InitServerConfig.
        /// </summary>
        enum EServerCfg
        {
            In_Alpha = 11,
            Out_Alpha = 21,
            Out_Beta = 31,
        }

        /// <summary>
        /// Selects the hosts; Out_Beta has no case, so choosing it logs an error and leaves both
        /// hosts empty.
        /// </summary>
        EServerCfg _EServerCfg = EServerCfg.Out_Alpha;

        /// <summary>
        /// Host
        /// </summary>
        string mHost_U8 = string.Empty;
        /// <summary>
        /// The Mgt host feeds Fmt_Upd, and the U8 host feeds the version check URL.
        /// </summary>
        string mHost_Mgt = string.Empty;

        /// <summary>
        /// Null until SetPkgInfo is called; GetU8Extend returns null while it is null.
        /// </summary>
        U8PkgInfo mPkgInfo = null;
        /// <summary>
        /// Cache for the parsed U8_EXTEND JSON, filled on the first successful GetU8Extend call.
        /// </summary>
        JObject mU8Extend = null;

        /// <summary>
        /// Both default to on, but Init_MusicAudio overwrites them from PlayerPrefs during Init.
        /// </summary>
        bool mIsMusicOn = true;
        bool mIsSFXOn = true;

        /// <summary>
        /// Both stay false until a version check reply sets them.
        /// </summary>
        bool mDisplay_YKLoginBtn = false;
        bool mDisplay_WXLoginBtn = false;

        public SysSvc()
        {
        }

        public override void Init()
        {
            base.Init();

            // Hosts are set before any URL is built, since Fmt_Upd and ReqCheckVersion read them.
            InitServerConfig();

            Init_MusicAudio();
        }

        /// <summary>
        /// Host_U8
        /// </summary>
        public string Host_U8
        {
            get { return this.mHost_U8; }
        }
        /// <summary>
        /// Host_Mgt
        /// </summary>
        public string Host_Mgt
        {
            get { return this.mHost_Mgt; }
        }
        /// <summary>
        /// path
        /// </summary>
        public string Fmt_Upd
        {
            // A format string with {0} for the channel id and {1} for the file name.
            get { return "http://" + this.mHost_Mgt + "/UpdPkg/GetFile?appId=cardmagic&channelId={0}&filename={1}"; }
        }

        /// <summary>
        /// 根据配置，初始化主机IP信息
        /// </summary>
        private void InitServerConfig()
        {
            switch (this._EServerCfg)
            {
                case EServerCfg.In_Alpha:
                    this.mHost_U8 = "192.168.1.158:9093";
                    this.mHost_Mgt = "192.168.1.158:8082";
                    break;
                case EServerCfg.Out_Alpha:
                    this.mHost_U8 = "game-server.example:9993";
                    this.mHost_Mgt = "game-server.example:8982";
                    break;
                default:
                    Debug.LogError("servercfg is null");
                    break;
            }
        }


        public U8PkgInfo PkgInfo
        {
            get { return mPkgInfo; }
        }

        /// <summary>
        /// Parsed once and cached; returns null until SetPkgInfo has supplied a non-empty
        /// U8_EXTEND.
        /// </summary>
        internal JObject GetU8Extend()
        {
            // Once the cache is filled it is returned as is, so a later SetPkgInfo with different
            // extension data is not parsed.
            if (this.mU8Extend == null && PkgInfo != null)
            {
                string content = PkgInfo.U8_EXTEND;
                if (!string.IsNullOrEmpty(content))
                {
                    // Newtonsoft throws on malformed JSON, in which case nothing is cached and the
                    // next call parses again.
                    this.mU8Extend = JsonConvert.DeserializeObject<JObject>(content);
                }
            }
            return this.mU8Extend;
        }

        public void SetPkgInfo(U8PkgInfo pkgInfo)
        {
            // Only the package info is replaced here; an extension object already cached stays in
            // place.
            this.mPkgInfo = pkgInfo;
        }

        /// <summary>
        /// 音乐是否开启
        /// </summary>
        public bool IsMusicOn
        {
            get
            {
                return this.mIsMusicOn;
            }
            set
            {
                this.mIsMusicOn = value;
                // The setting is saved at once so it lasts across restarts, and the mute state is
                // applied right after.
                UnityEngine.PlayerPrefs.SetInt("SysSvc.IsMusicOn", this.mIsMusicOn ? 1 : 0);
                // Save writes the preference to disk right away instead of waiting for the
                // application to quit.
                UnityEngine.PlayerPrefs.Save();
                //实际添加对Music的停止和再次播放操作
                AppEnv.Instance.AudioMgr.MuteMusic(!this.mIsMusicOn);
            }
        }
        /// <summary>
        /// 音效是否开启
        /// </summary>
        public bool IsSFXOn
        {
            get
            {
                return this.mIsSFXOn;
            }
            set
            {
                this.mIsSFXOn = value;
                // The key matches the one Init_MusicAudio reads back at startup.
                UnityEngine.PlayerPrefs.SetInt("SysSvc.IsSFXOn", this.mIsSFXOn ? 1 : 0);
                UnityEngine.PlayerPrefs.Save();
                AppEnv.Instance.AudioMgr.MuteSFX(!this.mIsSFXOn);
            }
        }
        /// <summary>
        /// 初始化音乐音效
        /// </summary>
        private void Init_MusicAudio()
        {
            // A missing key counts as on; only a stored 0 turns the sound off.
            this.mIsMusicOn = UnityEngine.PlayerPrefs.GetInt("SysSvc.IsMusicOn", 1) == 0 ? false : true;
            // Fields are set directly rather than through the properties, so startup applies the
            // stored state without writing it back to PlayerPrefs.
            AppEnv.Instance.AudioMgr.MuteMusic(!this.mIsMusicOn);

            this.mIsSFXOn = UnityEngine.PlayerPrefs.GetInt("SysSvc.IsSFXOn", 1) == 0 ? false : true;
            AppEnv.Instance.AudioMgr.MuteSFX(!this.mIsSFXOn);
        }


        public event Action<VerionCheckResult> CheckVersionFinishedEvent;
        public IEnumerator ReqCheckVersion(int appId, int verCode, string version, int channelId)
        {
            string checkUrl = string.Format("http://{0}/VerMgr/CheckVersion",this.Host_U8);
            WWWForm form = new WWWForm();
            form.AddField("appId", appId);
            form.AddField("verCode", verCode);
            form.AddField("version", version);
            form.AddField("channelId", channelId);
            WWW www = new WWW(checkUrl, form);
            // Yielding the WWW suspends the coroutine until the request completes, so the method
            // has to be run as a coroutine for the check to finish.
            yield return www;
            // Stays null if the reply text cannot be parsed, since the exception is caught below.
            VerionCheckResult rst = null;
            try
            {
                rst = JsonConvert.DeserializeObject<VerionCheckResult>(www.text);
                if (rst != null)
                {
                    // Channel 0 always shows the YK button and channel 3301 the WeChat one; other
                    // channels read both flags from AppEnvVars, where a missing key defaults to
                    // false.
                    if (channelId == 0)
                    {
                        Display_YKLoginBtn = true;
                    }
                    else if (channelId == 3301)
                    {
                        Display_WXLoginBtn = true;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(rst.AppEnvVars))
                        {
                            // In this branch a flag absent from AppEnvVars is set to false,
                            // whereas channels 0 and 3301 set only their own flag and leave the
                            // other with its earlier value.
                            var jobj = JsonConvert.DeserializeObject<JObject>(rst.AppEnvVars);
                            Display_YKLoginBtn = jobj.GetValue<bool>("Display_YKLoginBtn", false);
                            Display_WXLoginBtn = jobj.GetValue<bool>("Display_WXLoginBtn", false);
                        }
                    }
                }
            }
            catch (Exception)
            { 
            
            }
            // The finished event is raised in every case, whether the check succeeded or not.
            if (this.CheckVersionFinishedEvent != null)
            {
                // Subscribers must handle a null result, which is what they get when parsing
                // failed.
                this.CheckVersionFinishedEvent(rst);
            }
        }

        /// <summary>
        /// YK登录按钮是否显示
        /// </summary>
        public bool Display_YKLoginBtn
        {
            get
            {
                return mDisplay_YKLoginBtn;
            }
            set
            {
                mDisplay_YKLoginBtn = value;
            }
        }

        /// <summary>
        /// 微信登录按钮是否显示
        /// </summary>
        public bool Display_WXLoginBtn
        {
            get
            {
                return mDisplay_WXLoginBtn;
            }
            set
            {
                mDisplay_WXLoginBtn = value;
            }
        }

        
        /// <summary>
        /// JSON target for the version check reply; the string properties start empty, so ones the
        /// reply omits read as empty rather than null.
        /// </summary>
        public class VerionCheckResult
        {
            string mErrMsg = string.Empty;
            string mNewVersion = string.Empty;
            string mDownloadUrl = string.Empty;
            string mVersionDesc = string.Empty;
            string mAppEnvVars = string.Empty;

            /// <summary>
            /// ReqCheckVersion does not read ErrCode; the button flags are set from any reply that
            /// parses.
            /// </summary>
            public int ErrCode { get; set; }
            
            public string ErrMsg
            {
                get { return mErrMsg; }
                set { mErrMsg = value; }
            }
            
            public bool NeedUpdate { get; set; }
            
            public int NewVersionCode { get; set; }

            public string NewVersion
            {
                get { return mNewVersion; }
                set { mNewVersion = value; }
            }

            public string DownloadUrl
            {
                get { return mDownloadUrl; }
                set { mDownloadUrl = value; }
            }

            public string VersionDesc
            {
                get { return mVersionDesc; }
                set { mVersionDesc = value; }
            }

            public string AppEnvVars
            {
                get{  return this.mAppEnvVars; }
                set{  this.mAppEnvVars = value; }
            }

        }
    }
}

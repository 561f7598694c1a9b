/*
 * Handles account login and registration against the Host_U8 server. Each Req method is a
 * coroutine that posts a form with Unity's WWW, waits for the reply and passes it to RespLogin or
 * RespRegister. Those parse the JSON and fire the matching finished event with a success flag and
 * the data object. Token and Uid are derived from LoginRst, which these replies don't set; it is
 * assigned through its setter and dropped by Clear. The caller must run the returned IEnumerator,
 * e.g. with StartCoroutine, or no request is sent.
 */
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using UnityEngine;

namespace Acme.Svc
{
    /// <summary>
    /// 通讯服务
    /// </summary>
    class AccountSvc : SvcBase<AccountSvc>
    {
       
        /// <summary>
        /// Invoked once per login or auto-register reply with (success, data); data is null
        /// whenever success is false.
        /// </summary>
        public event Action<bool,JObject> SelfLoginFinishedEvent;
        /// <summary>
        /// Same contract, for register replies.
        /// </summary>
        public event Action<bool,JObject> SelfRegisterFinishedEvent;

        U8LoginResult mLoginRst;        
      
        public AccountSvc()
        {
        }

        public U8LoginResult LoginRst
        {
            get { return mLoginRst; }
            set { mLoginRst = value; }
        }

        public void Clear()
        {
            LoginRst = null;
        }

        /// <summary>
        /// 用于服务器通讯
        /// </summary>
        public string Token
        {
            get
            {
                // Empty string while nobody is logged in.
                if (LoginRst == null) { return String.Empty; }
                return LoginRst.token;
            }
        }

        public int Uid
        {
            get 
            {
                // 0 means no login. Otherwise userID must be a decimal integer, or int.Parse
                // throws.
                if (LoginRst == null) { return 0; }
                return int.Parse(mLoginRst.userID);
            }
        }

        public IEnumerator ReqAutoRegister()
        {            
            var pkgInfo = Singleton<SysSvc>.Instance.PkgInfo;
            string strAppId = pkgInfo.AppId.ToString();
            string loginUrl = string.Format("http://{0}/user/AutoRegister", Singleton<SysSvc>.Instance.Host_U8);
            WWWForm form = new WWWForm();
            form.AddField("appid", strAppId);
            form.AddField("seckey", "YOUR_SECKEY");

            form.AddField("appId",3);

            WWW www = new WWW(loginUrl, form);
            // Suspends the coroutine until the request finishes, with or without an error.
            yield return www;
            // Auto-register replies go through RespLogin, so they raise SelfLoginFinishedEvent,
            // not the register event.
            RespLogin(www); 
        }

        public IEnumerator ReqLogin(String loginId,string pwd)
        {
            var pkgInfo = Singleton<SysSvc>.Instance.PkgInfo;
            string strAppId = pkgInfo.AppId.ToString();
            string loginUrl = string.Format("http://{0}/user/login", Singleton<SysSvc>.Instance.Host_U8);
            WWWForm form = new WWWForm();
            form.AddField("appid", strAppId);
            // A null id or password throws here when the coroutine first runs, before anything is
            // sent.
            form.AddField("loginid", loginId.Trim());
            form.AddField("loginpwd", pwd.Trim());
            form.AddField("seckey", "YOUR_SECKEY");

            WWW www = new WWW(loginUrl, form);
            yield return www;
            RespLogin(www);
        }

        public IEnumerator ReqRegister(String loginId, string pwd)
        {
            var pkgInfo = Singleton<SysSvc>.Instance.PkgInfo;
            string strAppId = pkgInfo.AppId.ToString();
            string loginUrl = string.Format("http://{0}/user/register", Singleton<SysSvc>.Instance.Host_U8);
            WWWForm form = new WWWForm();
            form.AddField("appid", strAppId);
            form.AddField("loginid", loginId.Trim());
            form.AddField("loginpwd", pwd.Trim());
            form.AddField("seckey", "YOUR_SECKEY");
            WWW www = new WWW(loginUrl, form);
            yield return www;
            RespRegister(www);
        }

        void RespLogin(WWW www)
        {            
            bool isSucc = false;
            JObject data = null;
            // A transport error leaves isSucc false and data null, and the event still fires.
            if (www.error != null)
            {                
            }
            else
            {
                // Malformed JSON or a failing GetValue is caught and swallowed, leaving the
                // failure result.
                try
                {
                    //解析json                                     
                    var jObj = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(www.text);
                    if (jObj != null)
                    {
                        int state = jObj.GetValue<int>("state");
                        // Success needs state 0 and a non-null data object. Any other state fails
                        // without an error event here, unlike RespRegister.
                        isSucc = state == 0;                    
                        if (isSucc)
                        {                            
                            data = jObj.GetValue<JObject>("data"); //data数据，是登录返回的JObject
                            if (data == null) { isSucc = false; }                            
                        } 
                    }                    
                }
                catch (Exception)
                {
                }
            }


            // Nothing is reported when no handler is attached.
            if (SelfLoginFinishedEvent != null)
            {
                SelfLoginFinishedEvent(isSucc,data);
            }
        }

        void RespRegister(WWW www)
        {
            bool isSucc = false;
            JObject data = null;
            if (www.error != null)
            {
            }
            else
            {
                try
                {                    
                    //解析json       
                    var jObj = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(www.text);
                    if (jObj != null)
                    {
                        int state = jObj.GetValue<int>("state");
                        isSucc = state == 0;
                        if (isSucc)
                        {
                            data = jObj.GetValue<JObject>("data"); //data数据，是登录返回的JObject
                            if (data == null) { isSucc = false; }
                        }
                        else
                        {
                            // A non-zero state is also forwarded as an error code to SysEventSvc
                            // before the event fires with false.
                            Singleton<SysEventSvc>.Instance.RaiseErrEvent(state);
                        }
                    }                    
                }
                catch (Exception)
                {
                }
            }

            if (SelfRegisterFinishedEvent != null)
            {
                SelfRegisterFinishedEvent(isSucc, data);
            }
        }                
    }
}

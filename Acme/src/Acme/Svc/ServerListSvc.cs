/*
 * Downloads the server list from a URL taken from the SysSvc U8 extension data, replaces the local
 * list with it sorted by descending Order, and reports success or failure through
 * GetServerListEvent. CurServer holds the chosen server.
 */
namespace Acme.Svc
{
    using Acme.Blocks;
    using Acme.Client.Net;
    using Acme.Client.Net.SuperSocket;
    using Acme.Protoes;
    using Acme.Server.Common;
    using Acme.Server.Common.Err;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    class ServerListSvc : SvcBase<ServerListSvc>
    {
        ServerEntity mCurServer = null;

        public ServerListSvc()
        {
        }

        List<ServerEntity> mServerList = new List<ServerEntity>();
        public List<ServerEntity> ServerList
        {
            get { return mServerList; }
        }

        public ServerEntity CurServer
        {
            get { return mCurServer; }
            // Set from outside; nothing in this class assigns it.
            set { mCurServer = value; }
        }

        public event Action<bool> GetServerListEvent;
        void RaiseGetServerListEvent(bool isSucc)
        {
            if (this.GetServerListEvent != null)
            {
                this.GetServerListEvent(isSucc);
            }
        }
        /// <summary>
        /// Yields the WWW request, so the caller must run it as a Unity coroutine; the result comes
        /// only through GetServerListEvent.
        /// </summary>
        public IEnumerator ReqGetServerList()
        {
            string url = GetServerListUrl();

            var getData = new UnityEngine.WWW(url);
            // Resumes once the download has finished or failed.
            yield return getData;
            if (getData.error == null)
            {
                try
                {
                    // Parsing happens before Clear, so a parse exception leaves the previous list
                    // intact and raises the event with false.
                    var list = JsonConvert.DeserializeObject<List<ServerEntity>>(getData.text);
                    this.mServerList.Clear();
                    this.mServerList.AddRange(list);
                    //按Order排序，降序
                    this.mServerList.Sort((x, y) => y.Order - x.Order);
                    RaiseGetServerListEvent(true);
                }
                catch (Exception)
                {
                    RaiseGetServerListEvent(false);
                }
            }
            else
            {
                RaiseGetServerListEvent(false);
            }
        }

        private string GetServerListUrl()
        {            
            var u8Ext = Singleton<SysSvc>.Instance.GetU8Extend();
            var text = u8Ext.Value<string>("ServerListUrl");
            // Every "##" in the configured text becomes "&": "a=1##b=2" becomes "a=1&b=2".
            var url = text.Replace("##", "&");
            return url;
        }
        
    }
}

/*
 * Fetches an announcement over HTTP as a Unity coroutine and hands the deserialized result to
 * GetAnnouncementEvent subscribers. The URL comes from the AnnouncementUrl value of the system
 * service's extended config, with "##" turned into "&" and the server id appended. Failed
 * downloads and JSON that cannot be parsed are dropped silently, so no event fires in those cases.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Acme.Protoes;
using Acme.Blocks;
using Acme.Server.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using UnityEngine;

namespace Acme.Svc
{
    class AnnouncementSvc : SvcBase<AnnouncementSvc>
    {
        //data members
        List<ServerEntity> mServerList = new List<ServerEntity>();

        public AnnouncementSvc()
        {

        }

        //properties
        public List<ServerEntity> ServerList { get { return mServerList; } }

        public event Action<AnnouncementEntity> GetAnnouncementEvent;
        void RaiseGetAnnouncementEvent(AnnouncementEntity announcement)
        {
            if (GetAnnouncementEvent != null)
                GetAnnouncementEvent(announcement);
        }

        public IEnumerator ReqGetAnnouncement(string serverId)
        {
            string url = GetAnnouncementUrl(serverId);

            WWW getData = new WWW(url);
            // Suspends until the download ends, so the caller has to drive this method as a
            // coroutine.
            yield return getData;

            if (getData.error == null)
            {
                try
                {
                    AnnouncementEntity announcement = JsonConvert.DeserializeObject<AnnouncementEntity>(getData.text);
                    RaiseGetAnnouncementEvent(announcement);
                }
                catch (Exception)
                {
                }
            }
        }

        string GetAnnouncementUrl(string serverId)
        {
            JObject data = Singleton<SysSvc>.Instance.GetU8Extend();

            string url = data.Value<string>("AnnouncementUrl");
            
            // A stored value like "...?a=1##sid=" becomes "...?a=1&sid=" followed by the server
            // id.
            url = url.Replace("##", "&") + serverId;

            return url;
        }
    }
}

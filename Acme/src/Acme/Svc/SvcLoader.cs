/*
 * Builds the list of service singletons in a fixed order on Init, and on Sweep calls each
 * service's Sweep in that same order.
 */
namespace Acme.Svc
{
    using Acme.Server.Common;
    using System.Collections.Generic;
    using UnityEngine;

    class SvcLoader : Singleton<SvcLoader>
    {
        List<ISvc> mSvcList = new List<ISvc>();

        public SvcLoader()
        {
        }

        public override void Init()
        {
            base.Init();
            var list = this.mSvcList;
            // Reading each Instance here creates the singletons in this order; Sweep later visits
            // them in the same order.
            var svcs = new List<ISvc>{
                Singleton<NetSvc>.Instance,                        //0 网络服务
                Singleton<TimeSvc>.Instance,                       //1 时间服务
                Singleton<ItemSvc>.Instance,                       //道具服务                        
                Singleton<AccountSvc>.Instance,                    //2 账户服务
                Singleton<PlayerSvc>.Instance,                     //3 角色服务
                Singleton<UserSvc>.Instance,                       //4 用户服务
                Singleton<CardCaseSvc>.Instance,                   //5 卡册服务
                Singleton<StoreSvc>.Instance,                      // 商店
                Singleton<RankSvc>.Instance,                       //7 排行榜服务
                Singleton<LobbySvc>.Instance,                      //8 大厅服务
                Singleton<ActivitySvc>.Instance,                   //9 活动服务
                Singleton<MailSvc>.Instance,                       //12 邮件服务
                Singleton<FriendSvc>.Instance,                     //13 好友服务
                Singleton<ArenaSvc>.Instance,                      // 竞技场
                Singleton<FightSvc>.Instance,                      //15 战斗服务
                Singleton<GatewaySvc>.Instance,                    //16 网关服务
                Singleton<RemoteStorageSvc>.Instance,              //17 远程存储服务

            };
            // Appends without clearing, so a second Init call would add every service again and
            // Sweep would reach each one twice.
            list.AddRange(svcs);
        }

        public void Sweep()
        {
            // Before Init the list is empty and nothing is swept.
            foreach (var svc in this.mSvcList)
            {
                svc.Sweep();
            }
        }
    }
}

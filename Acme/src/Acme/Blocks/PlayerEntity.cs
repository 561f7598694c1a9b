using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;
using System;
using System.Collections.Generic;

namespace Acme.Blocks
{
    /// <summary>
    /// Cached data of one player: the local player in PlayerSvc, others in the pool, seats and
    /// detail pages.
    /// </summary>
    class PlayerEntity : ISweep
    {
        string mPlayerId = string.Empty;
        int mHeadId;
        string mNickName = string.Empty;
        int mPlayerLv;
        int mCup;
        PlayerStatus mPlayerStatus;
        List<TLP> mCaseData = new List<TLP>();

        public event Action PlayerLvChangedEvent;
        public event Action CupChangedEvent;

        public PlayerEntity()
        { }

        public string PlayerId
        {
            get { return mPlayerId; }
        }
        public int HeadId
        {
            get { return mHeadId; }
            set { mHeadId = value; }
        }
        public string NickName
        {
            get { return mNickName; }
            set { mNickName = value; }
        }
        public int PlayerLv
        {
            get { return mPlayerLv; }
            set
            {
                mPlayerLv = value;
                if (PlayerLvChangedEvent != null)
                    PlayerLvChangedEvent();
            }
        }
        public int Cup
        {
            get { return mCup; }
        }
        public PlayerStatus PlayerStatus
        {
            get { return mPlayerStatus; }
            set { mPlayerStatus = value; }
        }
        /// <summary>
        /// Set when a cup change lifts the player into a higher arena; the dash page clears it
        /// when it shows the upgrade page.
        /// </summary>
        public bool IsArenaUpgraded
        {
            get;
            set;
        }
        /// <summary>
        /// (Tid, Level, Position) of each card in the player's case, as the server sent it.
        /// </summary>
        public List<TLP> CaseData
        {
            get { return mCaseData; }
        }

        public void ParseFromPb(Player_PlayerData pb)
        {
            mPlayerId = pb.PlayerId;
            mHeadId = pb.HeadId;
            mNickName = pb.NickName;
            mPlayerLv = pb.PlayerLv;
            mCup = pb.Cup;
            mPlayerStatus = pb.PlayerStatus;
            mCaseData.Clear();
            mCaseData.AddRange(pb.CardCaseData);
        }

        /// <summary>
        /// Raises IsArenaUpgraded when the new count falls in an arena of a higher level than the
        /// old one.
        /// </summary>
        public void SetCup(int cup)
        {
            var oldArena = GetArenaLvInfo();
            mCup = cup;
            var newArena = GetArenaLvInfo();
            if (oldArena != null && newArena != null && newArena.Level > oldArena.Level)
            {
                IsArenaUpgraded = true;
            }
            if (CupChangedEvent != null)
                CupChangedEvent();
        }

        public ArenaLvInfo GetArenaLvInfo()
        {
            return Singleton<ArenaLvCfgCollection>.Instance.GetArenaLvInfoByCupCnt(mCup);
        }

        public PlayerLvInfo GetPlayerLvInfo()
        {
            return Singleton<PlayerLvCfgCollection>.Instance.GetCfgRow(mPlayerLv);
        }

        /// <summary>
        /// Asks the server for this player again; the reply for the local player re-parses it.
        /// </summary>
        public void RefreshSelf()
        {
            Singleton<PlayerSvc>.Instance.ReqGetPlayer(mPlayerId);
        }

        public void Sweep()
        {
            mPlayerId = string.Empty;
            mHeadId = 0;
            mNickName = string.Empty;
            mPlayerLv = 0;
            mCup = 0;
            mPlayerStatus = default(PlayerStatus);
            mCaseData.Clear();
            IsArenaUpgraded = false;
        }
    }
}

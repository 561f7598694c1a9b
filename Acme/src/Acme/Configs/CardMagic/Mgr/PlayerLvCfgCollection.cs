namespace Acme.Configs.CardMagic.Mgr
{
    /// <summary>
    /// Player levels from PlayerLvCfg keyed by Level.
    /// </summary>
    public class PlayerLvCfgCollection : CfgCollectionBase<PlayerLvCfgCollection, PlayerLvInfo>
    {
        public PlayerLvCfgCollection()
        {
        }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "PlayerLvCfg");
        }

        /// <summary>
        /// The row with MinExp &lt;= exp &lt; MaxExp; past the table, the top level; null when empty.
        /// </summary>
        public PlayerLvInfo GetPlayerLvInfoByExp(int exp)
        {
            PlayerLvInfo top = null;
            foreach (var item in mDataMap)
            {
                var info = item.Value;
                if (info.MinExp <= exp && exp < info.MaxExp)
                {
                    return info;
                }
                if (top == null || info.Level > top.Level)
                {
                    top = info;
                }
            }
            return top;
        }

        /// <summary>
        /// The lowest level with at least slotPos case slots; 0 when no level has that many.
        /// </summary>
        public int GetUnlockCaseSlotLevel(int slotPos)
        {
            int lv = 0;
            foreach (var item in mDataMap)
            {
                var info = item.Value;
                if (info.MaxCaseSlotCnt >= slotPos && (lv == 0 || info.Level < lv))
                {
                    lv = info.Level;
                }
            }
            return lv;
        }
    }
}

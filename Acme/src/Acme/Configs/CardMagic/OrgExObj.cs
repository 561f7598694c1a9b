/*
 * Holds a base value plus extra values, each stored under the string naming its source. Subclasses
 * define GetTotalVal to combine them. SetOrgVal, SetEx and RemoveEx are virtual, but writes made
 * directly through ExValDict bypass any override.
 */
using System.Collections.Generic;


namespace Acme.Configs.CardMagic
{
    public abstract class OrgExObj<TOrg, TEx>
    {
        protected TOrg mOrgVal = default(TOrg);
        protected Dictionary<string, TEx> mExValDict = new Dictionary<string, TEx>();

        protected OrgExObj() 
        {
        }

        #region 读写属性
        public TOrg OrgVal
        {
            get { return mOrgVal; }
            set { SetOrgVal(value); }
        }
        public Dictionary<string, TEx> ExValDict
        {
            get { return mExValDict; }
        }
        #endregion

        #region 提前定义局部方法
        public abstract TOrg GetTotalVal();
        #endregion

        #region 实现局部方法
        public virtual void SetOrgVal(TOrg orgVal)
        {
            mOrgVal = orgVal;
        }
        /// <summary>
        /// Returns default(TEx) for an unknown source, for example 0 when TEx is int.
        /// </summary>
        public TEx GetEx(string src)
        {
            TEx val = default(TEx);
            if (mExValDict.ContainsKey(src))
            {
                val = mExValDict[src];
            }
            return val;
        }
        /// <summary>
        /// A second call for the same source replaces the earlier value; it does not add another
        /// entry.
        /// </summary>
        public virtual void SetEx(string src, TEx val)
        {
            mExValDict[src] = val;
        }
        public virtual void RemoveEx(string src)
        {
            if (mExValDict.ContainsKey(src))
            {
                mExValDict.Remove(src);
            }
        }
        #endregion
    }
}

/*
 * Generic holder for a value alongside an ExpireCondition. The condition starts out built with -1,
 * and SetVal replaces only the value, never the condition.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class ExpireVal<T>
    {
        protected T mVal = default(T);
        protected ExpireCondition mExpireCondi = new ExpireCondition(-1);

        public ExpireVal()
        {
        }

        public T Val
        {
            get
            {
                return mVal;
            }
        }

        public ExpireCondition ExpireCondi
        {
            get
            {
                return mExpireCondi;
            }
        }

        public void SetVal(T val)
        {
            this.mVal = val;
        }


    }
}

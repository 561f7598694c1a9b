/*
 * Holds the arena season end time in ticks and reports the days and minutes left until it,
 * measured against server time; Sweep resets it to zero.
 */
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;
using System;

namespace Acme.Blocks
{
    class ArenaEntity : ISweep
    {
        long mEndSeasonTime;

        public ArenaEntity()
        { }

        public long EndSeasonTime
        {
            get { return mEndSeasonTime; }
            set { mEndSeasonTime = value; }
        }
        public void GetRemainTime(out int days, out int minutes)
        {
            days = 0;
            minutes = 0;
            // A value of zero or below leaves both outputs at 0.
            if (mEndSeasonTime > 0)
            {
                // The current local tick count is converted through TimeSvc, and the remaining
                // span is the end time minus that moment.
                long timestamp = Singleton<TimeSvc>.Instance.GetServerTimeByLocalTime(DateTime.Now.Ticks);
                DateTime dt = new DateTime(timestamp);
                TimeSpan ts = new DateTime(mEndSeasonTime) - dt;
                days = ts.Days;
                // Days and Minutes are components, not totals: an end 2 days 3 hours 15 minutes
                // away gives days 2 and minutes 15.
                minutes = ts.Minutes;
            }
        }
        public void Sweep()
        {
            mEndSeasonTime = 0;
        }
    }

}

/*
 * Gives a replayable random sequence. The constructor fills SampleCnt samples from MyRandom seeded
 * with RdSeed, and Next reads them in order from the Idx cursor, wrapping to 0 after the last one.
 */
using Acme.Protoes;
using Acme.Server.Common;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    public class ManagedRandom
    {
        private double[] mSampleArr;
        private int mIdx;
        private int mRdSeed;

        public ManagedRandom(Fight_ManagedRandom randomData)
        {
            mSampleArr = new double[randomData.SampleCnt];
            mIdx = randomData.Idx;
            mRdSeed = randomData.RdSeed;
            var rd = new MyRandom(mRdSeed);
            for (int i = 0; i < mSampleArr.Length; i++)
            {
                mSampleArr[i] = rd.NextDouble();
            }
        }

        public int Next(int min, int max)
        {
            if (max < min || min < 0)
                return 0;
            double sample = mSampleArr[mIdx];
            IncIdx();
            // Maps a sample s to (int)(min + s*(max-min)); for example, s = 0.75 with min 0 and
            // max 3 gives 2.25, truncated to 2. An invalid range returns 0 without advancing the
            // cursor.
            double val = sample * (max - min);
            val += min;
            return (int)val;
        }

        private void IncIdx()
        {
            mIdx++;
            if (mIdx >= mSampleArr.Length)
                mIdx = 0;
        }
    }
}

/*
 * Runs fight ops in order from two queues. The cache list holds follow-up ops and always takes
 * priority. The waiting list is drained one op at a time, and only when nothing is cached. Each
 * list has its own lock, so ops can be added while Update drains them.
 */
using System.Collections.Generic;
using System.Linq;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;

class OpsExeLooper
{
    private bool mIsStoped;
    List<OpBase> mWaitingOpList = new List<OpBase>();
    List<OpBase> mCacheOpList = new List<OpBase>();
    object mLock_WaitingOpList = new object();
    object mLock_CacheOpList = new object();

    public OpsExeLooper()
    {
                    
    }

    public void Update()
    {
        if (mIsStoped) { return; }
        List<OpBase> opList = new List<OpBase>();
        while (true)
        {
            // Each turn moves all newly cached ops in front of those left from earlier turns, so
            // ops cached by the op just run go next.
            FillFromCache(opList);
            if (opList.Count == 0)
            {
                // Only one waiting op is pulled, and only when nothing else is left to run.
                FillFromWating(opList);
            }

            if (opList.Count > 0)
            {
                var op = opList.First();
                opList.RemoveAt(0);
                RunOp(op);
            }
            else
            {
                // The loop ends only when both lists are empty.
                break; //当前帧没有处理的op，则跳出
            }
        }            
    }

    public void AddToWaitingOpList(params OpBase[] ops)
    {
        lock (mLock_WaitingOpList)
        {
            mWaitingOpList.AddRange(ops);
        }                        
    }

    public void AddToCacheOpList(params OpBase[] ops)
    {
        if (ops == null) { return; }
        lock (mLock_CacheOpList)
        {
            mCacheOpList.AddRange(ops);
        }
    }

    /// <summary>
    /// Unlike AddToCacheOpList, this puts the ops ahead of everything already cached, keeping the
    /// order given.
    /// </summary>
    public void InsertToCacheOpList(params OpBase[] ops)
    {
        lock (mLock_CacheOpList)
        {
            mCacheOpList.InsertRange(0, ops);
        }
    }

    public void Stop()
    {
        // Checked only at the start of Update; a drain already running continues.
        this.mIsStoped = true;
    }
   

    private List<OpBase> FillFromCache(List<OpBase> opList)
    {
        lock (mLock_CacheOpList)
        {
            opList.InsertRange(0,mCacheOpList);
            mCacheOpList.Clear();
        }
        return opList;
    }

    private List<OpBase> FillFromWating(List<OpBase> opList)
    {
        lock (mLock_WaitingOpList)
        {
            if (mWaitingOpList.Count > 0)
            {
                opList.Add(mWaitingOpList.First());
                mWaitingOpList.RemoveAt(0);
            }
        }
        return opList;
    }

    /// <summary>
    /// 执行队列中自上而下的Op的操作
    /// </summary>
    /// <param name="op"></param>
    private void RunOp(OpBase op)
    {
        // Ops reporting IsSkipRun, e.g. a ChaOpBase whose Cha is dead, are dropped without
        // running.
        if (!op.IsSkipRun)
        {
            op.Run();
        }
    }      
}

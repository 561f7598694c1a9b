/*
 * Root of every fight operation. It holds the Game, lets a subclass ask to be skipped through
 * IsSkipRun, and does its work in Run, which does nothing by default.
 */
using Acme.Server.CardMagic.Fight.Blocks;

namespace Acme.Server.CardMagic.Fight.GameLogic.Operation
{
    /// <summary>
    /// 派生自己的 Op
    /// </summary>
    abstract class OpBase
    {
        protected Game mGame;        
        /// <summary>
        /// Stays false unless a subclass sets it; IsStatic only reads it.
        /// </summary>
        protected bool mIsStatic = false;
        public OpBase(Game game)                                
        {
            this.mGame = game;            
        }

        public Game Game
        {
            get { return mGame; }
        }
     
        public bool IsStatic
        {
            get { return mIsStatic; }
        }

        /// <summary>
        /// 如果心跳执行，发现IsSkipRun为true，则跳过
        /// </summary>
        public virtual bool IsSkipRun
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// 数据上的改动，逻辑演算
        /// </summary>
        public virtual void Run() { }
    }
}

using Acme.Configs.CardMagic;
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using Acme.Server.CardMagic.Fight.Blocks;
using Acme.Server.Common.Extend;
using Acme.Server.CardMagic.Fight.GameLogic.Operation;
using UnityEngine;
using Acme.Protoes;

namespace Acme.Server.CardMagic.Fight.GameLogic
{
    /// <summary>
    /// 技能基类，所有玩家/卡牌的技能类
    /// </summary>
	abstract class CabalaBase
    {
        #region 字段
        /// <summary>
        /// 技能对应的游戏对象
        /// </summary>
        protected Game mGame = null;
       
		/// <summary>
		/// 自动编号
		/// </summary>
		protected int mAutoId = 0;
 
        /// <summary>
        /// 技能配置信息
        /// </summary>
        protected CabalaInfo mInfo = null;

		/// <summary>
		/// 技能使用的数据
		/// </summary>
		protected CabalaRefData mCabalaRef=null;

		/// <summary>
		/// 触发概率，不同的技能触发概率来源不同。尾部需要子类填充
		/// </summary>
		protected int mProbablility = 100;
		#endregion


		#region 属性
		/// <summary>
		/// 所在Game
		/// </summary>
		public Game Game { get { return this.mGame; } }

		/// <summary>
		/// 技能AutoId，该id用来生效的技能，用来删除或者修改技能使用
		/// </summary>
		public int AutoId { get { return this.mAutoId; } }

        /// <summary>
        /// 配置信息
        /// </summary>
        public CabalaInfo Info { get { return this.mInfo; } }

        /// <summary>
        /// 触发权重
        /// </summary>
        public int TriggerWeight { get { return this.mInfo.TriggerWeight; } }

		/// <summary>
		/// 技能来尾标签(如果技能有多个来源，那么该值仅包含第一个来源)
		/// </summary>
		protected string mSrcTag = string.Empty;
		public string SrcTag { get { return this.mSrcTag; } set { this.mSrcTag = value; } }

		/// <summary>
		/// 技能参数使用的值容器
		/// </summary>
		public CabalaRefData CabalaRef { get { return this.mCabalaRef; } }
		#endregion


		#region 判断是否触发
		/// <summary>
		/// 检查是否触发，子类可以覆盖该消息实现不同的触发逻辑
		/// </summary>
		/// <returns></returns>
		protected virtual bool CheckTrigger()
		{
			// A probability of 100 or more skips the random draw entirely.
			if (this.mProbablility >= 100)
				return true;

			// Values under 100 are compared as a percentage against the game's random source.
			return this.CheckTrigger((float)this.mProbablility);
		}

		/// <summary>
		/// 按百分比判断
		/// </summary>
		/// <param name="percent"></param>
		/// <returns></returns>
		protected bool CheckTrigger(float percent)
		{
			if (percent >= 100)
				return true;

			// Next(0, 100) yields 0..99, so a percent of 30 passes on 30 of the 100 outcomes. A
			// percent of 0 or below never passes.
			return this.Game.Rd.Next(0, 100) < percent;
		}
		#endregion

		#region 获取数值
		/// <summary>
		/// 根据参数名获取参数值,参数值是总计的值
		/// </summary>
		/// <param name="paraname"></param>
		/// <returns></returns>
		public float GetTotalVal(string paraname)
		{
			//获取Att的值
			CabaValOrgExObj para = this.mCabalaRef.GetPara(paraname);

			// An unknown parameter name yields 0 instead of failing.
			if (para == null)
				return 0;

			return para.GetTotalVal();
		}

		/// <summary>
		///根据参数读取值，如果参数不存在返回0
		/// </summary>
		public int GetValOfInt(string paraname)
		{
			// Truncates toward zero, so a total of 7.9 becomes 7 and -2.5 becomes -2.
			return (int)this.GetTotalVal(paraname);
		}
		#endregion

		#region 失效条件相关
		/// <summary>
		/// 失效条件集合
		/// </summary>
		protected ExpireCondition mExpireCondi = new ExpireCondition(-1);

		/// <summary>
		/// 获取失效条件
		/// </summary>
		public ExpireCondition ExpireCondi { get { return this.mExpireCondi; } }

		/// <summary>
		/// 设置延续的回合数
		/// </summary>
		/// <param name="speedTime"></param>
		public void SetRemainExpireTurn(int speedTime)
		{
			this.mExpireCondi.RemainDuration = speedTime;
		}

		/// <summary>
		///    设置延续的回合数大于当前值才设置
		/// </summary>
		/// <param name="speedTime"></param>
		public void SetRemainExpireTurnIfLarger(int speedTime)
		{
			// Only extends the duration, never shortens it. For example, a remaining 3 with a new
			// value of 2 stays 3.
			if (this.mExpireCondi.RemainDuration < speedTime)
				this.SetRemainExpireTurn(speedTime);
		}

		/// <summary>
		/// 使剩余延续回合数减1
		/// </summary>
		public void DecDuration()
		{
			this.ExpireCondi.DecDuration();
		}
		#endregion

		#region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="game"></param>
        public CabalaBase(Game game,CabalaRefData refInfo)
        {
            // mGame must be set before GenAutoId, which reads it.
            this.mGame = game;
			//自动ID采用负值，避免与玩家/卡牌产生的技能Id相互冲突
			this.mAutoId = this.GenAutoId();

			//初始化不能改变的状态信息。如CabalaId
			this.mInfo = Singleton<CabalaCfgCollection>.Instance.GetCfgRow(refInfo.CabalaId);
			// Trigger chance starts from the config row. Subclasses may replace it before
			// CheckTrigger runs.
			this.mProbablility = mInfo.Probability;

			// The skill copies refInfo into its own container, so edits here go through the copy
			// rather than the caller's object.
			this.mCabalaRef = new CabalaRefData(refInfo);
		}
		#endregion

		#region 自动生成技能AutoId
		private int GenAutoId()
		{
			// The game's counter is negated, keeping these ids apart from the ids of players and
			// cards.
			return -this.mGame.GenAutoId();
		}
		#endregion



		#region 序列化与反序列化

		/// <summary>
		/// Pb数据赋值给CabalaBase
		/// </summary>
		/// <param name="cabaladata"></param>
		public virtual void InitWithPbData(Acme.Protoes.Fight_CabalaData cabaladata)
		{
			//绑定id
			this.mAutoId = cabaladata.AutoId;

			//设置来源标签
			this.mSrcTag = cabaladata.SrcTag;

			//设置参数
			this.mCabalaRef.Paras.Clear();

			
			// Saved parameters replace the ones built from config, since the list was cleared
			// above. The saved AutoId also overwrites the generated one.
			foreach (var p in cabaladata.OrgExObjList)
			{
				CabaValOrgExObj newPara = new CabaValOrgExObj();
				newPara.OrgVal = p.OrgVal;

				foreach (var ex in p.ExpiredValList)
				{
					CabaExSrcVal valex = new CabaExSrcVal();
					valex.Src = ex.Src;
					valex.Val = ex.Val;

					// Extra values are keyed by Src, so a repeated Src in the saved data keeps
					// only one entry.
					newPara.SetEx(valex.Src, valex);
				}

				this.mCabalaRef.SetPara(p.ParaName, newPara);
			}


		}

		#endregion

		#region  抽象及虚方法
		/// <summary>
		/// 技能触发之后执行的动作,通用参数内放置触发后继续处理的信息。如被攻击的卡牌或者死亡的卡牌
		/// </summary>
		public abstract void Run(CtxBase ctx);
		#endregion
	}
}

/*
 * Card skills that act when Run is called with a context. Most of them queue a triggered
 * notification and then queue further operations on Game instead of changing cards directly.
 * Several copy their own CabalaRefData, add 1000000 to CabalaId and queue a ChaGainCabalaOp, so
 * each target card receives a skill built from a different config row that carries the same
 * parameters. Bow picks one opposing target, first by taunt and then by position order, and queues
 * an attack. ChaoFeng and BaiCao have no behaviour of their own and act only by being present on a
 * card.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
	#region  技能方法类
	#region 净化之光
	/// <summary>
	/// 净化之光
	/// </summary>
	class ChaCabala_JingHua : ChaCabalaBase
	{
		#region 构造函数
		public ChaCabala_JingHua(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{
		}
		#endregion

		#region 技能触发之后执行的动作
		/// <summary>
		/// Ignores ctx. Queues one debuff-clearing operation for each card that the owning
		/// summoner's GetChaList(false) returns.
		/// </summary>
		public override void Run(CtxBase ctx)
		{
			//生成技能触发的操作
			this.Game.CacheOp(new Noti_ChaCabalaIsTriggeredOp(this.mCha, this, 0));

			//获取卡牌
			var chas = this.Summoner.GetChaList(false);

			foreach (var cha in chas)
			{
				this.Game.CacheOp(new ClearChaDebuffOp(cha));
			}
		}
		#endregion
	}
	#endregion

    #region 刀剑双亲王冠平民

    /// <summary>
    /// 刀锋技能 
    /// </summary>
    class ChaCabala_DuJian : ChaCabalaBase
    {
		#region 构造函数
		public ChaCabala_DuJian(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{
		}
		#endregion

		#region 技能触发之后执行的动作
		/// <summary>
		/// Acts only on attack contexts. It returns without any notification when ctx is not a
		/// Ctx_Att, when the attacked card holds ChaCabala_BaiCao, or when the probability check
		/// fails. The BaiCao check runs first, so no random roll is made for such cards.
		/// </summary>
		public override void Run(CtxBase ctx)
		{
            //判断技能釜底抽薪是否生效
			Ctx_Att att = ctx as Ctx_Att;
			if (att == null)
				return;

			ChaEntity beAtter = att.BeAtter;
			//如果有百草技能。不触发CD
			if (beAtter.GetChaCabala<ChaCabala_BaiCao>() != null)
				return;

			if (!this.CheckTrigger())
				return;

			//生成新的技能CabalaRefData
            CabalaRefData refInfo = new CabalaRefData(this.mCabalaRef);

			//生成的新的id不同
			refInfo.CabalaId = refInfo.CabalaId + 1000000;

			// The attacked card, not this card, gains the copy. The offset picks a separate config
			// row; for example, CabalaId 2005 becomes 1002005.
			this.Game.CacheOp(new ChaGainCabalaOp(att.BeAtter, refInfo,string.Empty));
		}
		#endregion

    }
    #endregion

	#region 城墙技能
	/// <summary>
	/// 护盾技能 
	/// </summary>
	class ChaCabala_ChenMo : ChaCabalaBase
	{
		#region 构造函数
		public ChaCabala_ChenMo(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{
		}
		#endregion


		#region 城墙攻击方式
		private List<EChaPos> mAttPosList = new List<EChaPos>() 
															   { 
																   EChaPos.F_L,
																   EChaPos.F_C,
																   EChaPos.F_R,
																   EChaPos.B_L,
																   EChaPos.B_R
															   };
		#endregion


		#region 技能触发之后执行的动作
		/// <summary>
		/// Every opposing card except the one at B_C gains a copy of this skill under the offset
		/// id. This is one operation per card, with no probability check.
		/// </summary>
		public override void Run(CtxBase ctx)
		{
			//生成技能触发的操作
			this.Game.CacheOp(new Noti_ChaCabalaIsTriggeredOp(this.Cha, this, 0));

			//获取所有 攻击目标
			SummonerEntity oppSummoner = this.Game.GetOppSummoner(this.Summoner);
			// The lambda filters on position alone, so B_C is the only slot left out.
			var chas = oppSummoner.GetChaList((x) =>
								{
									return x.ChaPos == EChaPos.B_C ? false : true;
								});

			foreach (var cha in chas)
            {
				//生成新的技能CabalaRefData
				Configs.CardMagic.CabalaRefData refInfo = new Configs.CardMagic.CabalaRefData(this.CabalaRef);
				//生成的新的id不同
				refInfo.CabalaId = refInfo.CabalaId + 1000000;

				this.Game.CacheOp(new ChaGainCabalaOp(cha, refInfo, string.Empty));
			}
		}
		#endregion
	}
	#endregion

	#region 剑战士
	/// <summary>
	/// 剑战士
	/// </summary>
	class ChaCabala_GuWuShiQi : ChaCabalaBase
	{
		#region 构造函数
		public ChaCabala_GuWuShiQi(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{
		}
		#endregion


		#region 技能触发之后执行的动作
		/// <summary>
		/// Buffs only those own cards that already hold a ChaCabala_Sword. Each of them gains a
		/// copy of this skill's parameters under the offset id, and the granted skill reads its
		/// values from that copy.
		/// </summary>
		public override void Run(CtxBase ctx)
		{
			//生成技能触发的操作
			this.Game.CacheOp(new Noti_ChaCabalaIsTriggeredOp(this.Cha, this, 0));

			//获取所有拥有剑技能的卡牌，增加buf
			var chas = this.Summoner.GetChaList((x) => { return x.GetChaCabala<ChaCabala_Sword>() != null; });

			var val_per = this.CabalaRef.GetPara("ValPer_Att");
			var val_duration = this.CabalaRef.GetPara("Val_Duration");
			//为这些卡牌增加技能
			foreach (var cha in chas)
			{
				//生成新的技能CabalaRefData
				Configs.CardMagic.CabalaRefData refInfo = new Configs.CardMagic.CabalaRefData(this.CabalaRef);
				//生成的新的id不同
				refInfo.CabalaId = refInfo.CabalaId + 1000000;

				this.Game.CacheOp(new ChaGainCabalaOp(cha, refInfo, string.Empty));
			}


		}
		#endregion
	}
	#endregion


	#region 弓箭手
	/// <summary>
	/// 弓箭手
	/// </summary>
	class ChaCabala_JingGangJianShi : ChaCabalaBase
	{
		#region 构造函数
		public ChaCabala_JingGangJianShi(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{
		}
		#endregion


		#region 技能触发之后执行的动作
		/// <summary>
		/// Same pattern as the sword version, but it picks own cards holding ChaCabala_Bow.
		/// </summary>
		public override void Run(CtxBase ctx)
		{
			//生成技能触发的操作
			this.Game.CacheOp(new Noti_ChaCabalaIsTriggeredOp(this.Cha, this, 0));

			//获取所有拥有弓技能的卡牌，增加buf
			var chas = this.Summoner.GetChaList((x) => { return x.GetChaCabala<ChaCabala_Bow>() != null; });

			var val_per = this.CabalaRef.GetPara("ValPer_Att");
			var val_duration = this.CabalaRef.GetPara("Val_Duration");
			//为这些卡牌增加技能
			foreach (var cha in chas)
			{
				//生成新的技能CabalaRefData
				Configs.CardMagic.CabalaRefData refInfo = new Configs.CardMagic.CabalaRefData(this.CabalaRef);
				//生成的新的id不同
				refInfo.CabalaId = refInfo.CabalaId + 1000000;

				this.Game.CacheOp(new ChaGainCabalaOp(cha, refInfo, string.Empty));
			}


		}
		#endregion
	}
	#endregion

	#region 弓箭手
	class ChaCabala_Bow : ChaCabalaBase
	{

		#region 构造函数
		public ChaCabala_Bow(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{
		}
		#endregion

		#region 攻击类型 详见Excel注释
		/// <summary>
		/// Maps this card's position to opposing positions, tried in order. Front positions aim
		/// straight ahead first, while back positions aim across the board; for example, B_L starts
		/// at F_R and B_R at F_L.
		/// </summary>
		private Dictionary<EChaPos, List<EChaPos>> mAttPosDict = new Dictionary<EChaPos, List<EChaPos>>()
																{

																 {EChaPos.B_L,new List<EChaPos>(){
																	 EChaPos.F_R,
																	 EChaPos.B_R,
																	 EChaPos.F_C,
																	 EChaPos.B_C}},

																 {EChaPos.B_R,new List<EChaPos>(){
																	 EChaPos.F_L,
																	 EChaPos.B_L,
																	 EChaPos.F_C,
																	 EChaPos.B_C}},

																 {EChaPos.F_L,new List<EChaPos>(){
																	 EChaPos.F_L,
																	 EChaPos.B_L,
																	 EChaPos.F_C,
																	 EChaPos.B_C}},

																 {EChaPos.F_R,new List<EChaPos>(){
                                                                     EChaPos.F_R,
																	 EChaPos.B_R,
																	 EChaPos.F_C,
																	 EChaPos.B_C}},
															};

		/// <summary>
		/// 单发攻击所占站位
		/// </summary>
			private List<EChaPos> mHalfAttPosList = new List<EChaPos>()
															{EChaPos.B_L,EChaPos.B_R,};
		#endregion

		#region  技能触发之后执行的动作
		public override void Run(CtxBase ctx)
		{
			//精灵女皇buf不影响自己
			bool eff_Own = this.Cha.GetChaCabala<ChaCabala_QuanLiYiFu>() != null;
			//获取 攻击目标
			SummonerEntity oppSummoner = this.Game.GetOppSummoner(this.Summoner);

			//获取可攻击的位置
			// A position that is not a key, such as F_C or B_C, has no targets, with QuanLiYiFu or without.
			List<EChaPos> atPos;
			if (!this.mAttPosDict.TryGetValue(this.Cha.ChaPos, out atPos))
				return;
			//攻击目标
			ChaEntity targetCha = null;

			//如果有炒锋技能 那么不管站位
			targetCha = oppSummoner.GetRdChaWithChaoFengSkill();

			// A taunting card returned by the opposing summoner overrides the position table. The
			// loop over atPos runs only when none is returned.
			if (targetCha == null)
			{
				//循环选择目标
				foreach (var target in atPos)
				{
					//如果目标没有 则选择下一个，如果目标已死则选择下一个，有则开炒
					ChaEntity cha = oppSummoner.GetCha(target, false);
					// Empty slots and cards with Hp 0 or less are skipped. If every slot fails,
					// targetCha stays null and nothing is queued.
					if (cha == null)
						continue;
					if (cha.Hp <= 0)
						continue;

					targetCha = cha;
					break;

				}
			}

			//如果目标不为空
			if (targetCha != null)
			{
				//攻击力读取
				int attVal = this.GetValOfInt("Val");

				//如果技能在后排
				if (!eff_Own && this.mHalfAttPosList.Contains(this.Cha.ChaPos))
				{
					// A back-row bow deals half its Val, truncated but never below 1: Val 7 gives
					// 3, and Val 1 gives Max(1, 0) = 1. Holding ChaCabala_QuanLiYiFu skips the
					// halving.
					attVal = Math.Max(1, attVal / 2);
				}
				//生成弓箭攻击操作
				Ctx_Att  context = new Ctx_Att();
				// No damage is applied here. The attack is only queued, with a fresh Ctx_Att as
				// its context.
				this.Game.CacheOp(new ChaAttBeganOp(this.Cha, targetCha, Configs.CardMagic.AttackType.Bow, attVal, context));
			}
		}
		#endregion
	}
	#endregion



	#region 炒锋技能实现
	/// <summary>
	/// 炒锋技能实现
	/// </summary>
	class ChaCabala_ChaoFeng : ChaPassitiveCabalaBase
	{
		#region 构造函数
		/// <summary>
		/// Uses the empty passive Run, so it works only by being present on a card.
		/// </summary>
		public ChaCabala_ChaoFeng(ChaEntity cha,CabalaRefData refInfo)
            : base(cha, refInfo)
        {
            
        }
		#endregion
	}
	#endregion


	#region 百草技能实现
	/// <summary>
	/// 百草技能实现
	/// </summary>
	class ChaCabala_BaiCao : ChaPassitiveCabalaBase
	{
		#region 构造函数
		/// <summary>
		/// When the attacked card holds this skill, ChaCabala_DuJian returns before rolling or
		/// granting anything.
		/// </summary>
		public ChaCabala_BaiCao(ChaEntity cha, CabalaRefData refInfo)
            : base(cha, refInfo)
        {
            
        }
		#endregion
	}
	#endregion
	#endregion



}

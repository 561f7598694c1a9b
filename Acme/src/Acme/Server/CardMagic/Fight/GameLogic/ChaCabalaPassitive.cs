/*
 * Buffs that sit on a card. Durations come from Val_Duration, which
 * ChaCabala_Speed.GetSpeedTimeFromSeconds converts before the value is stored in the expire
 * condition. Overlay receives newly offered parameters and can only lengthen the remaining time,
 * never shorten it. Some buffs scale an attack context in Run. Others attach an extra value, keyed
 * by their AutoId string, to the Val parameter of the card's Sword or Bow skill.
 */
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
	#region 附身 ChaBuf_WenYi
	/// <summary>
	/// 附身
	/// </summary>
	class ChaBuf_WenYi : ChaCabalaBase
	{
		public ChaBuf_WenYi(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{

		}


		/// <summary>
		/// 技能触发之后执行的动作,通用参数内放置触发后继续处理的信息。如被攻击的卡牌或者死亡的卡牌
		/// </summary>
		public override void Run(CtxBase ctx)
		{
			//减少之值
			var para = this.CabalaRef.GetPara("Val_Duration");
			float dec_val_per = this.CabalaRef.GetPara("ValPer").GetTotalVal();

			// Each Run resets the duration rather than only raising it.
			this.SetRemainExpireTurn((int)ChaCabala_Speed.GetSpeedTimeFromSeconds(para.GetTotalVal()));

			//获取卡牌的剑技能，使技能伤害降低
			ChaCabala_Sword skill = this.Cha.GetChaCabala<ChaCabala_Sword>();

			if (skill != null)
			{
				var val_para2 = skill.CabalaRef.GetPara("Val");
				float val2 = val_para2.GetTotalVal();

				// The reduction is stored as a negative extra: Val 40 with ValPer 25 gives
				// (int)(-40 * 0.25) = -10. The cast truncates toward zero, so -7.5 becomes -7.
				int val = (int)(-val2 * (dec_val_per / 100));

				CabaExSrcVal value = new CabaExSrcVal();
				// The extra is keyed by this buff's AutoId string so that its source on the
				// sword's Val can be identified.
				value.Src = this.AutoId.ToString();
				value.SetVal(val);


				val_para2.SetEx(value.Src, value);
			}

		}


		public override void OnAddToCha()
		{
			base.OnAddToCha();

			// Applies the effect as soon as the buff lands. Run does not read its context, so null
			// is passed.
			this.Run(null);
		}
	}
	#endregion 




	#region  护盾技能
	class ChaBuf_WuLiHuDun : ChaCabalaBase
	{

		#region 构造函数
		public ChaBuf_WuLiHuDun(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{
		}
		#endregion


		#region 卡牌加/减消耗
		public override void Run(CtxBase ctx)
		{
			Ctx_Att att = ctx as Ctx_Att;
			// Bow and sword attacks are scaled to ValPer percent, truncated: AttNum 20 with ValPer
			// 50 gives 10. Other attack types pass through unchanged, and no notification is
			// queued for them.
			if (att.AttType == Acme.Configs.CardMagic.AttackType.Bow ||
				att.AttType == Acme.Configs.CardMagic.AttackType.Sword)
			{
				float val = this.CabalaRef.GetPara("ValPer").GetTotalVal();
				this.Game.CacheOp(new Noti_ChaCabalaIsTriggeredOp(this.mCha, this, 0));

				//攻击减少
				att.AttNum = (int)(att.AttNum * (val / 100f));
			}


		}


		#endregion
	}
	#endregion

	/// <summary>
	/// Holds only a duration, which is set on adding and raised on Overlay. Run stays empty.
	/// </summary>
	class ChaBuf_YunXuan : ChaPassitiveCabalaBase
	{
		public ChaBuf_YunXuan(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{

		}

		public override void OnAddToCha()
		{
			base.OnAddToCha();

			var para = this.CabalaRef.GetPara("Val_Duration");
			this.SetRemainExpireTurn((int)ChaCabala_Speed.GetSpeedTimeFromSeconds(para.GetTotalVal()));
		}

		public override void Overlay(CabalaRefData refInfo, string srcTag)
		{
			//减少之值
			var para = refInfo.GetPara("Val_Duration");

			//刷新失效时间，失效时间要大于原来
			this.SetRemainExpireTurnIfLarger((int)ChaCabala_Speed.GetSpeedTimeFromSeconds(para.GetTotalVal()));

		}
	}

	/// <summary>
	/// 冲锋buf
	/// </summary>
	class ChaBuf_ChenMo : ChaPassitiveCabalaBase
	{
		public ChaBuf_ChenMo(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{
 

		}

		public override void OnAddToCha()
		{
			base.OnAddToCha();

			var para = this.CabalaRef.GetPara("Val_Duration");
			this.SetRemainExpireTurn((int) ChaCabala_Speed.GetSpeedTimeFromSeconds(para.GetTotalVal()));
		}

		public override void Overlay(CabalaRefData refInfo, string srcTag)
		{
			//减少之值
			var para = refInfo.GetPara("Val_Duration");

			//刷新失效时间，失效时间要大于原来
			int v = (int)ChaCabala_Speed.GetSpeedTimeFromSeconds(para.GetTotalVal());
			this.SetRemainExpireTurnIfLarger(v);


		}
	}

	/// <summary>
	/// 中毒buf
	/// </summary>
	class ChaBuf_ZhongDu : ChaCabalaBase
	{
		public ChaBuf_ZhongDu(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{


		}


		#region 卡牌加/减消耗
		public override void Run(CtxBase ctx)
		{
			Ctx_Att att = ctx as Ctx_Att;

			// Contexts that are not attacks are ignored.
			if (att != null)
			{
				if (att.AttType == Acme.Configs.CardMagic.AttackType.Sword ||
					att.AttType == Acme.Configs.CardMagic.AttackType.Bow)
				{
					float val = this.CabalaRef.GetPara("ValPer_Hurt").GetTotalVal();
					// Raises hurt by ValPer_Hurt percent: HurtHpNum 20 with 50 gives (int)(20 *
					// 1.5) = 30. A negative percentage lowers it instead.
					att.HurtHpNum = (int)(att.HurtHpNum* ((100+val)/100f));
				}
			}
		}

		#endregion 

		public override void OnAddToCha()
		{
			base.OnAddToCha();

			var para = this.CabalaRef.GetPara("Val_Duration");
			this.SetRemainExpireTurn((int)ChaCabala_Speed.GetSpeedTimeFromSeconds(para.GetTotalVal()));
		}

		public override void Overlay(CabalaRefData refInfo, string srcTag)
		{
			//减少之值
			var para = refInfo.GetPara("Val_Duration");

			//刷新失效时间，失效时间要大于原来
			int v = (int)ChaCabala_Speed.GetSpeedTimeFromSeconds(para.GetTotalVal());
			this.SetRemainExpireTurnIfLarger(v);


		}
	}

	/// <summary>
	/// 剑战士buf
	/// </summary>
	class ChaBuf_GuWuShiQi : ChaCabalaBase
	{
		public ChaBuf_GuWuShiQi(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{
		}

		/// <summary>
		/// Empty, because the attack bonus is applied once in OnAddToCha.
		/// </summary>
		public override void Run(CtxBase ctx)
		{
		}


		public override void OnAddToCha()
		{
			base.OnAddToCha();

			var para = this.CabalaRef.GetPara("Val_Duration");
			this.SetRemainExpireTurn((int)ChaCabala_Speed.GetSpeedTimeFromSeconds(para.GetTotalVal()));


			//获取 剑攻增加
			var Cha_Sword = this.Cha.GetChaCabala<ChaCabala_Sword>();
			// Without a sword skill on the card, only the duration is set.
			if (Cha_Sword != null)
			{
				float val_per = this.CabalaRef.GetPara("ValPer_Att").GetTotalVal();
				var oldPara = Cha_Sword.CabalaRef.GetPara("Val");
				float oldvalOfAtt = oldPara.GetTotalVal();
				// The bonus is a percentage of the sword's current total Val, truncated: Val 50
				// with ValPer_Att 10 gives 5.
				int incVal = (int)(oldvalOfAtt * (val_per / 100f));


				CabaExSrcVal val = new CabaExSrcVal();
				val.Src = this.AutoId.ToString();
				val.SetVal(incVal);

				oldPara.SetEx(val.Src, val);

			}
		}


	}


	/// <summary>
	/// 弓箭手buf
	/// </summary>
	class ChaBuf_JingGangJianShi : ChaCabalaBase
	{
		public ChaBuf_JingGangJianShi(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{

		}

		public override void Run(CtxBase ctx)
		{

		}

		public override void OnAddToCha()
		{
			base.OnAddToCha();

			var para = this.CabalaRef.GetPara("Val_Duration");
			this.SetRemainExpireTurn((int)ChaCabala_Speed.GetSpeedTimeFromSeconds(para.GetTotalVal()));


			//获取 弓攻增加
			var Cha_Bow = this.Cha.GetChaCabala<ChaCabala_Bow>();
			// Mirrors the sword buff, but targets the card's ChaCabala_Bow Val. With no bow skill,
			// only the duration is set.
			if (Cha_Bow != null)
			{
				float val_per = this.CabalaRef.GetPara("ValPer_Att").GetTotalVal();
				var oldPara = Cha_Bow.CabalaRef.GetPara("Val");
				float oldvalOfAtt = oldPara.GetTotalVal();
				int incVal = (int)(oldvalOfAtt * (val_per / 100f));


				CabaExSrcVal val = new CabaExSrcVal();
				val.Src = this.AutoId.ToString();
				val.SetVal(incVal);

				oldPara.SetEx(val.Src, val);

			}
		}
	}

}

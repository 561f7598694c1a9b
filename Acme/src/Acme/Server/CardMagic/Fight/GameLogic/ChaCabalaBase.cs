/*
 * Bases for skills bound to one card, plus the factory that builds them. ChaCabalaBase stores its
 * ChaEntity and takes its Game from that card. Its Overlay and OnAddToCha are empty hooks that
 * buffs override. ChaPassitiveCabalaBase supplies an empty Run. CabalaFactory finds the class by
 * the config row's ClassName through reflection and constructs it with (ChaEntity, CabalaRefData).
 */
using System;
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
	#region ChaCabalaBase
	/// <summary>
	/// 技能基类，所有卡牌的技能类
	/// </summary>
	abstract class ChaCabalaBase:CabalaBase
    {
		#region 字段


		/// <summary>
		/// 技能作用的卡牌
		/// </summary>
		protected ChaEntity mCha = null;

		/// <summary>
		/// 对谁造成的结果
		/// </summary>
		protected int mSrcChaId = 0;
		#endregion
		#region 属性
		/// <summary>
		/// Resolved through the card on every access, so it follows the card's current summoner.
		/// </summary>
		public SummonerEntity Summoner { get { return this.mCha.Summoner; } }
		public ChaEntity Cha { get { return this.mCha; } }
		public int SrcChaId { get { return this.mSrcChaId; } set { this.mSrcChaId = value; } }

		
		#endregion

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="cha"></param>
		public ChaCabalaBase(ChaEntity cha, CabalaRefData refInfo)
			: base(cha.Game, refInfo)
        {
            mCha = cha;

		}
		#endregion

		#region 参数变化时,重载时结果调整
		/// <summary>
		/// 卡牌的技能增加时添加的效果
		/// </summary>
		/// <param name="refInfo"></param>
		/// <param name="srcTag"></param>
		public virtual void Overlay( CabalaRefData refInfo,string srcTag)
		{
			
		}
		#endregion

		#region  被技能增加后执行的方法
		/// <summary>
		/// 添加到卡牌上以后执行的方法
		/// </summary>
		public virtual void OnAddToCha()
		{

		}
		#endregion





	}
	#endregion


	#region ChaPassitiveCabalaBase
	/// <summary>
	/// Base for skills whose Run does nothing. Subclasses act through OnAddToCha, Overlay or simple
	/// presence.
	/// </summary>
	abstract class ChaPassitiveCabalaBase : ChaCabalaBase
	{

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="cha"></param>
		public ChaPassitiveCabalaBase(ChaEntity cha, CabalaRefData refInfo)
			: base(cha, refInfo)
		{
		}
		#endregion

		#region  技能触发之后执行的动作
		/// <summary>
		/// 技能触发之后执行的动作,通用参数内放置触发后继续处理的信息。如被攻击的卡牌或者死亡的卡牌
		/// </summary>
		public override void Run(CtxBase ctx)
		{
		}
		#endregion
	}
	#endregion

	#region CabalaFactory
	/// <summary>
	/// 技能工厂类，用于生成技能对象
	/// </summary>
	static class CabalaFactory
	{
		public static ChaCabalaBase CreateChaCabala(ChaEntity cha, CabalaRefData refInfo, string srcTag)
		{
			//获取对象信息
			var info = Singleton<CabalaCfgCollection>.Instance.GetCfgRow(refInfo.CabalaId);

			//得到类型名
			string chaClassCompleteName = typeof(CabalaBase).FullName.Replace("CabalaBase", info.ClassName);

			// The name is built by replacing CabalaBase in the base's full name:
			// Acme.Server.CardMagic.Fight.GameLogic.CabalaBase becomes
			// Acme.Server.CardMagic.Fight.GameLogic.ChaCabala_Bow. The class must live in this
			// namespace and assembly for Type.GetType to find it without an assembly qualifier.
			var type = Type.GetType(chaClassCompleteName);

			// The class needs a constructor taking exactly (ChaEntity, CabalaRefData), and each
			// skill class in these files declares one.
			var chaCabala = ClassHelper.Instantiat<ChaCabalaBase>(type, new Type[] { typeof(ChaEntity), typeof(CabalaRefData) }, new object[] { cha, refInfo });

			chaCabala.SrcTag = srcTag;

			return chaCabala;
		}


		/// <summary>
		/// 用pb数据生成卡牌技能
		/// </summary>
		/// <param name="cha"></param>
		/// <param name="cabaladata"></param>
		/// <returns></returns>
		internal static ChaCabalaBase CreateChaCabala(ChaEntity cha, Protoes.Fight_CabalaData cabaladata)
		{
			CabalaRefData refInfo = new CabalaRefData()
			{
				CabalaId = cabaladata.CabalaId
			};

			var chaCabala = CreateChaCabala(cha, refInfo, cabaladata.SrcTag);

			// Only CabalaId was set before construction. This call then overwrites AutoId and
			// SrcTag and replaces all parameters with the serialized ones, so it must come after
			// CreateChaCabala.
			chaCabala.InitWithPbData(cabaladata);

			return chaCabala;
		}
	}
	#endregion


}

/*
 * Per-instance data for a cabala: its config id plus named parameters, each held as a
 * CabaValOrgExObj. GetInfo looks up the config row by id on every call.
 */
using Acme.Configs.CardMagic.Mgr;
using Acme.Server.Common;
using System.Collections.Generic;

namespace Acme.Configs.CardMagic
{
	public class CabalaRefData
	{
		private int mCabalaId;

		private Dictionary<string, CabaValOrgExObj> mParas = new Dictionary<string, CabaValOrgExObj>();

		public int CabalaId
		{
			get
			{
				return this.mCabalaId;
			}
			set
			{
				this.mCabalaId = value;
			}
		}

		public Dictionary<string, CabaValOrgExObj> Paras
		{
			get
			{
				return this.mParas;
			}
		}

		public CabalaRefData()
		{
		}

		/// <summary>
		/// Deep copy: each parameter is cloned, so extras added to the copy stay separate from
		/// refInfo.
		/// </summary>
		public CabalaRefData(CabalaRefData refInfo)
		{
			this.mCabalaId = refInfo.mCabalaId;
			foreach (KeyValuePair<string, CabaValOrgExObj> current in refInfo.mParas)
			{
				this.mParas[current.Key] = new CabaValOrgExObj(current.Value);
			}
		}

		public CabaValOrgExObj GetPara(string paraname)
		{
			CabaValOrgExObj result = null;
			if (this.mParas.ContainsKey(paraname))
			{
				result = this.mParas[paraname];
			}
			return result;
		}

		public void SetPara(string key, CabaValOrgExObj val)
		{
			// Uses Add, so setting a name that is already present throws ArgumentException instead
			// of replacing the value.
			this.mParas.Add(key, val);
		}

		public CabalaInfo GetInfo()
		{
			return Singleton<CabalaCfgCollection>.Instance.GetCfgRow(this.CabalaId);
		}

		/// <summary>
		/// Removes the given source's extra from every parameter that has one, and returns true if
		/// any was removed. Only the parameter objects change, not the dictionary, so removing
		/// inside the loop is allowed.
		/// </summary>
		public bool RemoveExElemsBySrc(string src)
		{
			bool result = false;
			foreach (KeyValuePair<string, CabaValOrgExObj> current in this.mParas)
			{
				CabaExSrcVal ex = current.Value.GetEx(src);
				if (ex != null)
				{
					current.Value.RemoveEx(src);
					result = true;
				}
			}
			return result;
		}
	}
}

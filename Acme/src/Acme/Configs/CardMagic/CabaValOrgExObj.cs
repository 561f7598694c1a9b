/*
 * Models a float made of an original value plus extra values keyed by source. GetTotalVal adds the
 * original to the sum of all extras. SetOrgVal, SetEx and RemoveEx each raise ValueChangedEvent
 * with the amount the change added or removed.
 */
using Acme.Server.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Configs.CardMagic
{
	public class CabaValOrgExObj : OrgExObj<float, CabaExSrcVal>
	{
		public event Action<CabaValOrgExObj, float> ValueChangedEvent;

		public CabaValOrgExObj()
		{
		}

		/// <summary>
		/// Each extra is cloned, so later changes to the copy don't reach value. Event subscribers
		/// are not copied.
		/// </summary>
		public CabaValOrgExObj(CabaValOrgExObj value)
		{
			this.mOrgVal = value.mOrgVal;
			foreach (KeyValuePair<string, CabaExSrcVal> current in value.mExValDict)
			{
				this.mExValDict[current.Key] = new CabaExSrcVal(current.Value);
			}
		}

		public override float GetTotalVal()
		{
			return this.mOrgVal + this.ExValDict.Values.Sum((CabaExSrcVal x) => x.Val);
		}

		public override void SetOrgVal(float orgVal)
		{
			// The offset is taken before the base call updates mOrgVal. For example, going from 5
			// to 8 raises +3.
			float offset = orgVal - this.mOrgVal;
			base.SetOrgVal(orgVal);
			this.RaiseValueChangedEvent(offset);
		}

		public override void SetEx(string src, CabaExSrcVal val)
		{
			CabaExSrcVal ex = this.GetEx(src);
			float oldVal = (ex == null) ? 0f : ex.Val;
			float offset = val.Val - oldVal;
			base.SetEx(src, val);
			this.RaiseValueChangedEvent(offset);
		}

		public override void RemoveEx(string src)
		{
			CabaExSrcVal ex = this.GetEx(src);
			if (ex != null)
			{
				base.RemoveEx(src);
				this.RaiseValueChangedEvent(-ex.Val);
			}
		}

		private void RaiseValueChangedEvent(float offset)
		{
			if (this.ValueChangedEvent != null)
			{
				this.ValueChangedEvent(this, offset);
			}
		}
	}
}

/*
 * A float value tagged with the name of its source. Copying from null keeps the defaults, 0 and an
 * empty string.
 */
namespace Acme.Configs.CardMagic
{
	public class CabaExSrcVal
	{
		protected float mVal;

		protected string mSrc = string.Empty;

		public float Val
		{
			get
			{
				return this.mVal;
			}
			set
			{
				this.mVal = value;
			}
		}

		public string Src
		{
			get
			{
				return this.mSrc;
			}
			set
			{
				this.mSrc = value;
			}
		}

		public CabaExSrcVal()
		{
		}

		public CabaExSrcVal(CabaExSrcVal cev)
		{
			if (cev != null)
			{
				this.mSrc = cev.Src;
				this.mVal = cev.mVal;
			}
		}

		/// <summary>
		/// Has the same effect as assigning Val.
		/// </summary>
		public void SetVal(float val)
		{
			this.mVal = val;
		}
	}
}

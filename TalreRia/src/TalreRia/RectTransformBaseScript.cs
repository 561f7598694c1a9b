/*
 * RectTransform helpers shared by UI scripts. They cache the RectTransform and the canvas named
 * "Canvas", convert screen points into local UI points, test local points against a rect or
 * circle, and clamp points into a rect.
 */
using UnityEngine;

namespace TalreRia
{
	public class RectTransformBaseScript : BaseScript
	{
		private Canvas			mCurCanvas;

		protected override void Awake ()
		{
			base.Awake ();
		}


		protected override void Start ()
		{
			base.Start ();
		}


		public Canvas			CurCanvas { 
			get {
				if (mCurCanvas == null) {
					// Found once by the object name "Canvas" and then cached.
					mCurCanvas = GameObject.Find ("Canvas").GetComponent<Canvas> ();
				}
				return mCurCanvas;
			}
		}

		private RectTransform	mRectTrans;

		public RectTransform	RectTrans { 
			get {
				if (mRectTrans == null) {
					mRectTrans = transform as RectTransform;
				}
				return mRectTrans;
			}
		}


		public void				SetAsFirstSibling	()
		{
			RectTrans.SetAsFirstSibling ();
		}


		public void				SetAsLastSibling	()
		{
			RectTrans.SetAsLastSibling ();
		}


		public Vector2 			GetUIPosByScreenPos	(Vector2 screenPos, RectTransform relatedTrans = null)
		{
			if (relatedTrans == null) {
				relatedTrans = RectTrans;
			}
			Vector2 pos;
			// Converts through the cached canvas's worldCamera into coordinates local to
			// relatedTrans, which defaults to this object.
			RectTransformUtility.ScreenPointToLocalPointInRectangle (relatedTrans, screenPos, CurCanvas.worldCamera, out pos);
			return pos;
		}


		public bool				PosInRectScope		(Vector2 pos, bool checkByCircel = false, RectTransform rectTrans = null)
		{
			if (rectTrans == null) {
				rectTrans = RectTrans;
			}
			// pos is local to the rect's centre. The circle uses half the width as radius, and the
			// rect test uses strict half sizes. With size 100x50, (40, 30) fails because 30 is not
			// below 25.
			if (checkByCircel) {
				// check by circel
				if (Vector2.Distance (pos, Vector2.zero) < rectTrans.sizeDelta.x / 2) {
					return true;
				}
			} else {
				// Check by rect
				if (Mathf.Abs (pos.x) < rectTrans.sizeDelta.x / 2) {
					if (Mathf.Abs (pos.y) < rectTrans.sizeDelta.y / 2) {
						return true;
					}
				}
			}
			return false;
		}


		public static Vector2 	LimitInRectScope(RectTransform rectTrans, Vector2 pos, Vector2 bloodSize)
		{
			// Limit pos
			Vector2 rectSize = rectTrans.sizeDelta; // Size of in scope rect 
			// Do limit
			if (pos.x < -rectSize.x / 2) {
				// Points outside are moved inside by the bloodSize margin. With width 200, x =
				// -150 and margin 10, x becomes -90. Points already inside stay unchanged.
				pos.x = -rectSize.x / 2 + bloodSize.x;
			} else if (pos.x > rectSize.x / 2) {
				pos.x = rectSize.x / 2 - bloodSize.x;
			}
			if (pos.y < -rectSize.y / 2) {
				pos.y = -rectSize.y / 2 + bloodSize.y;
			} else if (pos.y > rectSize.y / 2) {
				pos.y = rectSize.y / 2 - bloodSize.y;
			}
			return pos;
		}


		public static Vector2 	LimitInRectScope	(RectTransform rectTrans, Vector2 pos)
		{
			return LimitInRectScope (rectTrans, pos, Vector2.zero);
		}
	}
}

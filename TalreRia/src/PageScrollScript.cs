/*
 * Paged ScrollRect that snaps to one child page at a time. Each page index maps to a normalized
 * scroll rate, idx / maxIdx plus a soft offset. While not dragging, Update eases the ScrollRect
 * toward that target. OnEndDrag picks the new page from a quick flick or from how far the content
 * was dragged. Start fixes the layout, and ReCalc, invoked 0.1 s later and callable again when
 * children change, recounts pages, jumps to the target and marks the component ready. Page changes
 * raise CurPageIdxChangedEvent with (previous, current, max).
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TalreRia;

public class PageScrollScript : RectTransformBaseScript, IBeginDragHandler, IEndDragHandler
{
	//===================================================
	[SerializeField]
	private RectTransform	mScrollContent;
	[SerializeField]
	private float			mSmooting = 10.0f;
	[SerializeField]
	private float    		mTurnPageRate = 0.25f;
	/// <summary>
	/// Pulls end pages toward the centre by up to this rate; see GetSoftOffsetRate.
	/// </summary>
	[SerializeField]
	public float    		mOffsetRate = 0;
	/// <summary>
	/// A negative value keeps the start page chosen from the scroll direction.
	/// </summary>
	[SerializeField]
	private int				mDefaultIdx = -1;
	/// <summary>
	/// When true, a drag starting across the page axis is ignored and both ScrollRect axes are
	/// disabled.
	/// </summary>
	[SerializeField]
	private bool 			mIsDragSensitive = true;
	//===================================================
	private bool			mIsVertical = false;

	private bool			mIsDraging = false;
	private ScrollRect		mScrollRect;
	private float			mTarRate = 0;
	private int 			mCurPageIdx = 0;
	private int				CurPageIdx {
		get { return mCurPageIdx; }
		set { 
			// Raises the change event only when the index really changes.
			if (mCurPageIdx != value) {
				var prePageIdx = mCurPageIdx;
				mCurPageIdx = value;
				RaiseCurPageIdxChanged (prePageIdx, mCurPageIdx);
			}
		}
	}

	private int				mMaxPageIdx = 0;
	private bool 			mIsInited = false;
	private float 			mBeginDragTime = 0;
	private Vector2			mBeginDragPos = Vector2.zero;
	//===================================================
	protected override void Awake ()
	{
		base.Awake ();
		mScrollRect = GetComponent<ScrollRect> ();
		mIsVertical = mScrollRect.vertical;
	}


	protected override void Start ()
	{
		// Inertia is off and movement is unrestricted because the position is driven from code.
		mScrollRect.movementType = ScrollRect.MovementType.Unrestricted;
		mScrollRect.inertia = false;

		base.Start ();


		// Vertical lists start at the last index with rate 1, which is the top for
		// verticalNormalizedPosition.
		if (mIsVertical) {
			mMaxPageIdx = Mathf.Max (mScrollContent.childCount - 1, 0);
			CurPageIdx = mMaxPageIdx;
			mTarRate = 1;
		} else {
			mMaxPageIdx = Mathf.Max (mScrollContent.childCount - 1, 0);
			CurPageIdx = 0;
			mTarRate = 0;
		}
		mScrollRect.verticalNormalizedPosition = mTarRate;

		if (mDefaultIdx >= 0) {
			CurPageIdx = Math.Min (mDefaultIdx, mMaxPageIdx);
		}

		// Until ReCalc runs, mIsInited is false and Update does not move the content.
		Invoke ("ReCalc", 0.1f);
	}


	protected override void Update ()
	{
		base.Update ();
		if (mIsInited && !mIsDraging) {
			UpdateScrollRate ();
		}
	}


	public void				ReCalc				()
	{
		mMaxPageIdx = Mathf.Max (mScrollContent.childCount - 1, 0);
		// Clamps the current page if children were removed.
		CurPageIdx = Mathf.Min (CurPageIdx, mMaxPageIdx);
		Calc_TarRate ();
		// Jumps straight to the target instead of easing.
		UpdateScrollRate (false);

		mIsInited = true;
		RaisePageScrollInitedEvent ();
	}


	public int				GetCurPageIdx		()
	{
		return CurPageIdx;
	}


	public int				GetMaxPageIdx		()
	{
		return mMaxPageIdx;
	}


	public void				SetCurPageIdx		(int curPageIdx, bool forceRaiseEvent = false)
	{
		// Clamps to [0, max]. With max 3, a request of 5 becomes 3. An unchanged index raises the
		// event only when forced, with equal previous and current values.
		curPageIdx = Math.Max (0, curPageIdx);
		curPageIdx = Math.Min (curPageIdx, mMaxPageIdx);
		if (curPageIdx == CurPageIdx) {
			if (forceRaiseEvent) {
				RaiseCurPageIdxChanged (mCurPageIdx, mCurPageIdx);
			}
			return;
		}
		CurPageIdx = curPageIdx;
		Calc_TarRate ();
	}
		

	public void				ToNextPage			()
	{
		SetCurPageIdx (CurPageIdx + 1, false);
	}


	public void				ToPrePage			()
	{
		SetCurPageIdx (CurPageIdx - 1, false);
	}


	private float			GetScrollRate		()
	{
		return mIsVertical ? mScrollRect.verticalNormalizedPosition : mScrollRect.horizontalNormalizedPosition;
	}


	private void 			UpdateScrollRate	(bool isSmooting = true)
	{
		if (isSmooting) {
			if (mIsVertical) {
				// Lerp factor is deltaTime * mSmooting. At 60 fps and 10, about a sixth of the
				// remaining gap is closed per frame.
				mScrollRect.verticalNormalizedPosition = Mathf.Lerp (mScrollRect.verticalNormalizedPosition, mTarRate, Time.deltaTime * mSmooting);
			} else {
				mScrollRect.horizontalNormalizedPosition = Mathf.Lerp (mScrollRect.horizontalNormalizedPosition, mTarRate, Time.deltaTime * mSmooting);
			}
		} else {
			if (mIsVertical) {
				mScrollRect.verticalNormalizedPosition = mTarRate;
			} else {
				mScrollRect.horizontalNormalizedPosition = mTarRate;
			}
		}

	}


	private void 			Calc_TarRate		()
	{
		// With a single page the target is just mOffsetRate.
		if (mMaxPageIdx == 0) {
			mTarRate = mOffsetRate;
			return;
		}
		mTarRate = CurPageIdx / (mMaxPageIdx * 1f) + GetSoftOffsetRate (CurPageIdx);
	}


	private float 			GetSoftOffsetRate								(int pageIdx)
	{
		if (mOffsetRate == 0 || mMaxPageIdx == 0) {
			return 0;
		}
		// Offset is (m - idx) / m * mOffsetRate with m = max / 2. With max 4 and 0.05, page 0
		// gives 0.05, page 2 gives 0 and page 4 gives -0.05, so the targets are 0.05, 0.5 and
		// 0.95.
		float m = mMaxPageIdx / 2.0f;
		if (pageIdx == m) {
			return 0;
		}
		float rate = (m - pageIdx) / m * mOffsetRate;
		return rate;
	}


	public void OnBeginDrag (PointerEventData eventData)
	{
		mBeginDragTime = Time.time;
		mBeginDragPos = eventData.position;
		if (mIsDragSensitive) {
			// Direction is judged from the first drag delta only.
			bool  isVetical = Math.Abs (eventData.delta.y) > Math.Abs (eventData.delta.x);
			if ((isVetical && mIsVertical) || (!isVetical && !mIsVertical)) {
				mIsDraging = true;
			}
		} else {
			mIsDraging = true;
		}

		if (mIsDraging) {
			// A matching drag enables just the page axis. A rejected one disables both axes until
			// a later drag matches.
			mScrollRect.horizontal = !mIsVertical;
			mScrollRect.vertical = mIsVertical;
		} else {
			mScrollRect.horizontal = false;
			mScrollRect.vertical = false;

		}
	}


	public void OnEndDrag (PointerEventData eventData)
	{
		mIsDraging = false;
		float scrollRate = GetScrollRate ();
		if (mMaxPageIdx == 0) {
			CurPageIdx = 0;
		} else {
			bool isTurned = false;
			// A flick is shorter than 0.25 s and longer than 8 px along the page axis. It steps
			// one page. Moving up or right goes to the lower index.
			if (Time.time - mBeginDragTime < 0.25f) {
				var delta = eventData.position - mBeginDragPos;
				if (mIsVertical) {
					if (Math.Abs (delta.y) > Math.Abs (delta.x)) {
						if (Math.Abs (delta.y) > 8f) {
							if (delta.y > 0) {
								if (CurPageIdx > 0) {
									CurPageIdx--;
									isTurned = true;
								}
							} else {
								if (CurPageIdx < mMaxPageIdx) {
									CurPageIdx++;
									isTurned = true;
								}
							}
						}
					}
				} else {
					if (Math.Abs (delta.x) > Math.Abs (delta.y)) {
						if (Math.Abs (delta.x) > 8f) {
							if (delta.x > 0) {
								if (CurPageIdx > 0) {
									CurPageIdx--;
									isTurned = true;
								}
							} else {
								if (CurPageIdx < mMaxPageIdx) {
									CurPageIdx++;
									isTurned = true;
								}
							}
						}
					}
				}
			}

			if (!isTurned) {
				// Get pre,cur and next rate
				mBeginDragTime = Time.time;
				mBeginDragPos = eventData.position;
				// Without a flick, the page turns once the content has moved past mTurnPageRate of
				// the gap to the neighbour page. With max 4, offset 0, page 1 and rate 0.25, the
				// target is 0.25 and the next page is 0.5. The page advances when the scroll rate
				// exceeds 0.3125.
				float targetRate = CurPageIdx / (mMaxPageIdx * 1f) + GetSoftOffsetRate (CurPageIdx);
				if (targetRate < scrollRate) {
					if (CurPageIdx != mMaxPageIdx) {
						float nextRate = (CurPageIdx + 1) / (mMaxPageIdx * 1f) + GetSoftOffsetRate (CurPageIdx + 1);
						if (scrollRate - targetRate > (nextRate - targetRate) * mTurnPageRate) {
							CurPageIdx++;
						}
					}
				} else {
					if (CurPageIdx != 0) {
						float preRate = (CurPageIdx - 1) / (mMaxPageIdx * 1f) + GetSoftOffsetRate (CurPageIdx - 1);
						if (targetRate - scrollRate > (targetRate - preRate) * mTurnPageRate) {
							CurPageIdx--;
						}
					}
				}
			}
		}
		// The target is recomputed even when the page stays, so Update eases back into place.
		Calc_TarRate ();
	}
	//===================================================
	public event Action<int, int, int> CurPageIdxChangedEvent;
	void RaiseCurPageIdxChanged (int prePageIdx, int curPageIdx)
	{
		if (null != CurPageIdxChangedEvent) {
			CurPageIdxChangedEvent (prePageIdx, curPageIdx, mMaxPageIdx);
		}
	}

	public event Action<PageScrollScript> PageScrollInitedEvent;
	void RaisePageScrollInitedEvent ()
	{
		if (null != PageScrollInitedEvent) {
			PageScrollInitedEvent (this);
		}
	}

	//===================================================
}

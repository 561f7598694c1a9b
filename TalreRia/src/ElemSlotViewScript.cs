/*
 * Slot that parents one element view under mContent and forwards clicks to a callback. The
 * self-referencing type T lets the callback receive the derived slot type. Views are reparented
 * when set. A null view destroys every child of mContent. NullItemView only forgets the reference,
 * which lets a collection move views between slots without destroying them.
 */
using System;
using TalreRia;
using UnityEngine;

public class ElemSlotViewScript<T, TElemView> : CtlCompBaseScript
	where T : ElemSlotViewScript<T, TElemView>
	where TElemView : ElemBaseViewScript
{
	//==============================================================================
	[SerializeField]
	protected RectTransform mContent;
	[SerializeField]
	protected int			mPos;

	//==============================================================================
	public int				Pos { get { return mPos; } set { mPos = value; } }


	//==============================================================================
	protected TElemView		mElemView;
	protected Action<T>		mClickedCb;
	//==============================================================================
	public virtual void SetData(int pos, TElemView elemView, Action<T> clickedCb)
	{
		// A non-positive pos keeps the current Pos, which may come from the serialized field.
		if (pos > 0) {
			Pos = pos;
		}
		SetElemView(elemView);
		mClickedCb = clickedCb;
	}

	public virtual void SetElemView(TElemView elemView, bool worldPositionStays = false)
	{
		// Setting null destroys all children of mContent, not only the previous view.
		if (null == elemView) {
			RemoveElemView (true);
			return;
		}
		mElemView = elemView;
		// worldPositionStays defaults to false so the view takes its local layout inside the slot.
		// Sort passes true so views keep their screen position until they are moved.
		mElemView.RectTrans.SetParent(mContent, worldPositionStays);
	}


	public virtual void RemoveElemView(bool isDestroy)
	{
		mElemView = null;
		if (isDestroy) {
			DestroyChildren (mContent);
		}
	}


	public void NullItemView()
	{
		// Clears the reference only. The view object stays in the hierarchy, which Sort relies on
		// while it reassigns views.
		mElemView = null;
	}


	public void ResetElemViewPos()
	{
		if (null == mElemView) {
			return;
		}
		// Hands the view's RectTrans, a zero target and 0.2 to the tween helper. Does nothing when
		// the slot holds no view.
		iTween4RectTransInterface.RectTrans_MoveTo(mElemView.RectTrans, Vector2.zero, 0.2f, iTween.EaseType.linear, iTween.LoopType.none, 0f);
	}


	public TView GetElemView<TView>() where TView : TElemView
	{
		return mElemView as TView;
	}


	public TElemView GetElemView()
	{
		return mElemView;
	}


	public void RefreshUI()
	{
		// Requires a view to be set, since the result of GetElemView is used without a check.
		GetElemView<TElemView>().RefreshUI();
	}


	public virtual void OnClicked()
	{
		if (null != mClickedCb) {
			mClickedCb(this as T);
		}
	}

	//==============================================================================
	private void DestroyChildren(Transform trans)
	{
		int count = trans.childCount;
		// Goes from the last child to the first while destroying each child GameObject.
		for (int i = count - 1; i >= 0; i--) {
			var child = trans.GetChild (i);
			var childGo = child.gameObject;
			Destroy (childGo);
		}
	}
	//==============================================================================
}

/*
 * Base for a list of numbered slots, each holding one element view. Positions are 1-based: slot n
 * lives at mSlotList[n - 1], and a slot's Pos is kept equal to that index plus one when a slot is
 * removed. Subclasses supply CreateSlot, which is called whenever a requested position lies past
 * the end of the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalreRia;
using UnityEngine;

public abstract class ElemCollBaseViewScript<TSlot, TElemView>: CtlCompBaseScript
	where TSlot : ElemSlotViewScript<TSlot, TElemView>
	where TElemView : ElemBaseViewScript
{
	//===============================================================
	protected List<TSlot>	mSlotList = new List<TSlot>();
	//===============================================================
	protected virtual void			AddElemViewToSlot	(TElemView itemView, int pos = -1)
	{
		// Zero or a negative position means append. With 3 slots this gives pos 4, so one new slot
		// is created.
		if (pos <= 0) {
			pos = mSlotList.Count + 1;
		}
		TSlot slot = GetOrCreateSlot (pos);
		slot.SetElemView (itemView);
	}


	protected virtual TSlot			GetOrCreateSlot		(int pos)
	{
		// Creates as many slots as needed, so pos 6 with 3 slots creates 3 new slots and puts the
		// view in the last.
		while (mSlotList.Count < pos) {
			TSlot slot = CreateSlot ();
			mSlotList.Add (slot);
		}
		return mSlotList [pos - 1];
	}


	protected virtual void			Sort				(Comparison<TElemView> compiration)
	{
		if (null == compiration) {
			return;
		}

		// Views are collected and every slot's reference is cleared without destroying anything.
		// The sorted views are then reparented in order from slot 1, keeping their world position.
		// ResetElemViewPos then moves each view to its new slot from where it was. Empty slots are
		// dropped, so [A, empty, B] becomes [A, B, empty].
		List<TElemView> elemViewList = new List<TElemView>();
		foreach (var slot in mSlotList) {
			var elemView = slot.GetElemView<TElemView> ();
			if (elemView != null) {
				elemViewList.Add (elemView);
			}
			slot.NullItemView ();
		}

		elemViewList.Sort (compiration);

		for (int i = 0; i < elemViewList.Count; i++) {
			var elemView = elemViewList [i];
			mSlotList[i].SetElemView(elemView, true);
			mSlotList[i].ResetElemViewPos();
		}
	}


	protected void					RemoveSlot			(int pos)
	{
		if (pos <= 0 || pos > mSlotList.Count) {
			return;
		}

		TSlot slot = mSlotList [pos - 1];
		mSlotList.RemoveAt (pos - 1);
		// Renumbers the slots that followed the removed one so Pos still matches list index + 1.
		for (int i = pos - 1; i < mSlotList.Count; i++) {
			TSlot s = mSlotList [i];
			s.Pos = i + 1;
		}

		DestroyObject (slot.gameObject);
	}


	protected void					RemoveSlot			(TSlot slot)
	{
		RemoveSlot (slot.Pos);
	}


	protected TSlot					GetSlot				(Func<TSlot, bool> filter)
	{
		foreach (var slot in mSlotList)
		{
			if (filter(slot))
			{
				return slot;
			}
		}
		return null;
	}
	//===============================================================
	protected abstract void			OnElemSlotClicked	(TSlot slot);
	protected abstract TSlot		CreateSlot			();
	//===============================================================
}

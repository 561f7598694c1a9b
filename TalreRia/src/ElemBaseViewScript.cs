/*
 * Abstract view that holds one untyped data element; GetElem casts it and returns null when the
 * type differs.
 */
using TalreRia;
using UnityEngine;

public abstract class ElemBaseViewScript : CtlCompBaseScript
{
	protected object mElem;

	public TElem GetElem<TElem>() where TElem : class
	{
		return mElem as TElem;
	}


	protected virtual void SetData(object elem)
	{
		mElem = elem;
	}


	public abstract void RefreshUI();
}

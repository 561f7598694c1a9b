/*
 * Component that owns a table of prefabs keyed by component id and creates copies of them on
 * request. The id defaults to the runtime class name. Awake fills mRefCompDict from the serialized
 * array, and CreateRefComp looks a prefab up there and instantiates it unparented.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace TalreRia
{
	public interface ICtlComp
	{
		T		CreateRefComp	<T>							() where T : CtlCompBaseScript;
		T		CreateRefComp	<T>     (string ctlCompId	) where T : CtlCompBaseScript;

		string	GetCtlCompId	();
	}


	public abstract class CtlCompBaseScript : RectTransformBaseScript, ICtlComp
	{
		[SerializeField]
		protected CtlCompBaseScript[] mRefCompPrefabArray;
		protected Dictionary<string, CtlCompBaseScript> mRefCompDict = new Dictionary<string, CtlCompBaseScript>();

		protected override void Awake ()
		{
			base.Awake ();
			if (mRefCompPrefabArray != null) {
				foreach (var refcomp in mRefCompPrefabArray) {
					try {
						// Dictionary.Add throws on a duplicate id. The exception is rethrown, so
						// Awake stops at that entry.
						mRefCompDict.Add (refcomp.GetCtlCompId (), refcomp);
					} catch (Exception) {
						string id = refcomp.GetCtlCompId ();
						throw;
					}
				}
			}
		}


		protected virtual T GetRefCompPrefab<T> (string ctlCompId) where T : CtlCompBaseScript
		{
			if (mRefCompDict.ContainsKey (ctlCompId)) {
				return mRefCompDict [ctlCompId] as T;
			}
			return null;
		}


		public virtual T CreateRefComp<T> (string ctlCompId) where T : CtlCompBaseScript
		{
			var refCompPrefab = GetRefCompPrefab<T> (ctlCompId);
			if (refCompPrefab != null) {
				// Returns null when no prefab has the id or it is not a T.
				return Instantiate<T> (refCompPrefab);
			}
			return null;
		}


		public virtual T CreateRefComp<T> () where T : CtlCompBaseScript
		{
			// Looks up by the name of T, so it finds a prefab only when that prefab's id equals
			// T's class name.
			var refCompPrefab = GetRefCompPrefab<T> (typeof(T).Name);
			if (refCompPrefab != null) {
				return Instantiate<T> (refCompPrefab);
			}
			return null;
		}


		public virtual string GetCtlCompId ()
		{
			return this.GetType ().Name;
		}
	}
}

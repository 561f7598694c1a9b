/*
 * Base for a scene root that publishes itself as S_CurScene on Awake, the most recently woken
 * scene. It requires a direct child named "PagesRoot" and throws during Awake when it is missing.
 */
using System;
using UnityEngine;

namespace TalreRia
{
	public abstract class SceneBaseScript : BaseScript
	{
		static		public SceneBaseScript S_CurScene = null;

		[SerializeField]
		protected	Camera			mUICamera;
		protected	RectTransform	mPagesRoot;

		static public T				GetCurScene<T>() where T : SceneBaseScript
		{
			return S_CurScene as T;
		}
			

		public RectTransform		PagesRoot { get { return mPagesRoot; } }
		public Camera				UICamera { get { return mUICamera; } }

		protected override void		Awake		()
		{
			// Set before the lookup, so S_CurScene is already this scene even when the throw
			// follows.
			S_CurScene = this;

			mPagesRoot = transform.FindChild ("PagesRoot") as RectTransform;
			if (null == mPagesRoot) {
				throw new Exception ("Not find PagesRoot");
			}

			base.Awake ();
		}


		public void					Log			(string str)
		{
			Debug.Log (str);
		}


		public Camera				GetCamera	()
		{
			// Looks up the object named "Main Camera" on every call.
			return GameObject.Find ("Main Camera").GetComponent<Camera>();
		}


		public virtual void			PlaySong	(string songName)
		{
			
		}
	}
}

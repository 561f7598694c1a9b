/*
 * Page navigator that keeps a history stack of page ids in mPageList and the live page instances
 * in mActivePageList. Ids are class names of page types, and pages are created from the prefab
 * table by that id. Pages report entering and exiting back to the container, which keeps the
 * active list in step. ShowPage pushes, and BackPage exits the top page, pops it, and either
 * re-enters or notifies the page below.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


namespace TalreRia
{
    public abstract class PageContainerBaseScript : CtlCompBaseScript
	{
		protected List<string>				mPageList = new List<string> ();
		protected List<PageBaseScript>		mActivePageList = new List<PageBaseScript> ();

		protected override void				Start()
		{
			// The container persists across scene loads, together with its history.
			DontDestroyOnLoad(gameObject);
			base.Start();
		}

		public bool							ShowPage<TPage> (object arg = null, Transform trans = null, bool exitCurPage = false)
        	where TPage : PageBaseScript
		{
			string showPageId = typeof(TPage).Name;

			// Create page
			if (GetCurPageId () == showPageId) {
				return false;
			}

			PageBaseScript page = null;
			// True means the page was just created and still has to be entered. An already active
			// page is only pushed again.
			bool isNeedEnterPage = GetOrCreatePage (showPageId, out page);
			if (null == page) {
				return false;
			}

			if (exitCurPage) {
				var curPage = GetCurPage ();
				if (curPage != null) {
					// The exited page's id stays in mPageList, so BackPage can later recreate it.
					curPage.ExitPage ();
				}
			}

			// Push Page
			PushPageId (showPageId);

			if (isNeedEnterPage) {
				// Falls back to the current scene's PagesRoot.
				trans = (trans ?? SceneBaseScript.S_CurScene.PagesRoot);
				page.EnterPage (trans, arg);
			}
			return true;
		}


		public bool							ReplacePage<TPage>(object arg = null, Transform trans = null)
        	where TPage : PageBaseScript
		{
			return ShowPage<TPage> (arg, trans, true);
		}


		public virtual bool					BackPage(object arg = null)
		{
			// Get pre page
			string prePageId = GetPrePageId();
			// Needs at least two ids in history.
			if (string.IsNullOrEmpty(prePageId))
			{
				return false;
			}
			// Exit cur page
			PageBaseScript curPage = GetCurPage();
			if (null != curPage) {
				curPage.ExitPage ();
			}
			PopPageId ();

			// Enter pre page
			PageBaseScript prePage = null;
			// With history [A, B] and both active, B exits and is popped. A is still active, so
			// A.BackFromPage with B's id and arg is called. If A had been exited, it is created
			// and entered instead.
			if (GetOrCreatePage(prePageId, out prePage))
            {
                prePage.EnterPage(SceneBaseScript.S_CurScene.PagesRoot, arg);
            } else {
				prePage.BackFromPage (curPage.GetCtlCompId (), arg);
			}
			return true;
		}


		public virtual void					ExitActivePages()
		{
			int count = mActivePageList.Count;
			// Goes backwards because ExitPage removes each page from this list.
			for (int i = count - 1; i >= 0; i--) {
				mActivePageList[i].ExitPage();
			}
		}


		public virtual void					PushPageId(string pageId)
		{
			mPageList.Add(pageId);
		}


		public virtual string				PopPageId()
		{
			int totalPageCount = mPageList.Count;
			if (totalPageCount > 0)
			{
				var idx = totalPageCount - 1;
				var pageId = mPageList[idx];
				mPageList.RemoveAt(idx);
				return pageId;
			}
			// An empty stack yields an empty string.
			return string.Empty;
		}


		public virtual void					ClearAllPages(bool remainCurPage)
		{
			// When remainCurPage is true, the current instance survives and its id is pushed back
			// as the only history entry.
			string curPageId = GetCurPageId();
			mPageList.Clear();
			ClearAllActivePages(remainCurPage ? curPageId : string.Empty);
			if (remainCurPage && !string.IsNullOrEmpty(curPageId)) {
				PushPageId(curPageId);
			}
		}


		public virtual void					ClearAllActivePages(string remainPageId)
		{
			for (int i = mActivePageList.Count - 1; i >= 0; i--)
			{
				var p = mActivePageList[i];
				if (p.GetCtlCompId() == remainPageId)
				{
					continue;
				}
				p.ExitPage();
			}
		}


		public virtual PageBaseScript		GetCurPage()
		{
			return GetActivePage(GetCurPageId());
		}


		public PageBaseScript				GetActivePage(string pageId)
		{
			if (string.IsNullOrEmpty(pageId))
			{
				return null;
			}
			// Matches on GetCtlCompId and returns the first hit or null.
			return mActivePageList.FirstOrDefault(x => x.GetCtlCompId() == pageId);
		}


		public void							OnPageEntered(PageBaseScript page)
		{
			if (!mActivePageList.Contains(page))
			{
				mActivePageList.Add(page);
			}
		}


		public void							OnPageExited(PageBaseScript page)
		{
			if (mActivePageList.Contains(page))
			{
				mActivePageList.Remove(page);
			}
		}


		public virtual bool					GetOrCreatePage(string pageId, out PageBaseScript page)
		{
			bool isNew = false;
			page = GetActivePage(pageId);
			if (page == null)
			{
				page = CreatePage(pageId);
				isNew = true;
			}
			return isNew;
		}


		public bool							IsPageOf(string pageId)
		{
			return GetCurPageId() == pageId;
		}

		public bool							IsContainPage(string pageId)
		{
			return mPageList.Contains (pageId);
		}

		protected virtual PageBaseScript	CreatePage(string pageId)
		{
			PageBaseScript page = CreateRefComp<PageBaseScript>(pageId);
			if (null == page)
			{
				return null;
			}
			// Linking the container lets the page report entering, exiting and back requests.
			page.PageContainer = this;
			return page;
		}


		protected virtual string			GetPrePageId()
		{
			var count = mPageList.Count;
			if (count > 1)
			{
				// Second id from the top, or empty with fewer than two.
				return mPageList[count - 2];
			}
			return string.Empty;
		}


		protected virtual string			GetCurPageId()
		{
			var count = mPageList.Count;
			if (count > 0)
			{
				return mPageList[count - 1];
			}
			return string.Empty;
		}
	}


	//==============================================================================
}

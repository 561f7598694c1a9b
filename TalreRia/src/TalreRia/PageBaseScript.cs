/*
 * Page that lives under a container. EnterPage parents it and registers it as active, and ExitPage
 * destroys it and unregisters it. Back navigation goes through the container.
 */
using UnityEngine;

namespace TalreRia
{
	public abstract class PageBaseScript : CtlCompBaseScript
	{
		private PageContainerBaseScript	mPageContainer;

		public PageContainerBaseScript	PageContainer { get { return mPageContainer; } set { mPageContainer = value; } }

		public virtual void 			EnterPage		(Transform parent, object arg)
		{
			transform.SetParent (parent, false);
			if (null != mPageContainer) {
				mPageContainer.OnPageEntered (this);
			}
		}


		public virtual void 			ExitPage		()
		{
			// Unity defers Destroy to the end of the frame, so the page is still usable when the
			// container is told.
			Destroy (gameObject);
			if (null != mPageContainer) {
				mPageContainer.OnPageExited (this);
			}
		}


		/// <summary>
		/// Called on a page that was still active when navigation returns to it. pageId is the id
		/// of the page just left.
		/// </summary>
		public virtual	void 			BackFromPage(string pageId, object arg = null)
		{
			
		}


		public virtual void 			OnBackPage		()
		{
			mPageContainer.BackPage (null);
		}


		public virtual void 			OnBackPage		(object arg)
		{
			if (mPageContainer != null) {
				mPageContainer.BackPage (arg);
			}
		}
	}
}

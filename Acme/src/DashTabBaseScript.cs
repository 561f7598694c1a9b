/*
 * Base class for dashboard tabs. SetData stores the owning DashPageScript and the tab name. Enter
 * and exit hooks do nothing here, and returning from another page re-runs EnterDashTab. Subclasses
 * override these and call base.
 */
using TalreRia;
using UnityEngine;

class DashTabBaseScript : CtlCompBaseScript
{
    DashPageScript mDashPage = null;
    string mTabName = string.Empty;

    public DashPageScript DashPage
    {
        get
        {
            return this.mDashPage;
        }
    }

    public string TabName
    {
        get
        {
            return this.mTabName;
        }
    }

    public virtual void SetData(DashPageScript dashPage, string tabname, object obj)
    {
        // obj is not used here; overrides receive it.
        mDashPage = dashPage;
        mTabName = tabname;
    }


    public virtual void BackFromPage(string pageId, object arg = null)
    {
        EnterDashTab();
    }

    public virtual void EnterDashTab()
    {

    }

    public virtual void ExitDashTab()
    {

    }
}

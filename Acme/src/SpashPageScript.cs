/*
 * Splash page. In Start it waits 2.3 seconds in a coroutine and then replaces itself with
 * CheckVersionPageScript through PageMgr. Start also schedules LoadMScene by name with the same
 * delay.
 */
using TalreRia;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class SpashPageScript : PageBaseScript
{
    #region Customized Event Handle

    protected override void Start()
    {
        base.Start();
        
        Invoke("LoadMScene", 2.3f);

        StartCoroutine(CheckVersion());
    }

    public IEnumerator CheckVersion()
    {
        yield return new WaitForSeconds(2.3f);
        PageMgr.Instance.ReplacePage<CheckVersionPageScript>();
    }

    #endregion
}

/*
 * Singleton page container: the first PageMgr's Awake stores itself in Instance, and any later one
 * destroys its GameObject. The page methods other scripts call come from PageContainerBaseScript.
 */
using TalreRia;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 页面管理器
/// </summary>
public class PageMgr: PageContainerBaseScript {

    static PageMgr instance = null;
    public static PageMgr Instance
    {
        get
        {
            return instance;
        }
    }

    protected override void Awake()
    {
        base.Awake();
        if (instance != null && instance != this)
        {
            Destroy(this.gameObject);
        }
        else
        {
            instance = this;
        }
    }

    
}

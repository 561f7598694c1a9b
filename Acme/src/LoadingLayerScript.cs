/*
 * Shown and hidden by activating its GameObject. Show sets the label text and whether the
 * background Image takes pointer raycasts.
 */
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 加载Layer
/// </summary>
public class LoadingLayerScript : RectTransformBaseScript {
    [SerializeField]
    private Text mLbl_Content;
    [SerializeField]
    private Image mImg_Background;

    string mContent = string.Empty;

    protected override void Start() {
        base.Start();
    }

    /// <summary>
    /// 隐藏
    /// </summary>
    public void Hide() {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 显示
    /// </summary>
    /// <param name="content"></param>
    /// <param name="raycastTar"></param>
    /// <param name="timeoutSecs">-1表示不处理</param>
    public void Show(string content = "", bool raycastTar = true, int timeoutSecs = -1) {
        mLbl_Content.text = content;
        // With true, the background receives pointer raycasts, so clicks land on this layer
        // instead of passing through it.
        mImg_Background.raycastTarget = raycastTar;
        gameObject.SetActive(true);
    }
}

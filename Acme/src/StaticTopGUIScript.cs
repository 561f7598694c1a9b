using TalreRia;
using UnityEngine;

/// <summary>
/// The GUI above all pages, kept across scenes: the high layer for popups, and the toast,
/// loading and reconnect layers that AppEnv shows and hides.
/// </summary>
public class StaticTopGUIScript : RectTransformBaseScript {
    [SerializeField]
    RectTransform mHighLayer;
    [SerializeField]
    ToastLayerScript mToastLayer;
    [SerializeField]
    LoadingLayerScript mLoadingLayer;
    [SerializeField]
    ReconnectLayerScript mReconnectLayer;

    public RectTransform HighLayer {
        get { return mHighLayer; }
    }
    public ToastLayerScript ToastLayer {
        get { return mToastLayer; }
    }
    public LoadingLayerScript LoadingLayer {
        get { return mLoadingLayer; }
    }
    public ReconnectLayerScript ReconnectLayer {
        get { return mReconnectLayer; }
    }
}

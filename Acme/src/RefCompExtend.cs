using TalreRia;
using UnityEngine;

/// <summary>
/// Adds a referenced component, made by AppEnv.CreateRefComp, as the last child of a transform.
/// </summary>
static class RefCompExtend {
    public static T AddChildFromPrefab<T>(this Transform parent) where T : CtlCompBaseScript {
        T comp = AppEnv.Instance.CreateRefComp<T>();
        comp.RectTrans.SetParent(parent, false);
        return comp;
    }
}

/*
 * On Awake, instantiates the assigned prefab as a child that keeps its local layout. GetMyGo
 * returns that instance, or null when there is no prefab or the type differs.
 */
using UnityEngine;
using TalreRia;

public class PrefabPin : RectTransformBaseScript
{
    [SerializeField]
    private RectTransformBaseScript mMyPrefab;
    private RectTransformBaseScript mMyGo;

    public T GetMyGo<T>() where T : RectTransformBaseScript
    {
        return mMyGo as T;
    }

    protected override void Awake()
    {
        base.Awake();
        if (mMyPrefab != null)
        {
			mMyGo = Instantiate<RectTransformBaseScript>(mMyPrefab);
			mMyGo.transform.SetParent(transform, false);
        }
    }
}

/*
 * Queues toast requests and shows them one at a time. Each ShowToast enqueues data and starts a
 * Run coroutine, which builds an element view and a box under the pool, then waits before taking
 * the next entry. mStatus is the shared guard, so coroutines started while one is running exit at
 * once and the running loop drains the queue.
 */
using TalreRia;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ToastLayerScript : RectTransformBaseScript {
    public enum EStatus {
        Idle,
        Running,
    }

    [SerializeField]
    private ToastBoxScript mToastBoxPrefab;
    [SerializeField]
    private DefaultToastElemScript mDefaultToastElemPrefab;

    [SerializeField]
    private RectTransform mBoxPool;
    private EStatus mStatus;
    private List<ToastElemData> mCandiElemDataList = new List<ToastElemData>();

    public void ShowToast(string content) {
        ShowToast(new ToastElemData { Content = content, ToastElemType = (int)EToastElemType.Default});
    }

    public void ShowToast(ToastElemData elemData) {
        mCandiElemDataList.Add(elemData);

        StartCoroutine(Run());
    }

    private IEnumerator Run() {
        while (true) {
            // Another coroutine is already draining the queue and will pick up this entry.
            if (mStatus == EStatus.Running)
                break;

            if (mCandiElemDataList.Count == 0)
                break;

            mStatus = EStatus.Running;
            ToastElemData elemData = mCandiElemDataList[0];
            mCandiElemDataList.RemoveAt(0);

            ToastElemBaseScript elemView = CreateToastElemView(elemData);

            ToastBoxScript box = Instantiate(mToastBoxPrefab);
            box.RectTrans.SetParent(mBoxPool, false);
            box.SetToastElem(elemView);

            // Spaces consecutive toasts by 0.3 seconds; Idle is set only after the wait.
            yield return new WaitForSeconds(0.3f);
            mStatus = EStatus.Idle;
        }
    }

    private ToastElemBaseScript CreateToastElemView(ToastElemData elemData) {
        ToastElemBaseScript ret = null;
        switch (elemData.ToastElemType)
        {
            case (int)EToastElemType.Default:
            // Unknown type values fall back to the default prefab.
            default:
                ret = Instantiate(mDefaultToastElemPrefab);
                break;
        }

        ret.SetData(elemData);
        return ret;
    }

}

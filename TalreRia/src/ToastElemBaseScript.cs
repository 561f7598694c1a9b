/*
 * Base for toast element views: SetData copies a ToastElemData's Content into the serialized
 * label, while ToastElemType selects which element prefab the layer instantiates.
 */
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

public abstract class ToastElemBaseScript : RectTransformBaseScript {
    [SerializeField]
    protected Text mLbl_Content;

    public void SetData(ToastElemData elemData) {
        mLbl_Content.text = elemData.Content;
    }

}

public class ToastElemData {
    public int ToastElemType;
    public string Content = string.Empty;
}

/// <summary>
/// Values of ToastElemData.ToastElemType; 0 is the default element.
/// </summary>
public enum EToastElemType {
    Default = 0,
}

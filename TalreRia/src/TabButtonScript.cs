/*
 * Tab button whose look follows its selection state. A selected tab becomes non-interactable and
 * takes Color_Selected, while others take Color_Unselected. Clicks are passed to the group set
 * through SetTabGroup. Awake needs a Button on the same object and mText assigned.
 */
using TalreRia;
using UnityEngine;
using UnityEngine.UI;

public class TabButtonScript : RectTransformBaseScript
{
	[SerializeField]
	private Text	mText;
	[SerializeField]
	private Color Color_Selected = Color.red;
	[SerializeField]
	private Color Color_Unselected = Color.white;

	private Button mBtn;
	[SerializeField]
	private string mTag = string.Empty;
	private TabGroupScript mGroup = new TabGroupScript();


	public string Tag { get { return mTag; } set { mTag = value; } }


	protected override void Awake()
	{
		base.Awake();
		mBtn = GetComponent<Button>();
		mText.color = Color_Unselected;
	}

	public void SetTabGroup(TabGroupScript group)
	{
		mGroup = group;
	}


	public void OnBtnClicked()
	{
		mGroup.SelectTab(this, true);
	}

	public void SetSelected(bool isSelect)
	{
		mBtn.interactable = !isSelect;
		if (isSelect)
		{
			mText.color = Color_Selected;
		}
		else
		{
			mText.color = Color_Unselected;
		}
	}
}

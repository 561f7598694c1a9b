/*
 * One row in a server selection list: shows a server's name, status color and flag label, and
 * reports clicks back to the owning SelectServerPageScript. SetData must run before OnClicked,
 * since the click uses the page and server it stores. The selected marker starts hidden and is
 * toggled through SetSelected.
 */
using Acme.Blocks;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;

internal class ServerElemScript : TalreRia.CtlCompBaseScript
{
    [SerializeField]
    private Text mLbl_ServerName;
    [SerializeField]
    private Image mImg_Selected;
    [SerializeField]
    private Text mLbl_Flag;

    SelectServerPageScript mPage;
    ServerEntity mServer;

    internal ServerEntity Server { get { return mServer; } }

    protected override void Awake()
    {
        base.Awake();

        mImg_Selected.gameObject.SetActive(false);
    }

    public void SetData(Para para)
    {
        mPage = para.Page;
        mServer = para.Server;

        mLbl_ServerName.text = mServer.ServerName;
        // Status 0 gets a color from ResourcesSvc; any other status shows the name in gray.
        mLbl_ServerName.color =  (mServer.Status == 0 ? Singleton<ResourcesSvc>.Instance.GetColor(27, 170, 241, 255) :  Color.gray);

        // Flags 0 and 1 share one color with different localized text; values other than 0, 1 or 2
        // leave the label as it was.
        switch (mServer.Flag)
        {
            case 0:
                mLbl_Flag.color = Singleton<ResourcesSvc>.Instance.GetColor(255, 0, 0, 255);
                mLbl_Flag.text = AppEnv.Instance.GetLangContent("Pub_Server_New");
                break;
            case 1:
                mLbl_Flag.color = Singleton<ResourcesSvc>.Instance.GetColor(255, 0, 0, 255);
                mLbl_Flag.text = AppEnv.Instance.GetLangContent("Pub_Server_Hot");
                break;

            case 2:
                mLbl_Flag.color = Singleton<ResourcesSvc>.Instance.GetColor(27, 170, 241, 255);
                mLbl_Flag.text = AppEnv.Instance.GetLangContent("Pub_Server_Fluency");
                break;
        }
    }


    public void OnClicked()
    {
        mPage.OnSelectServer(mServer.Id);
    }

    internal void SetSelected(bool isSelected)
    {
        mImg_Selected.gameObject.SetActive(isSelected);
    }


    /// <summary>
    /// Bundles the owning page and the server to display for SetData.
    /// </summary>
    public class Para
    {
        public SelectServerPageScript Page;
        public ServerEntity Server;
    }
}

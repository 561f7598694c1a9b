/*
 * Binds one friend entity to a list row. SetData stores the entity through the base class and then
 * redraws the row. RefreshUI reads the stored entity's player and sets the head sprite, nickname,
 * localized status text and cup count, so it can be called again alone whenever that player's data
 * changes.
 */
using Acme.Blocks;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One row of the friend list, showing head image, nickname, status and cup count.
/// </summary>
class FriendElemViewScript : ElemBaseViewScript
{
    [SerializeField]
    private Image mImg_Head;
    [SerializeField]
    private Text mLbl_NickName;
    [SerializeField]
    private Text mLbl_ConferenceName;
    [SerializeField]
    private Text mLbl_Status;
    [SerializeField]
    private Text mLbl_Cup;



    public void SetData(FriendEntity friendEntity)
    {
        // This must run before RefreshUI, because RefreshUI reads the entity back through GetElem
        // rather than taking it as a parameter.
        base.SetData(friendEntity);
        RefreshUI();
    }
    public override void RefreshUI()
    {
        var completeFriend = GetElem<FriendEntity>();


        var player = completeFriend.Player;
        mImg_Head.sprite = Singleton<ResourcesSvc>.Instance.GetImg_PlayerHead(player.HeadId);
        mLbl_NickName.text = player.NickName;
        // Any status other than Offline or OutLobby is shown as fighting.
        switch (player.PlayerStatus)
        {
            case PlayerStatus.Offline:
                mLbl_Status.text = AppEnv.Instance.GetLangContent("Pub_Offline");
                break;
            case PlayerStatus.OutLobby:
                // OutLobby is the one status shown as online.
                mLbl_Status.text = AppEnv.Instance.GetLangContent("Pub_Online");
                break;
            default:
                mLbl_Status.text = AppEnv.Instance.GetLangContent("Pub_Fighting");
                break;
        }
        mLbl_Cup.text = player.Cup.ToString();
    }
}

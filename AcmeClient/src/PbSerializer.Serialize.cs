#pragma warning disable CS1591, CS1573, CS0612, CS3021
namespace Acme.Client
{
    public sealed partial class PbSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Overrides the TypeModel entry point, so protobuf-net reaches this method with a key for
        /// the value's type instead of a Type object. The key alone picks the cast; the runtime
        /// type of value is not looked at first. A value whose type does not fit its key therefore
        /// throws InvalidCastException at the cast. Because that happens before Write is called,
        /// this call leaves dest untouched. A null value passes a cast to a class type unchanged,
        /// so in that case the chosen overload decides what happens.
        /// </summary>
        protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
        {
            int num;
            // There is no default branch. A negative key, or one of 262 or more, matches nothing,
            // and the method returns quietly, with no sign to the caller that nothing was written.
            // Every case ends in break, so a matched key runs exactly one Write and never falls
            // into the next case.
            switch(num = key)
            {
                // Keys 0 and 1 go to Ana_Summoner and to AnaElem_UsedCard, which is nested inside
                // it. A nested type gets its own key and its own case rather than riding on its
                // outer type, so the caller must pass the key of whichever of the two the value
                // really is.
                case 0: Write((global::Acme.Protoes.Ana_Summoner)value, dest); break;
                case 1: Write((global::Acme.Protoes.Ana_Summoner.AnaElem_UsedCard)value, dest); break;
                // The cases run in alphabetical order of the full type name, ignoring case. For
                // example, CardCase_CardCaseElem at 2 sits between Ana_Summoner and
                // CF_Fight_CfmStartFight, and Fight_CabalaData at 129 comes before
                // Fight_CabaValOrgExObj at 130 even though an uppercase V would sort first by raw
                // character code. Types are not grouped by family, so a key says nothing about a
                // type's role.
                case 2: Write((global::Acme.Protoes.CardCase_CardCaseElem)value, dest); break;
                // Keys 3 through 7 hold the five CF_Fight_ types. Their FC_Fight_ namesakes are at
                // 121 and after, but the gap between a pair is not fixed. CfmStartFight goes from
                // 3 to 121, a gap of 118. SacrificeCard goes from 4 to 124, a gap of 120, because
                // FC_Fight_HeatBeat and FC_Fight_Initialize fall in between. Look up each key here
                // rather than adding an offset.
                case 3: Write((global::Acme.Protoes.CF_Fight_CfmStartFight)value, dest); break;
                case 4: Write((global::Acme.Protoes.CF_Fight_SacrificeCard)value, dest); break;
                case 5: Write((global::Acme.Protoes.CF_Fight_SacrificeCha)value, dest); break;
                case 6: Write((global::Acme.Protoes.CF_Fight_UseComsumeCard)value, dest); break;
                case 7: Write((global::Acme.Protoes.CF_Fight_UseMonsterCard)value, dest); break;
                // CG_Sys_Heartbeat at 8 and FC_Fight_HeatBeat at 122 are separate types with
                // separate keys. The key, not the similar name, decides which cast runs.
                case 8: Write((global::Acme.Protoes.CG_Sys_Heartbeat)value, dest); break;
                // Keys 9 through 28 hold the twenty CMD_ types. The switch gives them no special
                // path; each is cast and handed to its own Write overload like any other case.
                case 9: Write((global::Acme.Protoes.CMD_Activity)value, dest); break;
                case 10: Write((global::Acme.Protoes.CMD_Arena)value, dest); break;
                case 11: Write((global::Acme.Protoes.CMD_Box)value, dest); break;
                case 12: Write((global::Acme.Protoes.CMD_Card)value, dest); break;
                case 13: Write((global::Acme.Protoes.CMD_CardCase)value, dest); break;
                case 14: Write((global::Acme.Protoes.CMD_CG)value, dest); break;
                case 15: Write((global::Acme.Protoes.CMD_Conference)value, dest); break;
                case 16: Write((global::Acme.Protoes.CMD_Fight)value, dest); break;
                case 17: Write((global::Acme.Protoes.CMD_Friend)value, dest); break;
                case 18: Write((global::Acme.Protoes.CMD_Item)value, dest); break;
                case 19: Write((global::Acme.Protoes.CMD_Lobby)value, dest); break;
                // Keys 32 through 115 hold the 84 CS_ types. They are in name order within the
                // group, first by the word after CS_ and then by the rest of the name, so Activity
                // comes first at 32 and User_ValidateToken last at 115.
                case 20: Write((global::Acme.Protoes.CMD_Mail)value, dest); break;
                case 21: Write((global::Acme.Protoes.CMD_Misc)value, dest); break;
                case 22: Write((global::Acme.Protoes.CMD_Player)value, dest); break;
                case 23: Write((global::Acme.Protoes.CMD_Rank)value, dest); break;
                case 24: Write((global::Acme.Protoes.CMD_RemoteStorage)value, dest); break;
                case 25: Write((global::Acme.Protoes.CMD_ShortMsg)value, dest); break;
                case 26: Write((global::Acme.Protoes.CMD_Store)value, dest); break;
                case 27: Write((global::Acme.Protoes.CMD_TimeRef)value, dest); break;
                case 28: Write((global::Acme.Protoes.CMD_User)value, dest); break;
                // CS_Card_ReadCard at 41 has no SC_ namesake. Because of this, the CS_ and SC_
                // blocks do not line up one to one, and the key gap between a CS_ type and its SC_
                // namesake changes from pair to pair.
                case 29: Write((global::Acme.Protoes.Conference_ConferenceData)value, dest); break;
                case 30: Write((global::Acme.Protoes.Conference_ConferenceMember)value, dest); break;
                case 31: Write((global::Acme.Protoes.Conference_Honor)value, dest); break;
                case 32: Write((global::Acme.Protoes.CS_Activity_Checkin)value, dest); break;
                case 33: Write((global::Acme.Protoes.CS_Activity_FinishDailyQuest)value, dest); break;
                case 34: Write((global::Acme.Protoes.CS_Activity_GetDailyQuest)value, dest); break;
                case 35: Write((global::Acme.Protoes.CS_Activity_MatualRefreshDailyQuest)value, dest); break;
                case 36: Write((global::Acme.Protoes.CS_Activity_UseCDKey)value, dest); break;
                case 37: Write((global::Acme.Protoes.CS_Arena_GetSeasonData)value, dest); break;
                case 38: Write((global::Acme.Protoes.CS_Box_OpenBox)value, dest); break;
                case 39: Write((global::Acme.Protoes.CS_Card_CompCard)value, dest); break;
                case 40: Write((global::Acme.Protoes.CS_Card_DecompCard)value, dest); break;
                case 41: Write((global::Acme.Protoes.CS_Card_ReadCard)value, dest); break;
                // CS_Conference_GetMember at 53 and CS_Conference_GetMembers at 54 differ by one
                // letter and one key. Sending a GetMembers value under key 53 depends on the cast
                // to GetMember; unless the types are related, that cast throws.
                case 42: Write((global::Acme.Protoes.CS_Card_UpgradeCard)value, dest); break;
                case 43: Write((global::Acme.Protoes.CS_CardCase_DnCase)value, dest); break;
                case 44: Write((global::Acme.Protoes.CS_CardCase_GetCardCase)value, dest); break;
                case 45: Write((global::Acme.Protoes.CS_CardCase_UpCase)value, dest); break;
                case 46: Write((global::Acme.Protoes.CS_Conference_ApplyForEnter)value, dest); break;
                case 47: Write((global::Acme.Protoes.CS_Conference_ApproveApply)value, dest); break;
                case 48: Write((global::Acme.Protoes.CS_Conference_Create)value, dest); break;
                case 49: Write((global::Acme.Protoes.CS_Conference_Demote)value, dest); break;
                case 50: Write((global::Acme.Protoes.CS_Conference_Destory)value, dest); break;
                case 51: Write((global::Acme.Protoes.CS_Conference_Exit)value, dest); break;
                case 52: Write((global::Acme.Protoes.CS_Conference_GetApplyerList)value, dest); break;
                case 53: Write((global::Acme.Protoes.CS_Conference_GetMember)value, dest); break;
                case 54: Write((global::Acme.Protoes.CS_Conference_GetMembers)value, dest); break;
                case 55: Write((global::Acme.Protoes.CS_Conference_GetMyConferenceData)value, dest); break;
                case 56: Write((global::Acme.Protoes.CS_Conference_ModiAnnouncement)value, dest); break;
                case 57: Write((global::Acme.Protoes.CS_Conference_ModiHeadIcon)value, dest); break;
                case 58: Write((global::Acme.Protoes.CS_Conference_Promote)value, dest); break;
                case 59: Write((global::Acme.Protoes.CS_Conference_RefuseApply)value, dest); break;
                case 60: Write((global::Acme.Protoes.CS_Conference_SearchConferences)value, dest); break;
                case 61: Write((global::Acme.Protoes.CS_Conference_VoidMember)value, dest); break;
                case 62: Write((global::Acme.Protoes.CS_Friend_AddFriendByOneSide)value, dest); break;
                case 63: Write((global::Acme.Protoes.CS_Friend_ApplyFriend)value, dest); break;
                case 64: Write((global::Acme.Protoes.CS_Friend_ApproveApply)value, dest); break;
                case 65: Write((global::Acme.Protoes.CS_Friend_ApproveInvition)value, dest); break;
                case 66: Write((global::Acme.Protoes.CS_Friend_CancleInvite)value, dest); break;
                case 67: Write((global::Acme.Protoes.CS_Friend_GetFriend)value, dest); break;
                case 68: Write((global::Acme.Protoes.CS_Friend_GetFriendList)value, dest); break;
                case 69: Write((global::Acme.Protoes.CS_Friend_GetFriendsStatus)value, dest); break;
                case 70: Write((global::Acme.Protoes.CS_Friend_InviteFriendPK)value, dest); break;
                case 71: Write((global::Acme.Protoes.CS_Friend_RefuseApply)value, dest); break;
                case 72: Write((global::Acme.Protoes.CS_Friend_RefuseInvition)value, dest); break;
                case 73: Write((global::Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide)value, dest); break;
                case 74: Write((global::Acme.Protoes.CS_Friend_RemoveFriendByOneSide)value, dest); break;
                case 75: Write((global::Acme.Protoes.CS_Item_GetAllItems)value, dest); break;
                // CS_Mail_Readed at 88 is the second CS_ type with no SC_ namesake, since the
                // SC_Mail_ block from 213 has no Readed entry. Each such gap changes the
                // CS_-to-SC_ key gap for every pair that follows it.
                case 76: Write((global::Acme.Protoes.CS_Item_GetItem)value, dest); break;
                case 77: Write((global::Acme.Protoes.CS_Item_GetItemsByType)value, dest); break;
                case 78: Write((global::Acme.Protoes.CS_Lobby_BroadcastMsg)value, dest); break;
                case 79: Write((global::Acme.Protoes.CS_Lobby_EnterLobby)value, dest); break;
                case 80: Write((global::Acme.Protoes.CS_Lobby_ExitLobby)value, dest); break;
                case 81: Write((global::Acme.Protoes.CS_Lobby_GetDeskData)value, dest); break;
                case 82: Write((global::Acme.Protoes.CS_Mail_ExtractAll)value, dest); break;
                case 83: Write((global::Acme.Protoes.CS_Mail_ExtractAttachment)value, dest); break;
                case 84: Write((global::Acme.Protoes.CS_Mail_GetMailData)value, dest); break;
                case 85: Write((global::Acme.Protoes.CS_Mail_GetMailList)value, dest); break;
                case 86: Write((global::Acme.Protoes.CS_Mail_GetUnReadMailCnt)value, dest); break;
                case 87: Write((global::Acme.Protoes.CS_Mail_LockMail)value, dest); break;
                case 88: Write((global::Acme.Protoes.CS_Mail_Readed)value, dest); break;
                case 89: Write((global::Acme.Protoes.CS_Mail_RemoveMails)value, dest); break;
                case 90: Write((global::Acme.Protoes.CS_Mail_SendMail)value, dest); break;
                case 91: Write((global::Acme.Protoes.CS_Mail_UnlockMail)value, dest); break;
                case 92: Write((global::Acme.Protoes.CS_Misc_GetServerTime)value, dest); break;
                case 93: Write((global::Acme.Protoes.CS_Player_CreatePlayer)value, dest); break;
                case 94: Write((global::Acme.Protoes.CS_Player_GetAllData)value, dest); break;
                case 95: Write((global::Acme.Protoes.CS_Player_GetPlayer)value, dest); break;
                case 96: Write((global::Acme.Protoes.CS_Player_GetPlayerStatus)value, dest); break;
                case 97: Write((global::Acme.Protoes.CS_Player_ModiHeadId)value, dest); break;
                case 98: Write((global::Acme.Protoes.CS_Player_ModiNickName)value, dest); break;
                case 99: Write((global::Acme.Protoes.CS_Player_SearchPlayer)value, dest); break;
                case 100: Write((global::Acme.Protoes.CS_Player_SelectPlayer)value, dest); break;
                case 101: Write((global::Acme.Protoes.CS_Rank_GetCupRankList)value, dest); break;
                case 102: Write((global::Acme.Protoes.CS_RemoteStorage_GetElem)value, dest); break;
                case 103: Write((global::Acme.Protoes.CS_RemoteStorage_GetList)value, dest); break;
                // EC, ECE, ECJ, ECO and ECR take keys 116 to 120. The short names sort before
                // FC_Fight_ because E comes before F, and they go through the same cast-then-Write
                // path as every other case.
                case 104: Write((global::Acme.Protoes.CS_RemoteStorage_SaveElem)value, dest); break;
                case 105: Write((global::Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList)value, dest); break;
                case 106: Write((global::Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList)value, dest); break;
                case 107: Write((global::Acme.Protoes.CS_ShortMsg_GetPersonalShortMsgList)value, dest); break;
                case 108: Write((global::Acme.Protoes.CS_ShortMsg_SendShortMsg)value, dest); break;
                // Keys 121 through 127 hold the seven FC_Fight_ types. That is two more than the
                // CF_Fight_ block, so the two fight blocks differ in length as well as in
                // position.
                case 109: Write((global::Acme.Protoes.CS_Store_Buy)value, dest); break;
                case 110: Write((global::Acme.Protoes.CS_Store_GetCommonGoodsList)value, dest); break;
                case 111: Write((global::Acme.Protoes.CS_Store_GetOrderId)value, dest); break;
                case 112: Write((global::Acme.Protoes.CS_Store_GetRefreshedGoodsList)value, dest); break;
                case 113: Write((global::Acme.Protoes.CS_TimeRef_GetTimeRefElem)value, dest); break;
                case 114: Write((global::Acme.Protoes.CS_TimeRef_GetTimeRefElemList)value, dest); break;
                case 115: Write((global::Acme.Protoes.CS_User_ValidateToken)value, dest); break;
                // Keys 128 through 138 hold the Fight_ types. A nested type appears right after
                // its outer type in this block, as it does elsewhere.
                case 116: Write((global::Acme.Protoes.EC)value, dest); break;
                case 117: Write((global::Acme.Protoes.ECE)value, dest); break;
                case 118: Write((global::Acme.Protoes.ECJ)value, dest); break;
                // ExpiredVal is nested in Fight_CabaValOrgExObj and has a key of its own. For
                // example, a Fight_CabaValOrgExObj value sent with key 130 casts and writes. The
                // same value sent with key 131 is cast to ExpiredVal instead and throws, unless
                // the two types are related.
                case 119: Write((global::Acme.Protoes.ECO)value, dest); break;
                case 120: Write((global::Acme.Protoes.ECR)value, dest); break;
                case 121: Write((global::Acme.Protoes.FC_Fight_CfmStartFight)value, dest); break;
                case 122: Write((global::Acme.Protoes.FC_Fight_HeatBeat)value, dest); break;
                case 123: Write((global::Acme.Protoes.FC_Fight_Initialize)value, dest); break;
                case 124: Write((global::Acme.Protoes.FC_Fight_SacrificeCard)value, dest); break;
                case 125: Write((global::Acme.Protoes.FC_Fight_SacrificeCha)value, dest); break;
                case 126: Write((global::Acme.Protoes.FC_Fight_UseComsumeCard)value, dest); break;
                case 127: Write((global::Acme.Protoes.FC_Fight_UseMonsterCard)value, dest); break;
                case 128: Write((global::Acme.Protoes.Fight_AbiElem)value, dest); break;
                // GC_Sys_BroadCastToClient and GC_Sys_ReadyToDisconnectClient take 141 and 142.
                // The single-word names from ItemSrcType at 143 to RankElem at 154 follow them in
                // plain name order.
                case 129: Write((global::Acme.Protoes.Fight_CabalaData)value, dest); break;
                case 130: Write((global::Acme.Protoes.Fight_CabaValOrgExObj)value, dest); break;
                case 131: Write((global::Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal)value, dest); break;
                case 132: Write((global::Acme.Protoes.Fight_CardData)value, dest); break;
                case 133: Write((global::Acme.Protoes.Fight_ChaData)value, dest); break;
                case 134: Write((global::Acme.Protoes.Fight_ChaHp)value, dest); break;
                case 135: Write((global::Acme.Protoes.Fight_FeeData)value, dest); break;
                case 136: Write((global::Acme.Protoes.Fight_GameData)value, dest); break;
                case 137: Write((global::Acme.Protoes.Fight_ManagedRandom)value, dest); break;
                case 138: Write((global::Acme.Protoes.Fight_SummonerData)value, dest); break;
                case 139: Write((global::Acme.Protoes.Friend_FriendData)value, dest); break;
                case 140: Write((global::Acme.Protoes.Friend_FriendGroup)value, dest); break;
                case 141: Write((global::Acme.Protoes.GC_Sys_BroadCastToClient)value, dest); break;
                case 142: Write((global::Acme.Protoes.GC_Sys_ReadyToDisconnectClient)value, dest); break;
                // Keys 155 through 249 hold the 95 SC_ types, eleven more than the CS_ block. The
                // key gap between namesakes shifts inside the block. SC_Activity_Checkin at 155 is
                // 123 above CS_Activity_Checkin at 32. SC_Card_UpgradeCard at 164 is only 122
                // above CS_Card_UpgradeCard at 42, because CS_Card_ReadCard has no SC_ entry.
                case 143: Write((global::Acme.Protoes.ItemSrcType)value, dest); break;
                case 144: Write((global::Acme.Protoes.KeyVal)value, dest); break;
                case 145: Write((global::Acme.Protoes.Lobby_DeskData)value, dest); break;
                case 146: Write((global::Acme.Protoes.Lobby_LobbyPattern)value, dest); break;
                case 147: Write((global::Acme.Protoes.Lobby_SeaterInfo)value, dest); break;
                case 148: Write((global::Acme.Protoes.Mail_MailData)value, dest); break;
                case 149: Write((global::Acme.Protoes.Mail_MailStatus)value, dest); break;
                case 150: Write((global::Acme.Protoes.Mail_MailType)value, dest); break;
                case 151: Write((global::Acme.Protoes.MonserterCardItem)value, dest); break;
                case 152: Write((global::Acme.Protoes.Player_PlayerData)value, dest); break;
                case 153: Write((global::Acme.Protoes.PlayerStatus)value, dest); break;
                case 154: Write((global::Acme.Protoes.RankElem)value, dest); break;
                case 155: Write((global::Acme.Protoes.SC_Activity_Checkin)value, dest); break;
                case 156: Write((global::Acme.Protoes.SC_Activity_FinishDailyQuest)value, dest); break;
                case 157: Write((global::Acme.Protoes.SC_Activity_GetDailyQuest)value, dest); break;
                case 158: Write((global::Acme.Protoes.SC_Activity_MatualRefreshDailyQuest)value, dest); break;
                case 159: Write((global::Acme.Protoes.SC_Activity_UseCDKey)value, dest); break;
                case 160: Write((global::Acme.Protoes.SC_Arena_GetSeasonData)value, dest); break;
                case 161: Write((global::Acme.Protoes.SC_Box_OpenBox)value, dest); break;
                case 162: Write((global::Acme.Protoes.SC_Card_CompCard)value, dest); break;
                case 163: Write((global::Acme.Protoes.SC_Card_DecompCard)value, dest); break;
                case 164: Write((global::Acme.Protoes.SC_Card_UpgradeCard)value, dest); break;
                case 165: Write((global::Acme.Protoes.SC_CardCase_DnCase)value, dest); break;
                case 166: Write((global::Acme.Protoes.SC_CardCase_GetCardCase)value, dest); break;
                case 167: Write((global::Acme.Protoes.SC_CardCase_UpCase)value, dest); break;
                case 168: Write((global::Acme.Protoes.SC_Conference_ApplyForEnter)value, dest); break;
                case 169: Write((global::Acme.Protoes.SC_Conference_ApproveApply)value, dest); break;
                case 170: Write((global::Acme.Protoes.SC_Conference_Create)value, dest); break;
                // SC_Conference_SomeoneApplied at 183 is the first SC_ type with no CS_ namesake.
                // Each such entry widens the SC_-to-CS_ key gap for the pairs after it, in the
                // opposite direction to the CS_-only entries.
                case 171: Write((global::Acme.Protoes.SC_Conference_Demote)value, dest); break;
                case 172: Write((global::Acme.Protoes.SC_Conference_Destory)value, dest); break;
                case 173: Write((global::Acme.Protoes.SC_Conference_Exit)value, dest); break;
                case 174: Write((global::Acme.Protoes.SC_Conference_GetApplyerList)value, dest); break;
                case 175: Write((global::Acme.Protoes.SC_Conference_GetMember)value, dest); break;
                case 176: Write((global::Acme.Protoes.SC_Conference_GetMembers)value, dest); break;
                // SC_Friend_BeApproved and SC_Friend_BeRefused at 189 and 190 have no CS_
                // namesakes. They still follow name order and push CancleInvite to 191, where
                // CS_Friend_CancleInvite is at 66.
                case 177: Write((global::Acme.Protoes.SC_Conference_GetMyConferenceData)value, dest); break;
                case 178: Write((global::Acme.Protoes.SC_Conference_ModiAnnouncement)value, dest); break;
                case 179: Write((global::Acme.Protoes.SC_Conference_ModiHeadIcon)value, dest); break;
                case 180: Write((global::Acme.Protoes.SC_Conference_Promote)value, dest); break;
                case 181: Write((global::Acme.Protoes.SC_Conference_RefuseApply)value, dest); break;
                case 182: Write((global::Acme.Protoes.SC_Conference_SearchConferences)value, dest); break;
                case 183: Write((global::Acme.Protoes.SC_Conference_SomeoneApplied)value, dest); break;
                case 184: Write((global::Acme.Protoes.SC_Conference_VoidMember)value, dest); break;
                case 185: Write((global::Acme.Protoes.SC_Friend_AddFriendByOneSide)value, dest); break;
                case 186: Write((global::Acme.Protoes.SC_Friend_ApplyFriend)value, dest); break;
                case 187: Write((global::Acme.Protoes.SC_Friend_ApproveApply)value, dest); break;
                case 188: Write((global::Acme.Protoes.SC_Friend_ApproveInvition)value, dest); break;
                case 189: Write((global::Acme.Protoes.SC_Friend_BeApproved)value, dest); break;
                case 190: Write((global::Acme.Protoes.SC_Friend_BeRefused)value, dest); break;
                case 191: Write((global::Acme.Protoes.SC_Friend_CancleInvite)value, dest); break;
                case 192: Write((global::Acme.Protoes.SC_Friend_GetFriend)value, dest); break;
                case 193: Write((global::Acme.Protoes.SC_Friend_GetFriendList)value, dest); break;
                case 194: Write((global::Acme.Protoes.SC_Friend_GetFriendsStatus)value, dest); break;
                case 195: Write((global::Acme.Protoes.SC_Friend_InviteFriendPK)value, dest); break;
                case 196: Write((global::Acme.Protoes.SC_Friend_InvitionIsRefused)value, dest); break;
                // The three SC_Lobby_FightGG_ types at 209 to 211 are SC_-only. They sit in name
                // order between ExitLobby at 208 and GetDeskData at 212.
                case 197: Write((global::Acme.Protoes.SC_Friend_RcvInvition)value, dest); break;
                case 198: Write((global::Acme.Protoes.SC_Friend_RefuseApply)value, dest); break;
                case 199: Write((global::Acme.Protoes.SC_Friend_RefuseInvition)value, dest); break;
                case 200: Write((global::Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide)value, dest); break;
                case 201: Write((global::Acme.Protoes.SC_Friend_RemoveFriendByOneSide)value, dest); break;
                case 202: Write((global::Acme.Protoes.SC_Item_GetAllItems)value, dest); break;
                case 203: Write((global::Acme.Protoes.SC_Item_GetItem)value, dest); break;
                case 204: Write((global::Acme.Protoes.SC_Item_GetItemsByType)value, dest); break;
                case 205: Write((global::Acme.Protoes.SC_Item_UpdateItems)value, dest); break;
                case 206: Write((global::Acme.Protoes.SC_Lobby_BroadcastMsg)value, dest); break;
                case 207: Write((global::Acme.Protoes.SC_Lobby_EnterLobby)value, dest); break;
                case 208: Write((global::Acme.Protoes.SC_Lobby_ExitLobby)value, dest); break;
                case 209: Write((global::Acme.Protoes.SC_Lobby_FightGG_Arena)value, dest); break;
                case 210: Write((global::Acme.Protoes.SC_Lobby_FightGG_FriendPK)value, dest); break;
                case 211: Write((global::Acme.Protoes.SC_Lobby_FightGG_Tower)value, dest); break;
                case 212: Write((global::Acme.Protoes.SC_Lobby_GetDeskData)value, dest); break;
                // SC_Player_ErrOccured at 225 falls between CreatePlayer and GetAllData by name,
                // so it pushes every later SC_Player_ key up by one compared with where a CS_-only
                // count would put it.
                case 213: Write((global::Acme.Protoes.SC_Mail_ExtractAll)value, dest); break;
                case 214: Write((global::Acme.Protoes.SC_Mail_ExtractAttachment)value, dest); break;
                case 215: Write((global::Acme.Protoes.SC_Mail_GetMailData)value, dest); break;
                case 216: Write((global::Acme.Protoes.SC_Mail_GetMailList)value, dest); break;
                case 217: Write((global::Acme.Protoes.SC_Mail_GetUnReadMailCnt)value, dest); break;
                case 218: Write((global::Acme.Protoes.SC_Mail_LockMail)value, dest); break;
                case 219: Write((global::Acme.Protoes.SC_Mail_RcvNewMails)value, dest); break;
                case 220: Write((global::Acme.Protoes.SC_Mail_RemoveMails)value, dest); break;
                case 221: Write((global::Acme.Protoes.SC_Mail_SendMail)value, dest); break;
                case 222: Write((global::Acme.Protoes.SC_Mail_UnlockMail)value, dest); break;
                case 223: Write((global::Acme.Protoes.SC_Misc_GetServerTime)value, dest); break;
                case 224: Write((global::Acme.Protoes.SC_Player_CreatePlayer)value, dest); break;
                case 225: Write((global::Acme.Protoes.SC_Player_ErrOccured)value, dest); break;
                case 226: Write((global::Acme.Protoes.SC_Player_GetAllData)value, dest); break;
                case 227: Write((global::Acme.Protoes.SC_Player_GetPlayer)value, dest); break;
                case 228: Write((global::Acme.Protoes.SC_Player_GetPlayerStatus)value, dest); break;
                case 229: Write((global::Acme.Protoes.SC_Player_ModiHeadId)value, dest); break;
                case 230: Write((global::Acme.Protoes.SC_Player_ModiNickName)value, dest); break;
                case 231: Write((global::Acme.Protoes.SC_Player_SearchPlayer)value, dest); break;
                case 232: Write((global::Acme.Protoes.SC_Player_SelectPlayer)value, dest); break;
                case 233: Write((global::Acme.Protoes.SC_Player_Upgrade)value, dest); break;
                case 234: Write((global::Acme.Protoes.SC_Rank_GetCupRankList)value, dest); break;
                case 235: Write((global::Acme.Protoes.SC_RemoteStorage_GetElem)value, dest); break;
                case 236: Write((global::Acme.Protoes.SC_RemoteStorage_GetList)value, dest); break;
                case 237: Write((global::Acme.Protoes.SC_RemoteStorage_SaveElem)value, dest); break;
                // Keys 250 through 261 hold the remaining names, from SeaterFResult to
                // User_PlayerInfo, in the same case-insensitive order.
                case 238: Write((global::Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList)value, dest); break;
                case 239: Write((global::Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList)value, dest); break;
                case 240: Write((global::Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList)value, dest); break;
                case 241: Write((global::Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs)value, dest); break;
                case 242: Write((global::Acme.Protoes.SC_ShortMsg_SendShortMsg)value, dest); break;
                case 243: Write((global::Acme.Protoes.SC_Store_Buy)value, dest); break;
                // key is an int, so values past 255 need no special handling. TC at 256 is
                // dispatched the same way as Sys_ByteMsgData at 255.
                case 244: Write((global::Acme.Protoes.SC_Store_GetCommonGoodsList)value, dest); break;
                case 245: Write((global::Acme.Protoes.SC_Store_GetOrderId)value, dest); break;
                case 246: Write((global::Acme.Protoes.SC_Store_GetRefreshedGoodsList)value, dest); break;
                case 247: Write((global::Acme.Protoes.SC_TimeRef_GetTimeRefElem)value, dest); break;
                case 248: Write((global::Acme.Protoes.SC_TimeRef_GetTimeRefElemList)value, dest); break;
                // User_PlayerInfo at 261 is the highest key. A value whose key is 262 or more
                // finds no case here and is dropped without an error. Any new key therefore needs
                // its own case before that value can be written.
                case 249: Write((global::Acme.Protoes.SC_User_ValidateToken)value, dest); break;
                case 250: Write((global::Acme.Protoes.SeaterFResult)value, dest); break;
                case 251: Write((global::Acme.Protoes.ShortMsg_Channel)value, dest); break;
                case 252: Write((global::Acme.Protoes.ShortMsg_ExtData)value, dest); break;
                case 253: Write((global::Acme.Protoes.ShortMsg_ShortMsgData)value, dest); break;
                case 254: Write((global::Acme.Protoes.Store_GoodsData)value, dest); break;
                case 255: Write((global::Acme.Protoes.Sys_ByteMsgData)value, dest); break;
                case 256: Write((global::Acme.Protoes.TC)value, dest); break;
                case 257: Write((global::Acme.Protoes.TCJ)value, dest); break;
                case 258: Write((global::Acme.Protoes.TCO)value, dest); break;
                case 259: Write((global::Acme.Protoes.TimeRef_TimeRefElemData)value, dest); break;
                case 260: Write((global::Acme.Protoes.TLP)value, dest); break;
                case 261: Write((global::Acme.Protoes.User_PlayerInfo)value, dest); break;
            }
        }
    }
}
#pragma warning restore CS1591, CS1573, CS0612, CS3021

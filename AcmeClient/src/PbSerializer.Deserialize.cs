/*
 * Picks, from an integer key, the protobuf-net reader for one of the client's message, data or
 * enum types and returns what that reader produces. The TypeModel base calls the overridden
 * Deserialize with a key, an object and the ProtoReader holding the data. A single switch forwards
 * the call to a typed Read overload or to a ReadBoxed_ helper, both members of this partial class.
 * Nothing is stored between calls, so the result depends only on the three arguments and on the
 * reader that is chosen. A key the switch does not list produces null.
 */
namespace Acme.Client
{
	using ProtoBuf;
	using ProtoBuf.Meta;

	public sealed partial class PbSerializer : TypeModel
	{
		/// <summary>
		/// Keys run from 0 to 261 without gaps, with one case per type. Every case returns at once,
		/// so no case falls through into the next. For a typed case the object is cast to the
		/// concrete type first, and that cast fixes at compile time which Read overload is called.
		/// If value holds an object of a different type, the cast throws InvalidCastException
		/// before this method hands anything to a reader. The source argument is passed on
		/// unchanged, so the chosen reader starts from wherever the ProtoReader already stands.
		/// </summary>
		protected override object Deserialize(int key, object value, ProtoReader source) {
			// The switch looks at key alone. Neither value nor source is checked here, and nothing
			// tests for null before the casts or calls below.
			switch(key) {
				// Worked example: key 0 casts value to Ana_Summoner and passes it to the matching
				// Read overload. Key 1 does the same for the nested AnaElem_UsedCard type, whose
				// key comes straight after its containing type.
				case 0:
					return Read((Acme.Protoes.Ana_Summoner)value, source);
				case 1:
					return Read((Acme.Protoes.Ana_Summoner.AnaElem_UsedCard)value, source);
				case 2:
					return Read((Acme.Protoes.CardCase_CardCaseElem)value, source);
				// Keys 3 through 7 are the five CF_Fight_ types. The FC_Fight_ types with the same
				// action names sit at 121 and at 124 through 127, while 122 and 123 have no CF_
				// type of the same name.
				case 3:
					return Read((Acme.Protoes.CF_Fight_CfmStartFight)value, source);
				case 4:
					return Read((Acme.Protoes.CF_Fight_SacrificeCard)value, source);
				case 5:
					return Read((Acme.Protoes.CF_Fight_SacrificeCha)value, source);
				case 6:
					return Read((Acme.Protoes.CF_Fight_UseComsumeCard)value, source);
				case 7:
					return Read((Acme.Protoes.CF_Fight_UseMonsterCard)value, source);
				// Key 8 is the only CG_ type in the switch. The two GC_Sys_ types appear much
				// later, at 141 and 142.
				case 8:
					return Read((Acme.Protoes.CG_Sys_Heartbeat)value, source);
				case 9:
					// Keys 9 through 28 go to ReadBoxed_ helpers rather than to a typed Read call.
					// Each helper is named after the enum type it reads, so a key and the helper it
					// calls must change together.
					return ReadBoxed_CMD_Activity(value, source);
				// Worked example: key 12 passes value, uncast, to ReadBoxed_CMD_Card. No cast
				// happens in this method for this key or for any other ReadBoxed_ case. The twenty
				// CMD_ helper keys use the same words that group the CS_ and SC_ blocks further
				// down, with CG and Fight added.
				case 10:
					return ReadBoxed_CMD_Arena(value, source);
				case 11:
					return ReadBoxed_CMD_Box(value, source);
				case 12:
					return ReadBoxed_CMD_Card(value, source);
				case 13:
					return ReadBoxed_CMD_CardCase(value, source);
				case 14:
					return ReadBoxed_CMD_CG(value, source);
				case 15:
					return ReadBoxed_CMD_Conference(value, source);
				case 16:
					return ReadBoxed_CMD_Fight(value, source);
				case 17:
					return ReadBoxed_CMD_Friend(value, source);
				case 18:
					return ReadBoxed_CMD_Item(value, source);
				case 19:
					return ReadBoxed_CMD_Lobby(value, source);
				case 20:
					return ReadBoxed_CMD_Mail(value, source);
				case 21:
					return ReadBoxed_CMD_Misc(value, source);
				case 22:
					return ReadBoxed_CMD_Player(value, source);
				case 23:
					return ReadBoxed_CMD_Rank(value, source);
				case 24:
					return ReadBoxed_CMD_RemoteStorage(value, source);
				case 25:
					return ReadBoxed_CMD_ShortMsg(value, source);
				case 26:
					return ReadBoxed_CMD_Store(value, source);
				case 27:
					return ReadBoxed_CMD_TimeRef(value, source);
				case 28:
					return ReadBoxed_CMD_User(value, source);
				case 29:
					// After the helper run, typed Read calls resume. Keys 29 and 30 are followed
					// by one more ReadBoxed_ helper at key 31.
					return Read((Acme.Protoes.Conference_ConferenceData)value, source);
				case 30:
					return Read((Acme.Protoes.Conference_ConferenceMember)value, source);
				// Key 31 comes after the two typed Conference_ keys and before the CS_ block
				// begins. This keeps every Conference_ prefixed type together at 29 through 31,
				// whichever read path each one uses.
				case 31:
					return ReadBoxed_Conference_Honor(value, source);
				// Keys 32 through 115 are all CS_ types. They are grouped by the word after CS_,
				// from Activity at 32 through 36 to User at 115, in the same word order as the
				// CMD_ helpers at 9 through 28.
				case 32:
					return Read((Acme.Protoes.CS_Activity_Checkin)value, source);
				case 33:
					return Read((Acme.Protoes.CS_Activity_FinishDailyQuest)value, source);
				case 34:
					return Read((Acme.Protoes.CS_Activity_GetDailyQuest)value, source);
				case 35:
					return Read((Acme.Protoes.CS_Activity_MatualRefreshDailyQuest)value, source);
				case 36:
					return Read((Acme.Protoes.CS_Activity_UseCDKey)value, source);
				case 37:
					return Read((Acme.Protoes.CS_Arena_GetSeasonData)value, source);
				case 38:
					return Read((Acme.Protoes.CS_Box_OpenBox)value, source);
				case 39:
					return Read((Acme.Protoes.CS_Card_CompCard)value, source);
				case 40:
					return Read((Acme.Protoes.CS_Card_DecompCard)value, source);
				// No fixed offset turns a CS_ key into the SC_ key of the same name.
				// CS_Card_ReadCard at 41 has no SC_ partner, so the gap between partners shifts.
				// For example, CS_Card_CompCard 39 pairs with SC_Card_CompCard 162, a gap of 123.
				// CS_Conference_ApplyForEnter 46 pairs with SC_Conference_ApplyForEnter 168, a gap
				// of only 122.
				case 41:
					return Read((Acme.Protoes.CS_Card_ReadCard)value, source);
				case 42:
					return Read((Acme.Protoes.CS_Card_UpgradeCard)value, source);
				case 43:
					return Read((Acme.Protoes.CS_CardCase_DnCase)value, source);
				case 44:
					return Read((Acme.Protoes.CS_CardCase_GetCardCase)value, source);
				case 45:
					return Read((Acme.Protoes.CS_CardCase_UpCase)value, source);
				// The CS_Conference_ run covers sixteen keys, 46 to 61. The SC_Conference_ run
				// covers seventeen, 168 to 184, because it adds SomeoneApplied at 183. So the gap
				// between partners shifts again after that point.
				case 46:
					return Read((Acme.Protoes.CS_Conference_ApplyForEnter)value, source);
				case 47:
					return Read((Acme.Protoes.CS_Conference_ApproveApply)value, source);
				case 48:
					return Read((Acme.Protoes.CS_Conference_Create)value, source);
				case 49:
					return Read((Acme.Protoes.CS_Conference_Demote)value, source);
				case 50:
					return Read((Acme.Protoes.CS_Conference_Destory)value, source);
				case 51:
					return Read((Acme.Protoes.CS_Conference_Exit)value, source);
				case 52:
					return Read((Acme.Protoes.CS_Conference_GetApplyerList)value, source);
				case 53:
					return Read((Acme.Protoes.CS_Conference_GetMember)value, source);
				case 54:
					return Read((Acme.Protoes.CS_Conference_GetMembers)value, source);
				case 55:
					return Read((Acme.Protoes.CS_Conference_GetMyConferenceData)value, source);
				case 56:
					return Read((Acme.Protoes.CS_Conference_ModiAnnouncement)value, source);
				case 57:
					return Read((Acme.Protoes.CS_Conference_ModiHeadIcon)value, source);
				case 58:
					return Read((Acme.Protoes.CS_Conference_Promote)value, source);
				case 59:
					return Read((Acme.Protoes.CS_Conference_RefuseApply)value, source);
				case 60:
					return Read((Acme.Protoes.CS_Conference_SearchConferences)value, source);
				case 61:
					return Read((Acme.Protoes.CS_Conference_VoidMember)value, source);
				// Friend requests cover 62 to 74, but Friend replies cover 185 to 201. The reply
				// run is longer because it holds BeApproved, BeRefused, InvitionIsRefused and
				// RcvInvition, which have no CS_ type of the same name.
				case 62:
					return Read((Acme.Protoes.CS_Friend_AddFriendByOneSide)value, source);
				case 63:
					return Read((Acme.Protoes.CS_Friend_ApplyFriend)value, source);
				case 64:
					return Read((Acme.Protoes.CS_Friend_ApproveApply)value, source);
				case 65:
					return Read((Acme.Protoes.CS_Friend_ApproveInvition)value, source);
				case 66:
					return Read((Acme.Protoes.CS_Friend_CancleInvite)value, source);
				case 67:
					return Read((Acme.Protoes.CS_Friend_GetFriend)value, source);
				case 68:
					return Read((Acme.Protoes.CS_Friend_GetFriendList)value, source);
				case 69:
					return Read((Acme.Protoes.CS_Friend_GetFriendsStatus)value, source);
				case 70:
					return Read((Acme.Protoes.CS_Friend_InviteFriendPK)value, source);
				case 71:
					return Read((Acme.Protoes.CS_Friend_RefuseApply)value, source);
				case 72:
					return Read((Acme.Protoes.CS_Friend_RefuseInvition)value, source);
				case 73:
					return Read((Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide)value, source);
				case 74:
					return Read((Acme.Protoes.CS_Friend_RemoveFriendByOneSide)value, source);
				case 75:
					return Read((Acme.Protoes.CS_Item_GetAllItems)value, source);
				case 76:
					return Read((Acme.Protoes.CS_Item_GetItem)value, source);
				case 77:
					return Read((Acme.Protoes.CS_Item_GetItemsByType)value, source);
				case 78:
					return Read((Acme.Protoes.CS_Lobby_BroadcastMsg)value, source);
				case 79:
					return Read((Acme.Protoes.CS_Lobby_EnterLobby)value, source);
				case 80:
					return Read((Acme.Protoes.CS_Lobby_ExitLobby)value, source);
				case 81:
					return Read((Acme.Protoes.CS_Lobby_GetDeskData)value, source);
				case 82:
					return Read((Acme.Protoes.CS_Mail_ExtractAll)value, source);
				case 83:
					return Read((Acme.Protoes.CS_Mail_ExtractAttachment)value, source);
				case 84:
					return Read((Acme.Protoes.CS_Mail_GetMailData)value, source);
				case 85:
					return Read((Acme.Protoes.CS_Mail_GetMailList)value, source);
				// Mail requests cover 82 to 91. The reply run at 213 to 222 adds RcvNewMails at
				// 219, so SC_ keys after 219 sit one place further from their CS_ partners than
				// those before it.
				case 86:
					return Read((Acme.Protoes.CS_Mail_GetUnReadMailCnt)value, source);
				case 87:
					return Read((Acme.Protoes.CS_Mail_LockMail)value, source);
				case 88:
					return Read((Acme.Protoes.CS_Mail_Readed)value, source);
				case 89:
					return Read((Acme.Protoes.CS_Mail_RemoveMails)value, source);
				case 90:
					return Read((Acme.Protoes.CS_Mail_SendMail)value, source);
				case 91:
					return Read((Acme.Protoes.CS_Mail_UnlockMail)value, source);
				case 92:
					return Read((Acme.Protoes.CS_Misc_GetServerTime)value, source);
				case 93:
					return Read((Acme.Protoes.CS_Player_CreatePlayer)value, source);
				case 94:
					return Read((Acme.Protoes.CS_Player_GetAllData)value, source);
				case 95:
					return Read((Acme.Protoes.CS_Player_GetPlayer)value, source);
				case 96:
					return Read((Acme.Protoes.CS_Player_GetPlayerStatus)value, source);
				case 97:
					return Read((Acme.Protoes.CS_Player_ModiHeadId)value, source);
				case 98:
					return Read((Acme.Protoes.CS_Player_ModiNickName)value, source);
				case 99:
					return Read((Acme.Protoes.CS_Player_SearchPlayer)value, source);
				case 100:
					return Read((Acme.Protoes.CS_Player_SelectPlayer)value, source);
				case 101:
					return Read((Acme.Protoes.CS_Rank_GetCupRankList)value, source);
				case 102:
					return Read((Acme.Protoes.CS_RemoteStorage_GetElem)value, source);
				case 103:
					return Read((Acme.Protoes.CS_RemoteStorage_GetList)value, source);
				case 104:
					return Read((Acme.Protoes.CS_RemoteStorage_SaveElem)value, source);
				case 105:
					return Read((Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList)value, source);
				case 106:
					return Read((Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList)value, source);
				case 107:
					return Read((Acme.Protoes.CS_ShortMsg_GetPersonalShortMsgList)value, source);
				case 108:
					return Read((Acme.Protoes.CS_ShortMsg_SendShortMsg)value, source);
				case 109:
					return Read((Acme.Protoes.CS_Store_Buy)value, source);
				case 110:
					return Read((Acme.Protoes.CS_Store_GetCommonGoodsList)value, source);
				case 111:
					return Read((Acme.Protoes.CS_Store_GetOrderId)value, source);
				case 112:
					return Read((Acme.Protoes.CS_Store_GetRefreshedGoodsList)value, source);
				case 113:
					return Read((Acme.Protoes.CS_TimeRef_GetTimeRefElem)value, source);
				case 114:
					return Read((Acme.Protoes.CS_TimeRef_GetTimeRefElemList)value, source);
				case 115:
					return Read((Acme.Protoes.CS_User_ValidateToken)value, source);
				// Keys 116 through 120 take the same cast-then-Read path as the message types
				// around them. Nothing in this switch treats them differently from any other typed
				// case.
				case 116:
					return Read((Acme.Protoes.EC)value, source);
				case 117:
					return Read((Acme.Protoes.ECE)value, source);
				case 118:
					return Read((Acme.Protoes.ECJ)value, source);
				case 119:
					return Read((Acme.Protoes.ECO)value, source);
				case 120:
					return Read((Acme.Protoes.ECR)value, source);
				// Keys 121 through 127 are the FC_Fight_ types. They are followed at 128 through
				// 138 by the Fight_ types, which have a different prefix.
				case 121:
					return Read((Acme.Protoes.FC_Fight_CfmStartFight)value, source);
				case 122:
					return Read((Acme.Protoes.FC_Fight_HeatBeat)value, source);
				case 123:
					return Read((Acme.Protoes.FC_Fight_Initialize)value, source);
				case 124:
					return Read((Acme.Protoes.FC_Fight_SacrificeCard)value, source);
				case 125:
					return Read((Acme.Protoes.FC_Fight_SacrificeCha)value, source);
				case 126:
					return Read((Acme.Protoes.FC_Fight_UseComsumeCard)value, source);
				case 127:
					return Read((Acme.Protoes.FC_Fight_UseMonsterCard)value, source);
				case 128:
					return Read((Acme.Protoes.Fight_AbiElem)value, source);
				case 129:
					return Read((Acme.Protoes.Fight_CabalaData)value, source);
				case 130:
					return Read((Acme.Protoes.Fight_CabaValOrgExObj)value, source);
				// Key 131 is the nested ExpiredVal type. As with keys 0 and 1, it takes the key
				// right after its container, Fight_CabaValOrgExObj at 130.
				case 131:
					return Read((Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal)value, source);
				case 132:
					return Read((Acme.Protoes.Fight_CardData)value, source);
				case 133:
					return Read((Acme.Protoes.Fight_ChaData)value, source);
				case 134:
					return Read((Acme.Protoes.Fight_ChaHp)value, source);
				case 135:
					return Read((Acme.Protoes.Fight_FeeData)value, source);
				case 136:
					return Read((Acme.Protoes.Fight_GameData)value, source);
				case 137:
					return Read((Acme.Protoes.Fight_ManagedRandom)value, source);
				case 138:
					return Read((Acme.Protoes.Fight_SummonerData)value, source);
				case 139:
					return Read((Acme.Protoes.Friend_FriendData)value, source);
				case 140:
					// Keys 140, 143, 146, 149, 150, 153 and 251 go to ReadBoxed_ helpers placed
					// among the typed reads. Each helper's name gives the enum type it reads.
					return ReadBoxed_Friend_FriendGroup(value, source);
				case 141:
					return Read((Acme.Protoes.GC_Sys_BroadCastToClient)value, source);
				case 142:
					return Read((Acme.Protoes.GC_Sys_ReadyToDisconnectClient)value, source);
				case 143:
					return ReadBoxed_ItemSrcType(value, source);
				case 144:
					return Read((Acme.Protoes.KeyVal)value, source);
				case 145:
					return Read((Acme.Protoes.Lobby_DeskData)value, source);
				case 146:
					return ReadBoxed_Lobby_LobbyPattern(value, source);
				case 147:
					return Read((Acme.Protoes.Lobby_SeaterInfo)value, source);
				case 148:
					return Read((Acme.Protoes.Mail_MailData)value, source);
				case 149:
					return ReadBoxed_Mail_MailStatus(value, source);
				case 150:
					return ReadBoxed_Mail_MailType(value, source);
				case 151:
					return Read((Acme.Protoes.MonserterCardItem)value, source);
				case 152:
					return Read((Acme.Protoes.Player_PlayerData)value, source);
				case 153:
					return ReadBoxed_PlayerStatus(value, source);
				// Key 154 sits between the boxed PlayerStatus helper at 153 and the start of the
				// SC_ block. Moving either neighbour would shift the SC_ numbering that follows.
				case 154:
					return Read((Acme.Protoes.RankElem)value, source);
				// Keys 155 through 249 are the SC_ types, grouped by the same words as the CS_
				// block. The block also holds types with no CS_ partner, such as
				// SC_Item_UpdateItems at 205, SC_Player_ErrOccured at 225 and SC_Player_Upgrade at
				// 233.
				case 155:
					return Read((Acme.Protoes.SC_Activity_Checkin)value, source);
				case 156:
					return Read((Acme.Protoes.SC_Activity_FinishDailyQuest)value, source);
				case 157:
					return Read((Acme.Protoes.SC_Activity_GetDailyQuest)value, source);
				case 158:
					return Read((Acme.Protoes.SC_Activity_MatualRefreshDailyQuest)value, source);
				case 159:
					return Read((Acme.Protoes.SC_Activity_UseCDKey)value, source);
				case 160:
					return Read((Acme.Protoes.SC_Arena_GetSeasonData)value, source);
				case 161:
					return Read((Acme.Protoes.SC_Box_OpenBox)value, source);
				case 162:
					return Read((Acme.Protoes.SC_Card_CompCard)value, source);
				case 163:
					return Read((Acme.Protoes.SC_Card_DecompCard)value, source);
				case 164:
					return Read((Acme.Protoes.SC_Card_UpgradeCard)value, source);
				case 165:
					return Read((Acme.Protoes.SC_CardCase_DnCase)value, source);
				case 166:
					return Read((Acme.Protoes.SC_CardCase_GetCardCase)value, source);
				case 167:
					return Read((Acme.Protoes.SC_CardCase_UpCase)value, source);
				case 168:
					return Read((Acme.Protoes.SC_Conference_ApplyForEnter)value, source);
				case 169:
					return Read((Acme.Protoes.SC_Conference_ApproveApply)value, source);
				case 170:
					return Read((Acme.Protoes.SC_Conference_Create)value, source);
				case 171:
					return Read((Acme.Protoes.SC_Conference_Demote)value, source);
				case 172:
					return Read((Acme.Protoes.SC_Conference_Destory)value, source);
				case 173:
					return Read((Acme.Protoes.SC_Conference_Exit)value, source);
				case 174:
					return Read((Acme.Protoes.SC_Conference_GetApplyerList)value, source);
				case 175:
					return Read((Acme.Protoes.SC_Conference_GetMember)value, source);
				case 176:
					return Read((Acme.Protoes.SC_Conference_GetMembers)value, source);
				case 177:
					return Read((Acme.Protoes.SC_Conference_GetMyConferenceData)value, source);
				case 178:
					return Read((Acme.Protoes.SC_Conference_ModiAnnouncement)value, source);
				case 179:
					return Read((Acme.Protoes.SC_Conference_ModiHeadIcon)value, source);
				case 180:
					return Read((Acme.Protoes.SC_Conference_Promote)value, source);
				case 181:
					return Read((Acme.Protoes.SC_Conference_RefuseApply)value, source);
				case 182:
					return Read((Acme.Protoes.SC_Conference_SearchConferences)value, source);
				case 183:
					return Read((Acme.Protoes.SC_Conference_SomeoneApplied)value, source);
				case 184:
					return Read((Acme.Protoes.SC_Conference_VoidMember)value, source);
				case 185:
					return Read((Acme.Protoes.SC_Friend_AddFriendByOneSide)value, source);
				case 186:
					return Read((Acme.Protoes.SC_Friend_ApplyFriend)value, source);
				case 187:
					return Read((Acme.Protoes.SC_Friend_ApproveApply)value, source);
				case 188:
					return Read((Acme.Protoes.SC_Friend_ApproveInvition)value, source);
				case 189:
					return Read((Acme.Protoes.SC_Friend_BeApproved)value, source);
				case 190:
					return Read((Acme.Protoes.SC_Friend_BeRefused)value, source);
				case 191:
					return Read((Acme.Protoes.SC_Friend_CancleInvite)value, source);
				case 192:
					return Read((Acme.Protoes.SC_Friend_GetFriend)value, source);
				case 193:
					return Read((Acme.Protoes.SC_Friend_GetFriendList)value, source);
				case 194:
					return Read((Acme.Protoes.SC_Friend_GetFriendsStatus)value, source);
				case 195:
					return Read((Acme.Protoes.SC_Friend_InviteFriendPK)value, source);
				case 196:
					return Read((Acme.Protoes.SC_Friend_InvitionIsRefused)value, source);
				case 197:
					return Read((Acme.Protoes.SC_Friend_RcvInvition)value, source);
				case 198:
					return Read((Acme.Protoes.SC_Friend_RefuseApply)value, source);
				case 199:
					return Read((Acme.Protoes.SC_Friend_RefuseInvition)value, source);
				case 200:
					return Read((Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide)value, source);
				case 201:
					return Read((Acme.Protoes.SC_Friend_RemoveFriendByOneSide)value, source);
				case 202:
					return Read((Acme.Protoes.SC_Item_GetAllItems)value, source);
				case 203:
					return Read((Acme.Protoes.SC_Item_GetItem)value, source);
				case 204:
					return Read((Acme.Protoes.SC_Item_GetItemsByType)value, source);
				case 205:
					return Read((Acme.Protoes.SC_Item_UpdateItems)value, source);
				case 206:
					return Read((Acme.Protoes.SC_Lobby_BroadcastMsg)value, source);
				case 207:
					return Read((Acme.Protoes.SC_Lobby_EnterLobby)value, source);
				case 208:
					return Read((Acme.Protoes.SC_Lobby_ExitLobby)value, source);
				// The three FightGG types at 209 through 211 sit inside the SC_Lobby_ run. Because
				// of them, Lobby replies span 206 to 212, while Lobby requests span only 78 to 81.
				case 209:
					return Read((Acme.Protoes.SC_Lobby_FightGG_Arena)value, source);
				case 210:
					return Read((Acme.Protoes.SC_Lobby_FightGG_FriendPK)value, source);
				case 211:
					return Read((Acme.Protoes.SC_Lobby_FightGG_Tower)value, source);
				case 212:
					return Read((Acme.Protoes.SC_Lobby_GetDeskData)value, source);
				case 213:
					return Read((Acme.Protoes.SC_Mail_ExtractAll)value, source);
				case 214:
					return Read((Acme.Protoes.SC_Mail_ExtractAttachment)value, source);
				case 215:
					return Read((Acme.Protoes.SC_Mail_GetMailData)value, source);
				case 216:
					return Read((Acme.Protoes.SC_Mail_GetMailList)value, source);
				case 217:
					return Read((Acme.Protoes.SC_Mail_GetUnReadMailCnt)value, source);
				case 218:
					return Read((Acme.Protoes.SC_Mail_LockMail)value, source);
				case 219:
					return Read((Acme.Protoes.SC_Mail_RcvNewMails)value, source);
				case 220:
					return Read((Acme.Protoes.SC_Mail_RemoveMails)value, source);
				case 221:
					return Read((Acme.Protoes.SC_Mail_SendMail)value, source);
				case 222:
					return Read((Acme.Protoes.SC_Mail_UnlockMail)value, source);
				case 223:
					return Read((Acme.Protoes.SC_Misc_GetServerTime)value, source);
				case 224:
					return Read((Acme.Protoes.SC_Player_CreatePlayer)value, source);
				case 225:
					return Read((Acme.Protoes.SC_Player_ErrOccured)value, source);
				case 226:
					return Read((Acme.Protoes.SC_Player_GetAllData)value, source);
				case 227:
					return Read((Acme.Protoes.SC_Player_GetPlayer)value, source);
				case 228:
					return Read((Acme.Protoes.SC_Player_GetPlayerStatus)value, source);
				case 229:
					return Read((Acme.Protoes.SC_Player_ModiHeadId)value, source);
				case 230:
					return Read((Acme.Protoes.SC_Player_ModiNickName)value, source);
				case 231:
					return Read((Acme.Protoes.SC_Player_SearchPlayer)value, source);
				case 232:
					return Read((Acme.Protoes.SC_Player_SelectPlayer)value, source);
				case 233:
					return Read((Acme.Protoes.SC_Player_Upgrade)value, source);
				case 234:
					return Read((Acme.Protoes.SC_Rank_GetCupRankList)value, source);
				case 235:
					return Read((Acme.Protoes.SC_RemoteStorage_GetElem)value, source);
				case 236:
					return Read((Acme.Protoes.SC_RemoteStorage_GetList)value, source);
				case 237:
					return Read((Acme.Protoes.SC_RemoteStorage_SaveElem)value, source);
				case 238:
					return Read((Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList)value, source);
				case 239:
					return Read((Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList)value, source);
				case 240:
					return Read((Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList)value, source);
				// Key 241 is the ShortMsg reply with no CS_ partner. SC_ShortMsg_SendShortMsg
				// therefore lands at 242, while CS_ShortMsg_SendShortMsg is at 108.
				case 241:
					return Read((Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs)value, source);
				case 242:
					return Read((Acme.Protoes.SC_ShortMsg_SendShortMsg)value, source);
				case 243:
					return Read((Acme.Protoes.SC_Store_Buy)value, source);
				case 244:
					return Read((Acme.Protoes.SC_Store_GetCommonGoodsList)value, source);
				case 245:
					return Read((Acme.Protoes.SC_Store_GetOrderId)value, source);
				case 246:
					return Read((Acme.Protoes.SC_Store_GetRefreshedGoodsList)value, source);
				case 247:
					return Read((Acme.Protoes.SC_TimeRef_GetTimeRefElem)value, source);
				case 248:
					return Read((Acme.Protoes.SC_TimeRef_GetTimeRefElemList)value, source);
				case 249:
					return Read((Acme.Protoes.SC_User_ValidateToken)value, source);
				// Key 250 follows the SC_ block directly. It is the last typed read before the
				// final ReadBoxed_ helper at 251.
				case 250:
					return Read((Acme.Protoes.SeaterFResult)value, source);
				case 251:
					return ReadBoxed_ShortMsg_Channel(value, source);
				case 252:
					return Read((Acme.Protoes.ShortMsg_ExtData)value, source);
				case 253:
					return Read((Acme.Protoes.ShortMsg_ShortMsgData)value, source);
				case 254:
					return Read((Acme.Protoes.Store_GoodsData)value, source);
				// Keys 252 through 261 are typed reads again. They run to the end of the switch
				// with no further helper calls.
				case 255:
					return Read((Acme.Protoes.Sys_ByteMsgData)value, source);
				case 256:
					return Read((Acme.Protoes.TC)value, source);
				case 257:
					return Read((Acme.Protoes.TCJ)value, source);
				case 258:
					return Read((Acme.Protoes.TCO)value, source);
				case 259:
					return Read((Acme.Protoes.TimeRef_TimeRefElemData)value, source);
				case 260:
					return Read((Acme.Protoes.TLP)value, source);
				// Key 261 is the highest key listed. A new type at the end would take case 262. A
				// type inserted anywhere else would need every later case number moved up by one,
				// and each moved number must stay with its reader call. A number with no case
				// would reach the return null below instead of being read.
				case 261:
					return Read((Acme.Protoes.User_PlayerInfo)value, source);
			}
			// This line is reached only when no case matches, which means a key below 0 or above
			// 261. For example, key 262 or key -1 returns null here without throwing and without
			// reading anything from source.
			return null;
		}
	}
}

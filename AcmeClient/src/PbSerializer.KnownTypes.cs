/*
 * Builds a lookup from each listed type to a fixed integer, stored in the knownTypes field of this
 * protobuf-net TypeModel subclass. The static constructor fills the table with 262 entries
 * numbered 0 through 261 with no gaps, and each number belongs to exactly one type. The runtime
 * runs a static constructor before the class is first used, so any member of PbSerializer that
 * reads knownTypes sees it fully populated without a separate set-up call. Each number is the
 * position of its Add call in this list and carries nothing else about the type.
 */
using System;
using System.Collections.Generic;

namespace Acme.Client
{
	public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// The runtime runs this at most once per application domain, on first use of PbSerializer,
		/// and makes concurrent first callers wait, so the table needs no locking while it is
		/// built. If any Add throws, for example on a type listed twice, the error surfaces as a
		/// TypeInitializationException and the class stays unusable for the rest of the application
		/// domain's life, so every edit to this list must keep each type unique.
		/// </summary>
		static PbSerializer()
		{
			// The capacity of 262 equals the number of Add calls below (keys 0 through 261), so
			// the dictionary never grows while it is filled. Adding a type without raising this
			// number costs one internal resize, not a failure.
			knownTypes = new Dictionary<Type, int>(262);
			// Keys are assigned by position: the first Add gets 0 and each later line gets one
			// more. Inserting a type anywhere but the end shifts the number of every type after
			// it. For example, a new entry placed here would move Ana_Summoner to 1 and
			// User_PlayerInfo from 261 to 262, so any number kept from before the edit would then
			// name a different type.
			knownTypes.Add(typeof(Acme.Protoes.Ana_Summoner), 0);
			// A nested type is registered as its own entry with its own number.
			// Ana_Summoner.AnaElem_UsedCard gets 1 while its containing type Ana_Summoner gets 0,
			// so an entry for an outer type does not cover the types declared inside it.
			knownTypes.Add(typeof(Acme.Protoes.Ana_Summoner.AnaElem_UsedCard), 1);
			knownTypes.Add(typeof(Acme.Protoes.CardCase_CardCaseElem), 2);
			// The CF_ entries hold 3 through 7, five consecutive numbers between the nested type
			// at 2 and CG_Sys_Heartbeat at 8.
			knownTypes.Add(typeof(Acme.Protoes.CF_Fight_CfmStartFight), 3);
			knownTypes.Add(typeof(Acme.Protoes.CF_Fight_SacrificeCard), 4);
			knownTypes.Add(typeof(Acme.Protoes.CF_Fight_SacrificeCha), 5);
			knownTypes.Add(typeof(Acme.Protoes.CF_Fight_UseComsumeCard), 6);
			knownTypes.Add(typeof(Acme.Protoes.CF_Fight_UseMonsterCard), 7);
			knownTypes.Add(typeof(Acme.Protoes.CG_Sys_Heartbeat), 8);
			// The CMD_ entries run from 9 here through 28 at CMD_User, twenty consecutive numbers
			// with nothing else between them.
			knownTypes.Add(typeof(Acme.Protoes.CMD_Activity), 9);
			knownTypes.Add(typeof(Acme.Protoes.CMD_Arena), 10);
			knownTypes.Add(typeof(Acme.Protoes.CMD_Box), 11);
			knownTypes.Add(typeof(Acme.Protoes.CMD_Card), 12);
			knownTypes.Add(typeof(Acme.Protoes.CMD_CardCase), 13);
			knownTypes.Add(typeof(Acme.Protoes.CMD_CG), 14);
			knownTypes.Add(typeof(Acme.Protoes.CMD_Conference), 15);
			knownTypes.Add(typeof(Acme.Protoes.CMD_Fight), 16);
			knownTypes.Add(typeof(Acme.Protoes.CMD_Friend), 17);
			knownTypes.Add(typeof(Acme.Protoes.CMD_Item), 18);
			knownTypes.Add(typeof(Acme.Protoes.CMD_Lobby), 19);
			knownTypes.Add(typeof(Acme.Protoes.CMD_Mail), 20);
			knownTypes.Add(typeof(Acme.Protoes.CMD_Misc), 21);
			knownTypes.Add(typeof(Acme.Protoes.CMD_Player), 22);
			knownTypes.Add(typeof(Acme.Protoes.CMD_Rank), 23);
			knownTypes.Add(typeof(Acme.Protoes.CMD_RemoteStorage), 24);
			knownTypes.Add(typeof(Acme.Protoes.CMD_ShortMsg), 25);
			knownTypes.Add(typeof(Acme.Protoes.CMD_Store), 26);
			knownTypes.Add(typeof(Acme.Protoes.CMD_TimeRef), 27);
			knownTypes.Add(typeof(Acme.Protoes.CMD_User), 28);
			knownTypes.Add(typeof(Acme.Protoes.Conference_ConferenceData), 29);
			knownTypes.Add(typeof(Acme.Protoes.Conference_ConferenceMember), 30);
			knownTypes.Add(typeof(Acme.Protoes.Conference_Honor), 31);
			// The CS_ block spans 32 (CS_Activity_Checkin) through 115 (CS_User_ValidateToken), 84
			// entries in a row.
			knownTypes.Add(typeof(Acme.Protoes.CS_Activity_Checkin), 32);
			knownTypes.Add(typeof(Acme.Protoes.CS_Activity_FinishDailyQuest), 33);
			knownTypes.Add(typeof(Acme.Protoes.CS_Activity_GetDailyQuest), 34);
			knownTypes.Add(typeof(Acme.Protoes.CS_Activity_MatualRefreshDailyQuest), 35);
			knownTypes.Add(typeof(Acme.Protoes.CS_Activity_UseCDKey), 36);
			knownTypes.Add(typeof(Acme.Protoes.CS_Arena_GetSeasonData), 37);
			knownTypes.Add(typeof(Acme.Protoes.CS_Box_OpenBox), 38);
			knownTypes.Add(typeof(Acme.Protoes.CS_Card_CompCard), 39);
			knownTypes.Add(typeof(Acme.Protoes.CS_Card_DecompCard), 40);
			// CS_Card_ReadCard has no SC_ entry with the same suffix, so the distance between
			// matching CS_ and SC_ entries is not fixed. CS_Box_OpenBox 38 and SC_Box_OpenBox 161
			// differ by 123, but CS_Card_UpgradeCard 42 and SC_Card_UpgradeCard 164 differ by only
			// 122. One key cannot be computed from its partner by a constant offset.
			knownTypes.Add(typeof(Acme.Protoes.CS_Card_ReadCard), 41);
			knownTypes.Add(typeof(Acme.Protoes.CS_Card_UpgradeCard), 42);
			knownTypes.Add(typeof(Acme.Protoes.CS_CardCase_DnCase), 43);
			knownTypes.Add(typeof(Acme.Protoes.CS_CardCase_GetCardCase), 44);
			knownTypes.Add(typeof(Acme.Protoes.CS_CardCase_UpCase), 45);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_ApplyForEnter), 46);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_ApproveApply), 47);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_Create), 48);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_Demote), 49);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_Destory), 50);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_Exit), 51);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_GetApplyerList), 52);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_GetMember), 53);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_GetMembers), 54);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_GetMyConferenceData), 55);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_ModiAnnouncement), 56);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_ModiHeadIcon), 57);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_Promote), 58);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_RefuseApply), 59);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_SearchConferences), 60);
			knownTypes.Add(typeof(Acme.Protoes.CS_Conference_VoidMember), 61);
			knownTypes.Add(typeof(Acme.Protoes.CS_Friend_AddFriendByOneSide), 62);
			knownTypes.Add(typeof(Acme.Protoes.CS_Friend_ApplyFriend), 63);
			knownTypes.Add(typeof(Acme.Protoes.CS_Friend_ApproveApply), 64);
			knownTypes.Add(typeof(Acme.Protoes.CS_Friend_ApproveInvition), 65);
			knownTypes.Add(typeof(Acme.Protoes.CS_Friend_CancleInvite), 66);
			knownTypes.Add(typeof(Acme.Protoes.CS_Friend_GetFriend), 67);
			knownTypes.Add(typeof(Acme.Protoes.CS_Friend_GetFriendList), 68);
			knownTypes.Add(typeof(Acme.Protoes.CS_Friend_GetFriendsStatus), 69);
			knownTypes.Add(typeof(Acme.Protoes.CS_Friend_InviteFriendPK), 70);
			knownTypes.Add(typeof(Acme.Protoes.CS_Friend_RefuseApply), 71);
			knownTypes.Add(typeof(Acme.Protoes.CS_Friend_RefuseInvition), 72);
			knownTypes.Add(typeof(Acme.Protoes.CS_Friend_RemoveFriendByDoubleSide), 73);
			knownTypes.Add(typeof(Acme.Protoes.CS_Friend_RemoveFriendByOneSide), 74);
			knownTypes.Add(typeof(Acme.Protoes.CS_Item_GetAllItems), 75);
			knownTypes.Add(typeof(Acme.Protoes.CS_Item_GetItem), 76);
			knownTypes.Add(typeof(Acme.Protoes.CS_Item_GetItemsByType), 77);
			knownTypes.Add(typeof(Acme.Protoes.CS_Lobby_BroadcastMsg), 78);
			knownTypes.Add(typeof(Acme.Protoes.CS_Lobby_EnterLobby), 79);
			knownTypes.Add(typeof(Acme.Protoes.CS_Lobby_ExitLobby), 80);
			knownTypes.Add(typeof(Acme.Protoes.CS_Lobby_GetDeskData), 81);
			knownTypes.Add(typeof(Acme.Protoes.CS_Mail_ExtractAll), 82);
			knownTypes.Add(typeof(Acme.Protoes.CS_Mail_ExtractAttachment), 83);
			knownTypes.Add(typeof(Acme.Protoes.CS_Mail_GetMailData), 84);
			knownTypes.Add(typeof(Acme.Protoes.CS_Mail_GetMailList), 85);
			knownTypes.Add(typeof(Acme.Protoes.CS_Mail_GetUnReadMailCnt), 86);
			knownTypes.Add(typeof(Acme.Protoes.CS_Mail_LockMail), 87);
			knownTypes.Add(typeof(Acme.Protoes.CS_Mail_Readed), 88);
			knownTypes.Add(typeof(Acme.Protoes.CS_Mail_RemoveMails), 89);
			knownTypes.Add(typeof(Acme.Protoes.CS_Mail_SendMail), 90);
			knownTypes.Add(typeof(Acme.Protoes.CS_Mail_UnlockMail), 91);
			knownTypes.Add(typeof(Acme.Protoes.CS_Misc_GetServerTime), 92);
			knownTypes.Add(typeof(Acme.Protoes.CS_Player_CreatePlayer), 93);
			knownTypes.Add(typeof(Acme.Protoes.CS_Player_GetAllData), 94);
			knownTypes.Add(typeof(Acme.Protoes.CS_Player_GetPlayer), 95);
			knownTypes.Add(typeof(Acme.Protoes.CS_Player_GetPlayerStatus), 96);
			knownTypes.Add(typeof(Acme.Protoes.CS_Player_ModiHeadId), 97);
			knownTypes.Add(typeof(Acme.Protoes.CS_Player_ModiNickName), 98);
			knownTypes.Add(typeof(Acme.Protoes.CS_Player_SearchPlayer), 99);
			knownTypes.Add(typeof(Acme.Protoes.CS_Player_SelectPlayer), 100);
			knownTypes.Add(typeof(Acme.Protoes.CS_Rank_GetCupRankList), 101);
			knownTypes.Add(typeof(Acme.Protoes.CS_RemoteStorage_GetElem), 102);
			knownTypes.Add(typeof(Acme.Protoes.CS_RemoteStorage_GetList), 103);
			knownTypes.Add(typeof(Acme.Protoes.CS_RemoteStorage_SaveElem), 104);
			knownTypes.Add(typeof(Acme.Protoes.CS_ShortMsg_GetConferenceShortMsgList), 105);
			knownTypes.Add(typeof(Acme.Protoes.CS_ShortMsg_GetGlobalShortMsgList), 106);
			knownTypes.Add(typeof(Acme.Protoes.CS_ShortMsg_GetPersonalShortMsgList), 107);
			knownTypes.Add(typeof(Acme.Protoes.CS_ShortMsg_SendShortMsg), 108);
			knownTypes.Add(typeof(Acme.Protoes.CS_Store_Buy), 109);
			knownTypes.Add(typeof(Acme.Protoes.CS_Store_GetCommonGoodsList), 110);
			knownTypes.Add(typeof(Acme.Protoes.CS_Store_GetOrderId), 111);
			knownTypes.Add(typeof(Acme.Protoes.CS_Store_GetRefreshedGoodsList), 112);
			knownTypes.Add(typeof(Acme.Protoes.CS_TimeRef_GetTimeRefElem), 113);
			knownTypes.Add(typeof(Acme.Protoes.CS_TimeRef_GetTimeRefElemList), 114);
			knownTypes.Add(typeof(Acme.Protoes.CS_User_ValidateToken), 115);
			// EC, ECE, ECJ, ECO and ECR take 116 through 120, directly after the CS_ block, and
			// are numbered by the same position rule as every other entry.
			knownTypes.Add(typeof(Acme.Protoes.EC), 116);
			knownTypes.Add(typeof(Acme.Protoes.ECE), 117);
			knownTypes.Add(typeof(Acme.Protoes.ECJ), 118);
			knownTypes.Add(typeof(Acme.Protoes.ECO), 119);
			knownTypes.Add(typeof(Acme.Protoes.ECR), 120);
			// The FC_ block holds 121 through 127, seven entries against the five CF_ entries at 3
			// through 7. FC_Fight_HeatBeat at 122 and FC_Fight_Initialize at 123 have no CF_
			// counterpart, so the two blocks do not line up one to one: FC_Fight_SacrificeCard is
			// 124 while CF_Fight_SacrificeCard is 4.
			knownTypes.Add(typeof(Acme.Protoes.FC_Fight_CfmStartFight), 121);
			knownTypes.Add(typeof(Acme.Protoes.FC_Fight_HeatBeat), 122);
			knownTypes.Add(typeof(Acme.Protoes.FC_Fight_Initialize), 123);
			knownTypes.Add(typeof(Acme.Protoes.FC_Fight_SacrificeCard), 124);
			knownTypes.Add(typeof(Acme.Protoes.FC_Fight_SacrificeCha), 125);
			knownTypes.Add(typeof(Acme.Protoes.FC_Fight_UseComsumeCard), 126);
			knownTypes.Add(typeof(Acme.Protoes.FC_Fight_UseMonsterCard), 127);
			knownTypes.Add(typeof(Acme.Protoes.Fight_AbiElem), 128);
			knownTypes.Add(typeof(Acme.Protoes.Fight_CabalaData), 129);
			knownTypes.Add(typeof(Acme.Protoes.Fight_CabaValOrgExObj), 130);
			// Fight_CabaValOrgExObj.ExpiredVal at 131 is, like the nested type at 1, keyed apart
			// from its containing type, which holds 130 on the line above.
			knownTypes.Add(typeof(Acme.Protoes.Fight_CabaValOrgExObj.ExpiredVal), 131);
			knownTypes.Add(typeof(Acme.Protoes.Fight_CardData), 132);
			knownTypes.Add(typeof(Acme.Protoes.Fight_ChaData), 133);
			knownTypes.Add(typeof(Acme.Protoes.Fight_ChaHp), 134);
			knownTypes.Add(typeof(Acme.Protoes.Fight_FeeData), 135);
			knownTypes.Add(typeof(Acme.Protoes.Fight_GameData), 136);
			knownTypes.Add(typeof(Acme.Protoes.Fight_ManagedRandom), 137);
			knownTypes.Add(typeof(Acme.Protoes.Fight_SummonerData), 138);
			knownTypes.Add(typeof(Acme.Protoes.Friend_FriendData), 139);
			knownTypes.Add(typeof(Acme.Protoes.Friend_FriendGroup), 140);
			knownTypes.Add(typeof(Acme.Protoes.GC_Sys_BroadCastToClient), 141);
			knownTypes.Add(typeof(Acme.Protoes.GC_Sys_ReadyToDisconnectClient), 142);
			knownTypes.Add(typeof(Acme.Protoes.ItemSrcType), 143);
			knownTypes.Add(typeof(Acme.Protoes.KeyVal), 144);
			knownTypes.Add(typeof(Acme.Protoes.Lobby_DeskData), 145);
			knownTypes.Add(typeof(Acme.Protoes.Lobby_LobbyPattern), 146);
			knownTypes.Add(typeof(Acme.Protoes.Lobby_SeaterInfo), 147);
			knownTypes.Add(typeof(Acme.Protoes.Mail_MailData), 148);
			knownTypes.Add(typeof(Acme.Protoes.Mail_MailStatus), 149);
			knownTypes.Add(typeof(Acme.Protoes.Mail_MailType), 150);
			knownTypes.Add(typeof(Acme.Protoes.MonserterCardItem), 151);
			knownTypes.Add(typeof(Acme.Protoes.Player_PlayerData), 152);
			knownTypes.Add(typeof(Acme.Protoes.PlayerStatus), 153);
			knownTypes.Add(typeof(Acme.Protoes.RankElem), 154);
			// The SC_ block runs from 155 here to 249 at SC_User_ValidateToken, 95 entries, eleven
			// more than the CS_ block. Its extra entries have no CS_ partner, such as
			// SC_Conference_SomeoneApplied, SC_Friend_BeApproved, SC_Item_UpdateItems and
			// SC_Mail_RcvNewMails.
			knownTypes.Add(typeof(Acme.Protoes.SC_Activity_Checkin), 155);
			knownTypes.Add(typeof(Acme.Protoes.SC_Activity_FinishDailyQuest), 156);
			knownTypes.Add(typeof(Acme.Protoes.SC_Activity_GetDailyQuest), 157);
			knownTypes.Add(typeof(Acme.Protoes.SC_Activity_MatualRefreshDailyQuest), 158);
			knownTypes.Add(typeof(Acme.Protoes.SC_Activity_UseCDKey), 159);
			knownTypes.Add(typeof(Acme.Protoes.SC_Arena_GetSeasonData), 160);
			knownTypes.Add(typeof(Acme.Protoes.SC_Box_OpenBox), 161);
			knownTypes.Add(typeof(Acme.Protoes.SC_Card_CompCard), 162);
			knownTypes.Add(typeof(Acme.Protoes.SC_Card_DecompCard), 163);
			knownTypes.Add(typeof(Acme.Protoes.SC_Card_UpgradeCard), 164);
			knownTypes.Add(typeof(Acme.Protoes.SC_CardCase_DnCase), 165);
			knownTypes.Add(typeof(Acme.Protoes.SC_CardCase_GetCardCase), 166);
			knownTypes.Add(typeof(Acme.Protoes.SC_CardCase_UpCase), 167);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_ApplyForEnter), 168);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_ApproveApply), 169);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_Create), 170);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_Demote), 171);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_Destory), 172);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_Exit), 173);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_GetApplyerList), 174);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_GetMember), 175);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_GetMembers), 176);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_GetMyConferenceData), 177);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_ModiAnnouncement), 178);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_ModiHeadIcon), 179);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_Promote), 180);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_RefuseApply), 181);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_SearchConferences), 182);
			// This entry has no CS_ counterpart, so the gap between partner entries widens after
			// it. SC_Conference_ApplyForEnter 168 minus CS_Conference_ApplyForEnter 46 is 122.
			// SC_Conference_VoidMember 184 minus CS_Conference_VoidMember 61 is 123.
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_SomeoneApplied), 183);
			knownTypes.Add(typeof(Acme.Protoes.SC_Conference_VoidMember), 184);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_AddFriendByOneSide), 185);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_ApplyFriend), 186);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_ApproveApply), 187);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_ApproveInvition), 188);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_BeApproved), 189);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_BeRefused), 190);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_CancleInvite), 191);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_GetFriend), 192);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_GetFriendList), 193);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_GetFriendsStatus), 194);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_InviteFriendPK), 195);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_InvitionIsRefused), 196);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_RcvInvition), 197);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_RefuseApply), 198);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_RefuseInvition), 199);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_RemoveFriendByDoubleSide), 200);
			knownTypes.Add(typeof(Acme.Protoes.SC_Friend_RemoveFriendByOneSide), 201);
			knownTypes.Add(typeof(Acme.Protoes.SC_Item_GetAllItems), 202);
			knownTypes.Add(typeof(Acme.Protoes.SC_Item_GetItem), 203);
			knownTypes.Add(typeof(Acme.Protoes.SC_Item_GetItemsByType), 204);
			// SC_Item_UpdateItems at 205 is another entry with no CS_ partner. Removing it would
			// renumber every later line down by one, so SC_Lobby_BroadcastMsg would become 205 and
			// SC_User_ValidateToken 248.
			knownTypes.Add(typeof(Acme.Protoes.SC_Item_UpdateItems), 205);
			knownTypes.Add(typeof(Acme.Protoes.SC_Lobby_BroadcastMsg), 206);
			knownTypes.Add(typeof(Acme.Protoes.SC_Lobby_EnterLobby), 207);
			knownTypes.Add(typeof(Acme.Protoes.SC_Lobby_ExitLobby), 208);
			// The three SC_Lobby_FightGG_ entries, 209 through 211, have no CS_ partner and sit in
			// name order between SC_Lobby_ExitLobby at 208 and SC_Lobby_GetDeskData at 212.
			knownTypes.Add(typeof(Acme.Protoes.SC_Lobby_FightGG_Arena), 209);
			knownTypes.Add(typeof(Acme.Protoes.SC_Lobby_FightGG_FriendPK), 210);
			knownTypes.Add(typeof(Acme.Protoes.SC_Lobby_FightGG_Tower), 211);
			knownTypes.Add(typeof(Acme.Protoes.SC_Lobby_GetDeskData), 212);
			knownTypes.Add(typeof(Acme.Protoes.SC_Mail_ExtractAll), 213);
			knownTypes.Add(typeof(Acme.Protoes.SC_Mail_ExtractAttachment), 214);
			knownTypes.Add(typeof(Acme.Protoes.SC_Mail_GetMailData), 215);
			knownTypes.Add(typeof(Acme.Protoes.SC_Mail_GetMailList), 216);
			knownTypes.Add(typeof(Acme.Protoes.SC_Mail_GetUnReadMailCnt), 217);
			knownTypes.Add(typeof(Acme.Protoes.SC_Mail_LockMail), 218);
			knownTypes.Add(typeof(Acme.Protoes.SC_Mail_RcvNewMails), 219);
			knownTypes.Add(typeof(Acme.Protoes.SC_Mail_RemoveMails), 220);
			knownTypes.Add(typeof(Acme.Protoes.SC_Mail_SendMail), 221);
			knownTypes.Add(typeof(Acme.Protoes.SC_Mail_UnlockMail), 222);
			knownTypes.Add(typeof(Acme.Protoes.SC_Misc_GetServerTime), 223);
			knownTypes.Add(typeof(Acme.Protoes.SC_Player_CreatePlayer), 224);
			knownTypes.Add(typeof(Acme.Protoes.SC_Player_ErrOccured), 225);
			knownTypes.Add(typeof(Acme.Protoes.SC_Player_GetAllData), 226);
			knownTypes.Add(typeof(Acme.Protoes.SC_Player_GetPlayer), 227);
			knownTypes.Add(typeof(Acme.Protoes.SC_Player_GetPlayerStatus), 228);
			knownTypes.Add(typeof(Acme.Protoes.SC_Player_ModiHeadId), 229);
			knownTypes.Add(typeof(Acme.Protoes.SC_Player_ModiNickName), 230);
			knownTypes.Add(typeof(Acme.Protoes.SC_Player_SearchPlayer), 231);
			knownTypes.Add(typeof(Acme.Protoes.SC_Player_SelectPlayer), 232);
			knownTypes.Add(typeof(Acme.Protoes.SC_Player_Upgrade), 233);
			knownTypes.Add(typeof(Acme.Protoes.SC_Rank_GetCupRankList), 234);
			knownTypes.Add(typeof(Acme.Protoes.SC_RemoteStorage_GetElem), 235);
			knownTypes.Add(typeof(Acme.Protoes.SC_RemoteStorage_GetList), 236);
			knownTypes.Add(typeof(Acme.Protoes.SC_RemoteStorage_SaveElem), 237);
			knownTypes.Add(typeof(Acme.Protoes.SC_ShortMsg_GetConferenceShortMsgList), 238);
			knownTypes.Add(typeof(Acme.Protoes.SC_ShortMsg_GetGlobalShortMsgList), 239);
			knownTypes.Add(typeof(Acme.Protoes.SC_ShortMsg_GetPersonalShortMsgList), 240);
			// SC_ShortMsg_RcvNewShortMsgs at 241 is placed by name among the other SC_ShortMsg_
			// entries, not at the end of the block. Its presence pushes SC_ShortMsg_SendShortMsg
			// to 242 and everything after it up by one.
			knownTypes.Add(typeof(Acme.Protoes.SC_ShortMsg_RcvNewShortMsgs), 241);
			knownTypes.Add(typeof(Acme.Protoes.SC_ShortMsg_SendShortMsg), 242);
			knownTypes.Add(typeof(Acme.Protoes.SC_Store_Buy), 243);
			knownTypes.Add(typeof(Acme.Protoes.SC_Store_GetCommonGoodsList), 244);
			knownTypes.Add(typeof(Acme.Protoes.SC_Store_GetOrderId), 245);
			knownTypes.Add(typeof(Acme.Protoes.SC_Store_GetRefreshedGoodsList), 246);
			knownTypes.Add(typeof(Acme.Protoes.SC_TimeRef_GetTimeRefElem), 247);
			knownTypes.Add(typeof(Acme.Protoes.SC_TimeRef_GetTimeRefElemList), 248);
			knownTypes.Add(typeof(Acme.Protoes.SC_User_ValidateToken), 249);
			knownTypes.Add(typeof(Acme.Protoes.SeaterFResult), 250);
			knownTypes.Add(typeof(Acme.Protoes.ShortMsg_Channel), 251);
			knownTypes.Add(typeof(Acme.Protoes.ShortMsg_ExtData), 252);
			knownTypes.Add(typeof(Acme.Protoes.ShortMsg_ShortMsgData), 253);
			knownTypes.Add(typeof(Acme.Protoes.Store_GoodsData), 254);
			knownTypes.Add(typeof(Acme.Protoes.Sys_ByteMsgData), 255);
			// TC, TCJ and TCO take 256 through 258, and TLP takes 260 with TimeRef_TimeRefElemData
			// at 259 in between. Short names sit wherever the list order puts them rather than
			// forming their own range.
			knownTypes.Add(typeof(Acme.Protoes.TC), 256);
			knownTypes.Add(typeof(Acme.Protoes.TCJ), 257);
			knownTypes.Add(typeof(Acme.Protoes.TCO), 258);
			knownTypes.Add(typeof(Acme.Protoes.TimeRef_TimeRefElemData), 259);
			knownTypes.Add(typeof(Acme.Protoes.TLP), 260);
			// This last entry closes the range at 261. A type appended after it would get 262 and
			// leave every existing number unchanged; that is the only place where an addition
			// keeps all earlier keys intact, provided the capacity on the first line is also
			// raised to keep it equal to the entry count.
			knownTypes.Add(typeof(Acme.Protoes.User_PlayerInfo), 261);
		}
	}
}

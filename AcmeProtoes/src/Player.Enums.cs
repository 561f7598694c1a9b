/*
 * Declares the player presence states and the protobuf-net command numbers for players. The
 * commands cover creating, selecting and fetching players, searching, status queries and changes
 * to head id and nickname. Requests start at 393473, and each reply is its request plus 5898240,
 * as 393473 and 6291713 are for CreatePlayer. Upgrade and ErrOccured are replies that stand alone.
 */
namespace Acme.Protoes
{
	
	[global::ProtoBuf.ProtoContract(Name=@"CMD_Player")]
	public enum CMD_Player
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_CreatePlayer", Value=393473)]
		CMD_CS_Player_CreatePlayer = 393473,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_CreatePlayer", Value=6291713)]
		CMD_SC_Player_CreatePlayer = 6291713,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_SelectPlayer", Value=393474)]
		CMD_CS_Player_SelectPlayer = 393474,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_SelectPlayer", Value=6291714)]
		CMD_SC_Player_SelectPlayer = 6291714,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_GetAllData", Value=393475)]
		CMD_CS_Player_GetAllData = 393475,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_GetAllData", Value=6291715)]
		CMD_SC_Player_GetAllData = 6291715,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_GetPlayer", Value=393476)]
		CMD_CS_Player_GetPlayer = 393476,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_GetPlayer", Value=6291716)]
		CMD_SC_Player_GetPlayer = 6291716,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_SearchPlayer", Value=393477)]
		CMD_CS_Player_SearchPlayer = 393477,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_SearchPlayer", Value=6291717)]
		CMD_SC_Player_SearchPlayer = 6291717,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_GetPlayerStatus", Value=393478)]
		CMD_CS_Player_GetPlayerStatus = 393478,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_GetPlayerStatus", Value=6291718)]
		CMD_SC_Player_GetPlayerStatus = 6291718,
		/// <summary>
		/// Upgrade, 6291719, fills the slot that a request at 393479 would map to, but no CS_
		/// member holds that number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_Upgrade", Value=6291719)]
		CMD_SC_Player_Upgrade = 6291719,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_ModiHeadId", Value=393480)]
		CMD_CS_Player_ModiHeadId = 393480,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_ModiHeadId", Value=6291720)]
		CMD_SC_Player_ModiHeadId = 6291720,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Player_ModiNickName", Value=393481)]
		CMD_CS_Player_ModiNickName = 393481,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_ModiNickName", Value=6291721)]
		CMD_SC_Player_ModiNickName = 6291721,
		/// <summary>
		/// ErrOccured, 6291865, lies well past the other replies. Subtracting 5898240 gives 393625,
		/// which no member uses.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Player_ErrOccured", Value=6291865)]
		CMD_SC_Player_ErrOccured = 6291865
	}
	
	/// <summary>
	/// Statuses step by 10 from Offline at 0, so a PlayerStatus left at its default reads as
	/// Offline. Values in between, such as 15, name no member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"PlayerStatus")]
	public enum PlayerStatus
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"Offline", Value=0)]
		Offline = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"OutLobby", Value=10)]
		OutLobby = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"InLobby", Value=20)]
		InLobby = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"Fighting", Value=30)]
		Fighting = 30
	}
	
}

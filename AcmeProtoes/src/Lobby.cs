/*
 * Declares the lobby command numbers for protobuf-net and the lobby patterns. Entering, exiting,
 * desk data and broadcast each have a request and a reply at the request plus 5898240, such as
 * 398337 and 6296577 for EnterLobby. The three FightGG values are replies only, and their names
 * match three of the Lobby_LobbyPattern members.
 */
namespace Acme.Protoes
{
	
	[global::ProtoBuf.ProtoContract(Name=@"CMD_Lobby")]
	public enum CMD_Lobby
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Lobby_EnterLobby", Value=398337)]
		CMD_CS_Lobby_EnterLobby = 398337,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Lobby_EnterLobby", Value=6296577)]
		CMD_SC_Lobby_EnterLobby = 6296577,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Lobby_ExitLobby", Value=398338)]
		CMD_CS_Lobby_ExitLobby = 398338,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Lobby_ExitLobby", Value=6296578)]
		CMD_SC_Lobby_ExitLobby = 6296578,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Lobby_GetDeskData", Value=398339)]
		CMD_CS_Lobby_GetDeskData = 398339,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Lobby_GetDeskData", Value=6296579)]
		CMD_SC_Lobby_GetDeskData = 6296579,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Lobby_BroadcastMsg", Value=398340)]
		CMD_CS_Lobby_BroadcastMsg = 398340,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Lobby_BroadcastMsg", Value=6296580)]
		CMD_SC_Lobby_BroadcastMsg = 6296580,
		/// <summary>
		/// The FightGG values sit at 6296658 to 6296660, which is 81 to 83 above
		/// SC_Lobby_EnterLobby. No CS_ member maps to them when 5898240 is subtracted.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Lobby_FightGG_Arena", Value=6296658)]
		CMD_SC_Lobby_FightGG_Arena = 6296658,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Lobby_FightGG_Tower", Value=6296659)]
		CMD_SC_Lobby_FightGG_Tower = 6296659,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Lobby_FightGG_FriendPK", Value=6296660)]
		CMD_SC_Lobby_FightGG_FriendPK = 6296660
	}
	
	/// <summary>
	/// No member holds 0, so a Lobby_LobbyPattern at its C# default is a value with no name.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Lobby_LobbyPattern")]
	public enum Lobby_LobbyPattern
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"Arena", Value=1)]
		Arena = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Tower", Value=2)]
		Tower = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"FriendPK", Value=3)]
		FriendPK = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"Guide", Value=4)]
		Guide = 4
	}
	
}

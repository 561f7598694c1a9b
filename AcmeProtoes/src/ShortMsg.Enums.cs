/*
 * Declares the message channels, the conference honor ranks and the protobuf-net command numbers
 * for short messages. The commands fetch personal, conference and global short-message lists and
 * send a message. Each request maps to its reply by adding 5898240, for example 402949 to 6301189
 * for SendShortMsg. RcvNewShortMsgs is a reply with no request.
 */
namespace Acme.Protoes
{
	
	[global::ProtoBuf.ProtoContract(Name=@"CMD_ShortMsg")]
	public enum CMD_ShortMsg
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_ShortMsg_GetPersonalShortMsgList", Value=402945)]
		CMD_CS_ShortMsg_GetPersonalShortMsgList = 402945,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_ShortMsg_GetPersonalShortMsgList", Value=6301185)]
		CMD_SC_ShortMsg_GetPersonalShortMsgList = 6301185,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_ShortMsg_GetConferenceShortMsgList", Value=402946)]
		CMD_CS_ShortMsg_GetConferenceShortMsgList = 402946,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_ShortMsg_GetConferenceShortMsgList", Value=6301186)]
		CMD_SC_ShortMsg_GetConferenceShortMsgList = 6301186,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_ShortMsg_GetGlobalShortMsgList", Value=402947)]
		CMD_CS_ShortMsg_GetGlobalShortMsgList = 402947,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_ShortMsg_GetGlobalShortMsgList", Value=6301187)]
		CMD_SC_ShortMsg_GetGlobalShortMsgList = 6301187,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_ShortMsg_RcvNewShortMsgs", Value=6301188)]
		CMD_SC_ShortMsg_RcvNewShortMsgs = 6301188,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_ShortMsg_SendShortMsg", Value=402949)]
		CMD_CS_ShortMsg_SendShortMsg = 402949,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_ShortMsg_SendShortMsg", Value=6301189)]
		CMD_SC_ShortMsg_SendShortMsg = 6301189
	}
	
	/// <summary>
	/// Channel numbering differs from command order. Global is 2 and Conference is 3, while the
	/// conference list commands come before the global ones.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"ShortMsg_Channel")]
	public enum ShortMsg_Channel
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"Channel_Personal", Value=1)]
		Channel_Personal = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Channel_Global", Value=2)]
		Channel_Global = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"Channel_Conference", Value=3)]
		Channel_Conference = 3
	}
	 
	/// <summary>
	/// Honor values descend from Creator at 11 to Member_Min at 6 in declaration order.
	/// Enum.GetValues sorts by value, so it lists Member_Min first. No member is 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Conference_Honor")]
	public enum Conference_Honor
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"Creator", Value=11)]
		Creator = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"Manager", Value=10)]
		Manager = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"Member_L9", Value=9)]
		Member_L9 = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"Member_L8", Value=8)]
		Member_L8 = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"Member_L7", Value=7)]
		Member_L7 = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"Member_Min", Value=6)]
		Member_Min = 6
	}
	
}

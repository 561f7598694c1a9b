/*
 * Numbers the time-reference list and single-element requests for protobuf-net as 394241 and
 * 394242. Each reply is its request plus 5898240, giving 6292481 and 6292482.
 */
namespace Acme.Protoes
{
	
	[global::ProtoBuf.ProtoContract(Name=@"CMD_TimeRef")]
	public enum CMD_TimeRef
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_TimeRef_GetTimeRefElemList", Value=394241)]
		CMD_CS_TimeRef_GetTimeRefElemList = 394241,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_TimeRef_GetTimeRefElemList", Value=6292481)]
		CMD_SC_TimeRef_GetTimeRefElemList = 6292481,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_TimeRef_GetTimeRefElem", Value=394242)]
		CMD_CS_TimeRef_GetTimeRefElem = 394242,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_TimeRef_GetTimeRefElem", Value=6292482)]
		CMD_SC_TimeRef_GetTimeRefElem = 6292482
	}
	
}

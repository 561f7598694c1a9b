/*
 * Fixes the protobuf-net numbers for the server-time request and its reply. The reply's number is
 * the request's plus 5898240.
 */
namespace Acme.Protoes
{
	
	[global::ProtoBuf.ProtoContract(Name=@"CMD_Misc")]
	public enum CMD_Misc
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Misc_GetServerTime", Value=393985)]
		CMD_CS_Misc_GetServerTime = 393985,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Misc_GetServerTime", Value=6292225)]
		CMD_SC_Misc_GetServerTime = 6292225
	}
	
}

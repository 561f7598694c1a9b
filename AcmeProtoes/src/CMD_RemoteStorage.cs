/*
 * Gives protobuf-net the numbers for three remote-storage exchanges: getting the list, getting one
 * element and saving one element. Each CS_ request value plus 5898240 gives its SC_ reply, for
 * example 394500 to 6292740 for SaveElem.
 */
namespace Acme.Protoes
{
	
	[global::ProtoBuf.ProtoContract(Name=@"CMD_RemoteStorage")]
	public enum CMD_RemoteStorage
	{
		
		/// <summary>
		/// Request values run from 394498 to 394500 with no gaps, and the replies keep the same
		/// order.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_RemoteStorage_GetList", Value=394498)]
		CMD_CS_RemoteStorage_GetList = 394498,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_RemoteStorage_GetList", Value=6292738)]
		CMD_SC_RemoteStorage_GetList = 6292738,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_RemoteStorage_GetElem", Value=394499)]
		CMD_CS_RemoteStorage_GetElem = 394499,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_RemoteStorage_GetElem", Value=6292739)]
		CMD_SC_RemoteStorage_GetElem = 6292739,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_RemoteStorage_SaveElem", Value=394500)]
		CMD_CS_RemoteStorage_SaveElem = 394500,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_RemoteStorage_SaveElem", Value=6292740)]
		CMD_SC_RemoteStorage_SaveElem = 6292740
	}
	
}

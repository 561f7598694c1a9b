/*
 * Fixes the protobuf-net numbers for the cup rank list request and its reply, which differ by
 * 5898240.
 */
namespace Acme.Protoes
{
	
	[global::ProtoBuf.ProtoContract(Name=@"CMD_Rank")]
	public enum CMD_Rank
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Rank_GetCupRankList", Value=394754)]
		CMD_CS_Rank_GetCupRankList = 394754,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Rank_GetCupRankList", Value=6292994)]
		CMD_SC_Rank_GetCupRankList = 6292994
	}
	
}

/*
 * Numbers the token-validation request as 393729 and its reply as 6291969, which is the request
 * plus 5898240.
 */
namespace Acme.Protoes
{
	
	[global::ProtoBuf.ProtoContract(Name=@"CMD_User")]
	public enum CMD_User
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_User_ValidateToken", Value=393729)]
		CMD_CS_User_ValidateToken = 393729,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_User_ValidateToken", Value=6291969)]
		CMD_SC_User_ValidateToken = 6291969
	}
	
}

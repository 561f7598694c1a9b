/*
 * Declares mail status and mail type values and the protobuf-net command numbers for mail. The
 * commands cover listing, reading, removing, sending, locking and unlocking mail, pulling
 * attachments and counting unread mail. Most commands pair a CS_ request with an SC_ reply equal
 * to the request plus 5898240, as 402690 and 6300930 do for GetMailList. RcvNewMails is a reply
 * with no request, and Readed is a request with no reply value in this enum.
 */
namespace Acme.Protoes
{
	
	/// <summary>
	/// Statuses start at 1, so a Mail_MailStatus at its default of 0 names none of Status_UnRead,
	/// Status_Readed or Status_Lucked.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Mail_MailStatus")]
	public enum Mail_MailStatus
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"Status_UnRead", Value=1)]
		Status_UnRead = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Status_Readed", Value=2)]
		Status_Readed = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"Status_Lucked", Value=3)]
		Status_Lucked = 3
	}
	
	/// <summary>
	/// Type values are sparse and large, and MailType_All is the largest at 268435455. Protobuf-net
	/// writes the integer itself, so each name must keep its exact number for both sides to agree.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Mail_MailType")]
	public enum Mail_MailType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"MailType_GM", Value=65537)]
		MailType_GM = 65537,
		[global::ProtoBuf.ProtoEnum(Name=@"MailType_Sys", Value=131071)]
		MailType_Sys = 131071,
		[global::ProtoBuf.ProtoEnum(Name=@"MailType_Friend", Value=196607)]
		MailType_Friend = 196607,
		[global::ProtoBuf.ProtoEnum(Name=@"MailType_All", Value=268435455)]
		MailType_All = 268435455
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"CMD_Mail")]
	public enum CMD_Mail
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_GetMailList", Value=402690)]
		CMD_CS_Mail_GetMailList = 402690,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_GetMailList", Value=6300930)]
		CMD_SC_Mail_GetMailList = 6300930,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_GetMailData", Value=402691)]
		CMD_CS_Mail_GetMailData = 402691,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_GetMailData", Value=6300931)]
		CMD_SC_Mail_GetMailData = 6300931,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_RcvNewMails", Value=6300932)]
		CMD_SC_Mail_RcvNewMails = 6300932,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_RemoveMails", Value=402693)]
		CMD_CS_Mail_RemoveMails = 402693,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_RemoveMails", Value=6300933)]
		CMD_SC_Mail_RemoveMails = 6300933,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_SendMail", Value=402694)]
		CMD_CS_Mail_SendMail = 402694,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_SendMail", Value=6300934)]
		CMD_SC_Mail_SendMail = 6300934,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_LockMail", Value=402695)]
		CMD_CS_Mail_LockMail = 402695,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_LockMail", Value=6300935)]
		CMD_SC_Mail_LockMail = 6300935,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_UnlockMail", Value=402696)]
		CMD_CS_Mail_UnlockMail = 402696,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_UnlockMail", Value=6300936)]
		CMD_SC_Mail_UnlockMail = 6300936,
		/// <summary>
		/// Numbers skip 402698 to 402703 between ExtractAttachment and ExtractAll, but each pair
		/// still differs by 5898240.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_ExtractAttachment", Value=402697)]
		CMD_CS_Mail_ExtractAttachment = 402697,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_ExtractAttachment", Value=6300937)]
		CMD_SC_Mail_ExtractAttachment = 6300937,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_ExtractAll", Value=402704)]
		CMD_CS_Mail_ExtractAll = 402704,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_ExtractAll", Value=6300944)]
		CMD_SC_Mail_ExtractAll = 6300944,
		/// <summary>
		/// CS_Mail_Readed, 402705, has no SC_ counterpart, because 6300945 is not declared here.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_Readed", Value=402705)]
		CMD_CS_Mail_Readed = 402705,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Mail_GetUnReadMailCnt", Value=402706)]
		CMD_CS_Mail_GetUnReadMailCnt = 402706,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Mail_GetUnReadMailCnt", Value=6300946)]
		CMD_SC_Mail_GetUnReadMailCnt = 6300946
	}
	
}

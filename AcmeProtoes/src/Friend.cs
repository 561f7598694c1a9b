/*
 * Declares the friend-group states and the protobuf-net command numbers for the friend list,
 * one-sided adds and removes, two-sided removes, applications, status queries and PK invitations.
 * Most commands are CS_/SC_ pairs in which the reply is the request plus 5898240, such as 403201
 * and 6301441 for GetFriendList. A few SC_ values stand alone, with no request in the enum that
 * maps to them. Because protobuf-net writes these integers to the wire, each name must keep its
 * number on both ends.
 */
namespace Acme.Protoes
{
	
	/// <summary>
	/// No member holds 0. A Friend_FriendGroup left at its C# default therefore holds 0, which
	/// matches neither Applying nor Approved.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"Friend_FriendGroup")]
	public enum Friend_FriendGroup
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"Applying", Value=1)]
		Applying = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Approved", Value=2)]
		Approved = 2
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"CMD_Friend")]
	public enum CMD_Friend
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_GetFriendList", Value=403201)]
		CMD_CS_Friend_GetFriendList = 403201,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_GetFriendList", Value=6301441)]
		CMD_SC_Friend_GetFriendList = 6301441,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_GetFriend", Value=403202)]
		CMD_CS_Friend_GetFriend = 403202,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_GetFriend", Value=6301442)]
		CMD_SC_Friend_GetFriend = 6301442,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_AddFriendByOneSide", Value=403203)]
		CMD_CS_Friend_AddFriendByOneSide = 403203,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_AddFriendByOneSide", Value=6301443)]
		CMD_SC_Friend_AddFriendByOneSide = 6301443,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_RemoveFriendByOneSide", Value=403204)]
		CMD_CS_Friend_RemoveFriendByOneSide = 403204,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_RemoveFriendByOneSide", Value=6301444)]
		CMD_SC_Friend_RemoveFriendByOneSide = 6301444,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_RemoveFriendByDoubleSide", Value=403205)]
		CMD_CS_Friend_RemoveFriendByDoubleSide = 403205,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_RemoveFriendByDoubleSide", Value=6301445)]
		CMD_SC_Friend_RemoveFriendByDoubleSide = 6301445,
		/// <summary>
		/// Request numbers jump from 403205 to 403217 here, and no member uses the values between.
		/// Each listed request still maps to its reply by adding 5898240.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_ApplyFriend", Value=403217)]
		CMD_CS_Friend_ApplyFriend = 403217,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_ApplyFriend", Value=6301457)]
		CMD_SC_Friend_ApplyFriend = 6301457,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_ApproveApply", Value=403218)]
		CMD_CS_Friend_ApproveApply = 403218,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_ApproveApply", Value=6301458)]
		CMD_SC_Friend_ApproveApply = 6301458,
		/// <summary>
		/// BeApproved has no request partner, since 6301459 minus 5898240 is 403219 and no member
		/// uses that number. The same holds for BeRefused, RcvInvition and InvitionIsRefused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_BeApproved", Value=6301459)]
		CMD_SC_Friend_BeApproved = 6301459,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_RefuseApply", Value=403220)]
		CMD_CS_Friend_RefuseApply = 403220,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_RefuseApply", Value=6301460)]
		CMD_SC_Friend_RefuseApply = 6301460,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_BeRefused", Value=6301461)]
		CMD_SC_Friend_BeRefused = 6301461,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_GetFriendsStatus", Value=403222)]
		CMD_CS_Friend_GetFriendsStatus = 403222,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_GetFriendsStatus", Value=6301462)]
		CMD_SC_Friend_GetFriendsStatus = 6301462,
		/// <summary>
		/// The PK invitation block starts at 403249, which leaves 403223 to 403248 unused. Its
		/// pairs still differ by 5898240, as 403249 and 6301489 show.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_InviteFriendPK", Value=403249)]
		CMD_CS_Friend_InviteFriendPK = 403249,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_InviteFriendPK", Value=6301489)]
		CMD_SC_Friend_InviteFriendPK = 6301489,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_RcvInvition", Value=6301490)]
		CMD_SC_Friend_RcvInvition = 6301490,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_ApproveInvition", Value=403251)]
		CMD_CS_Friend_ApproveInvition = 403251,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_ApproveInvition", Value=6301491)]
		CMD_SC_Friend_ApproveInvition = 6301491,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_RefuseInvition", Value=403252)]
		CMD_CS_Friend_RefuseInvition = 403252,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_RefuseInvition", Value=6301492)]
		CMD_SC_Friend_RefuseInvition = 6301492,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_InvitionIsRefused", Value=6301493)]
		CMD_SC_Friend_InvitionIsRefused = 6301493,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Friend_CancleInvite", Value=403254)]
		CMD_CS_Friend_CancleInvite = 403254,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Friend_CancleInvite", Value=6301494)]
		CMD_SC_Friend_CancleInvite = 6301494
	}
	
}

/*
 * Declares where an item came from and the protobuf-net command numbers for fetching all items,
 * items of one type, or a single item. Requests pair with replies at the request plus 5898240, as
 * 397313 and 6295553 do for GetAllItems.
 */
namespace Acme.Protoes
{
	
	[global::ProtoBuf.ProtoContract(Name=@"ItemSrcType")]
	public enum ItemSrcType
	{
		
		/// <summary>
		/// None holds 0, so an ItemSrcType left at its C# default reads as None. The values 4 to 6,
		/// 8 and 9 belong to no member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
		None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"Test", Value=1)]
		Test = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"OpenBox", Value=2)]
		OpenBox = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"Carbon", Value=3)]
		Carbon = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"Player", Value=7)]
		Player = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"Mail", Value=10)]
		Mail = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"Buy", Value=11)]
		Buy = 11
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"CMD_Item")]
	public enum CMD_Item
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Item_GetAllItems", Value=397313)]
		CMD_CS_Item_GetAllItems = 397313,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Item_GetAllItems", Value=6295553)]
		CMD_SC_Item_GetAllItems = 6295553,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Item_GetItemsByType", Value=397314)]
		CMD_CS_Item_GetItemsByType = 397314,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Item_GetItemsByType", Value=6295554)]
		CMD_SC_Item_GetItemsByType = 6295554,
		/// <summary>
		/// UpdateItems, 6295555, has no request partner: 6295555 minus 5898240 is 397315, and no
		/// member here uses that number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Item_UpdateItems", Value=6295555)]
		CMD_SC_Item_UpdateItems = 6295555,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Item_GetItem", Value=397316)]
		CMD_CS_Item_GetItem = 397316,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Item_GetItem", Value=6295556)]
		CMD_SC_Item_GetItem = 6295556
	}
	
}

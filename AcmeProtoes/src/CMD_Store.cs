/*
 * Assigns protobuf-net numbers to four store exchanges: fetching the common and the refreshed
 * goods lists, buying, and getting an order id. Requests take 401921 to 401924, and each reply is
 * its request plus 5898240, so CS_Store_Buy 401923 pairs with SC_Store_Buy 6300163.
 */
namespace Acme.Protoes
{
	
	[global::ProtoBuf.ProtoContract(Name=@"CMD_Store")]
	public enum CMD_Store
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Store_GetCommonGoodsList", Value=401921)]
		CMD_CS_Store_GetCommonGoodsList = 401921,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Store_GetCommonGoodsList", Value=6300161)]
		CMD_SC_Store_GetCommonGoodsList = 6300161,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Store_GetRefreshedGoodsList", Value=401922)]
		CMD_CS_Store_GetRefreshedGoodsList = 401922,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Store_GetRefreshedGoodsList", Value=6300162)]
		CMD_SC_Store_GetRefreshedGoodsList = 6300162,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Store_Buy", Value=401923)]
		CMD_CS_Store_Buy = 401923,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Store_Buy", Value=6300163)]
		CMD_SC_Store_Buy = 6300163,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_CS_Store_GetOrderId", Value=401924)]
		CMD_CS_Store_GetOrderId = 401924,
		[global::ProtoBuf.ProtoEnum(Name=@"CMD_SC_Store_GetOrderId", Value=6300164)]
		CMD_SC_Store_GetOrderId = 6300164
	}
	
}

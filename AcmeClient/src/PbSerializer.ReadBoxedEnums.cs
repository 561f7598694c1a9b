namespace Acme.Client
{
	public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Each of these routines has the same signature, so one untyped delegate can call any of
		/// them. The suffix picks the target type, and the body differs only in that type.
		/// </summary>
		internal static object _9(object new__0, ProtoBuf.ProtoReader reader__)
		{
			// A null argument becomes default(T). That is null for a class and the zero value for
			// an enum or struct, and Read receives exactly that. A non-null argument of any other
			// type throws InvalidCastException here, before the reader is touched.
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Activity)new__0 : default(Acme.Protoes.CMD_Activity);
			// The static type of new__ decides which Read overload runs, so changing the cast
			// above changes which wire format is read. For an enum or struct, unboxing copied the
			// value. Read fills that copy and the result is boxed again, so the caller must use
			// the returned object because its own argument never changes.
			return ((object)Read(new__, reader__));
		}

		internal static object _10(object new__0, ProtoBuf.ProtoReader reader__)
		{
			// A null argument reads into default(CMD_Arena).
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Arena)new__0 : default(Acme.Protoes.CMD_Arena);
			return ((object)Read(new__, reader__));
		}

		internal static object _11(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Box)new__0 : default(Acme.Protoes.CMD_Box);
			return ((object)Read(new__, reader__));
		}

		internal static object _12(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Card)new__0 : default(Acme.Protoes.CMD_Card);
			return ((object)Read(new__, reader__));
		}

		internal static object _13(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_CardCase)new__0 : default(Acme.Protoes.CMD_CardCase);
			return ((object)Read(new__, reader__));
		}

		internal static object _14(object new__0, ProtoBuf.ProtoReader reader__)
		{
			// The cast target must match the type mapped to this suffix, or the overload chosen
			// for Read will not match the wire data.
			var new__ = new__0 != null ? (Acme.Protoes.CMD_CG)new__0 : default(Acme.Protoes.CMD_CG);
			return ((object)Read(new__, reader__));
		}

		internal static object _15(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Conference)new__0 : default(Acme.Protoes.CMD_Conference);
			return ((object)Read(new__, reader__));
		}

		internal static object _16(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Fight)new__0 : default(Acme.Protoes.CMD_Fight);
			return ((object)Read(new__, reader__));
		}

		internal static object _17(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Friend)new__0 : default(Acme.Protoes.CMD_Friend);
			return ((object)Read(new__, reader__));
		}

		internal static object _18(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Item)new__0 : default(Acme.Protoes.CMD_Item);
			return ((object)Read(new__, reader__));
		}

		internal static object _19(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Lobby)new__0 : default(Acme.Protoes.CMD_Lobby);
			return ((object)Read(new__, reader__));
		}

		internal static object _20(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Mail)new__0 : default(Acme.Protoes.CMD_Mail);
			return ((object)Read(new__, reader__));
		}

		internal static object _21(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Misc)new__0 : default(Acme.Protoes.CMD_Misc);
			return ((object)Read(new__, reader__));
		}

		internal static object _22(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Player)new__0 : default(Acme.Protoes.CMD_Player);
			return ((object)Read(new__, reader__));
		}

		internal static object _23(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Rank)new__0 : default(Acme.Protoes.CMD_Rank);
			return ((object)Read(new__, reader__));
		}

		internal static object _24(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_RemoteStorage)new__0 : default(Acme.Protoes.CMD_RemoteStorage);
			return ((object)Read(new__, reader__));
		}

		internal static object _25(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_ShortMsg)new__0 : default(Acme.Protoes.CMD_ShortMsg);
			return ((object)Read(new__, reader__));
		}

		internal static object _26(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Store)new__0 : default(Acme.Protoes.CMD_Store);
			return ((object)Read(new__, reader__));
		}

		internal static object _27(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_TimeRef)new__0 : default(Acme.Protoes.CMD_TimeRef);
			return ((object)Read(new__, reader__));
		}

		internal static object _28(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_User)new__0 : default(Acme.Protoes.CMD_User);
			return ((object)Read(new__, reader__));
		}

		internal static object _31(object new__0, ProtoBuf.ProtoReader reader__)
		{
			// The record and enum types follow the same pattern as the CMD_ types, so a null
			// argument still reads into default(T).
			var new__ = new__0 != null ? (Acme.Protoes.Conference_Honor)new__0 : default(Acme.Protoes.Conference_Honor);
			return ((object)Read(new__, reader__));
		}

		internal static object _140(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.Friend_FriendGroup)new__0 : default(Acme.Protoes.Friend_FriendGroup);
			return ((object)Read(new__, reader__));
		}

		internal static object _143(object new__0, ProtoBuf.ProtoReader reader__)
		{
			// The cast target must match ItemSrcType so the matching Read overload runs.
			var new__ = new__0 != null ? (Acme.Protoes.ItemSrcType)new__0 : default(Acme.Protoes.ItemSrcType);
			return ((object)Read(new__, reader__));
		}

		internal static object _146(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.Lobby_LobbyPattern)new__0 : default(Acme.Protoes.Lobby_LobbyPattern);
			return ((object)Read(new__, reader__));
		}

		internal static object _149(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.Mail_MailStatus)new__0 : default(Acme.Protoes.Mail_MailStatus);
			return ((object)Read(new__, reader__));
		}

		internal static object _150(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.Mail_MailType)new__0 : default(Acme.Protoes.Mail_MailType);
			return ((object)Read(new__, reader__));
		}

		internal static object _153(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.PlayerStatus)new__0 : default(Acme.Protoes.PlayerStatus);
			return ((object)Read(new__, reader__));
		}

		internal static object _251(object new__0, ProtoBuf.ProtoReader reader__)
		{
			// A null argument reads into default(ShortMsg_Channel). The result is returned boxed,
			// so the caller takes the value from the return, not from its argument.
			var new__ = new__0 != null ? (Acme.Protoes.ShortMsg_Channel)new__0 : default(Acme.Protoes.ShortMsg_Channel);
			return ((object)Read(new__, reader__));
		}
	} // end class
} // end namespace

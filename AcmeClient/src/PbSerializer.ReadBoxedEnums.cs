namespace Acme.Client
{
	public sealed partial class PbSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Turns a possibly-null boxed value into a typed CMD_Activity and passes it, with the
		/// active ProtoReader, to the Read overload that the compiler picks for that static type.
		/// It returns Read's result as object, so callers can handle every type here through one
		/// object-typed signature.
		/// </summary>
		internal static object ReadBoxed_CMD_Activity(object new__0, ProtoBuf.ProtoReader reader__)
		{
			// The null check is needed because casting a null object to a value type throws
			// NullReferenceException, so null input starts Read from default(CMD_Activity). A
			// non-null object of an unrelated runtime type still throws InvalidCastException on
			// this cast.
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Activity)new__0 : default(Acme.Protoes.CMD_Activity);
			// The object cast only widens the return type. The reader is forwarded as the same
			// reference, so where it stands afterwards depends on what Read consumed.
			return ((object)Read(new__, reader__));
		}

		/// <summary>
		/// Works like ReadBoxed_CMD_Activity, but for CMD_Arena: null input means Read starts from
		/// default(CMD_Arena), and any other input means Read starts from the cast value.
		/// </summary>
		internal static object ReadBoxed_CMD_Arena(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Arena)new__0 : default(Acme.Protoes.CMD_Arena);
			return ((object)Read(new__, reader__));
		}

		/// <summary>
		/// For CMD_Box, new__0 == null gives new__ = default(CMD_Box), and Read(default(CMD_Box),
		/// reader__) alone decides the returned value.
		/// </summary>
		internal static object ReadBoxed_CMD_Box(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Box)new__0 : default(Acme.Protoes.CMD_Box);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_CMD_Card(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Card)new__0 : default(Acme.Protoes.CMD_Card);
			return ((object)Read(new__, reader__));
		}

		/// <summary>
		/// Only the target type differs between these methods; the null-to-default rule is the same
		/// for CMD_CardCase.
		/// </summary>
		internal static object ReadBoxed_CMD_CardCase(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_CardCase)new__0 : default(Acme.Protoes.CMD_CardCase);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_CMD_CG(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_CG)new__0 : default(Acme.Protoes.CMD_CG);
			return ((object)Read(new__, reader__));
		}

		/// <summary>
		/// Read is resolved at compile time from the static type of new__. The CMD_Conference named
		/// in the cast and in default is what selects CMD_Conference's own Read overload.
		/// </summary>
		internal static object ReadBoxed_CMD_Conference(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Conference)new__0 : default(Acme.Protoes.CMD_Conference);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_CMD_Fight(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Fight)new__0 : default(Acme.Protoes.CMD_Fight);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_CMD_Friend(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Friend)new__0 : default(Acme.Protoes.CMD_Friend);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_CMD_Item(object new__0, ProtoBuf.ProtoReader reader__)
		{
			// If a caller passes a boxed value of another type for CMD_Item, the method fails at
			// the cast, before Read touches the reader.
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Item)new__0 : default(Acme.Protoes.CMD_Item);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_CMD_Lobby(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Lobby)new__0 : default(Acme.Protoes.CMD_Lobby);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_CMD_Mail(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Mail)new__0 : default(Acme.Protoes.CMD_Mail);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_CMD_Misc(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Misc)new__0 : default(Acme.Protoes.CMD_Misc);
			return ((object)Read(new__, reader__));
		}

		/// <summary>
		/// For CMD_Player, both branches of the conditional yield a CMD_Player, so Read always
		/// receives a typed value and never null.
		/// </summary>
		internal static object ReadBoxed_CMD_Player(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Player)new__0 : default(Acme.Protoes.CMD_Player);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_CMD_Rank(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Rank)new__0 : default(Acme.Protoes.CMD_Rank);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_CMD_RemoteStorage(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_RemoteStorage)new__0 : default(Acme.Protoes.CMD_RemoteStorage);
			return ((object)Read(new__, reader__));
		}

		/// <summary>
		/// CMD_ShortMsg uses the same pattern: the value is cast or defaulted, passed to Read, and
		/// the result is returned as object.
		/// </summary>
		internal static object ReadBoxed_CMD_ShortMsg(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_ShortMsg)new__0 : default(Acme.Protoes.CMD_ShortMsg);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_CMD_Store(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_Store)new__0 : default(Acme.Protoes.CMD_Store);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_CMD_TimeRef(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_TimeRef)new__0 : default(Acme.Protoes.CMD_TimeRef);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_CMD_User(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.CMD_User)new__0 : default(Acme.Protoes.CMD_User);
			return ((object)Read(new__, reader__));
		}

		/// <summary>
		/// Conference_Honor follows the same null-to-default path, with default(Conference_Honor)
		/// as the starting value when nothing is passed in.
		/// </summary>
		internal static object ReadBoxed_Conference_Honor(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.Conference_Honor)new__0 : default(Acme.Protoes.Conference_Honor);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_Friend_FriendGroup(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.Friend_FriendGroup)new__0 : default(Acme.Protoes.Friend_FriendGroup);
			return ((object)Read(new__, reader__));
		}

		/// <summary>
		/// For ItemSrcType, the overload that gets called depends only on the declared type of
		/// new__, not on the runtime contents of new__0.
		/// </summary>
		internal static object ReadBoxed_ItemSrcType(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.ItemSrcType)new__0 : default(Acme.Protoes.ItemSrcType);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_Lobby_LobbyPattern(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.Lobby_LobbyPattern)new__0 : default(Acme.Protoes.Lobby_LobbyPattern);
			return ((object)Read(new__, reader__));
		}

		/// <summary>
		/// Mail_MailStatus and the next method, Mail_MailType, are separate types, so each needs
		/// its own method for the compile-time choice of Read to differ.
		/// </summary>
		internal static object ReadBoxed_Mail_MailStatus(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.Mail_MailStatus)new__0 : default(Acme.Protoes.Mail_MailStatus);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_Mail_MailType(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.Mail_MailType)new__0 : default(Acme.Protoes.Mail_MailType);
			return ((object)Read(new__, reader__));
		}

		internal static object ReadBoxed_PlayerStatus(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.PlayerStatus)new__0 : default(Acme.Protoes.PlayerStatus);
			return ((object)Read(new__, reader__));
		}

		/// <summary>
		/// ShortMsg_Channel ends the set with the same cast-or-default, read and return sequence as
		/// every method above.
		/// </summary>
		internal static object ReadBoxed_ShortMsg_Channel(object new__0, ProtoBuf.ProtoReader reader__)
		{
			var new__ = new__0 != null ? (Acme.Protoes.ShortMsg_Channel)new__0 : default(Acme.Protoes.ShortMsg_Channel);
			return ((object)Read(new__, reader__));
		}
	} // end class
} // end namespace

/*
 * Declares protobuf-net message contracts: plain classes whose attributes map each property to a
 * numbered field so the protobuf-net serializer can turn instances into bytes and back. The
 * classes come in request/response pairs for friend, item, lobby and mail traffic, plus shared
 * record types such as Lobby_SeaterInfo, Lobby_DeskData and Mail_MailData that the responses nest.
 * Every class implements IExtensible and keeps fields it does not recognize in a lazily created
 * extension object, so those fields survive a read and a later write. The property methods only
 * store and return values; all encoding rules live in the attributes.
 */
namespace Acme.Protoes {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Friend_CancleInvite")]
    public partial class CS_Friend_CancleInvite : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Holds fields read from the wire whose tag matches no property here; it stays null until
        /// protobuf-net asks for it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so this method is reachable only through an
        /// IExtensible reference. Extensible.GetExtensionObject creates the store on demand through
        /// the ref parameter. A false flag on a message that never received unknown fields returns
        /// null instead of allocating.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Friend_CancleInvite")]
    public partial class SC_Friend_CancleInvite : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Neither class in this pair has properties. Serializing an instance with no stored
        /// unknown fields yields zero bytes, so the payload carries nothing beyond whatever framing
        /// wraps it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Item_GetAllItems")]
    public partial class CS_Item_GetAllItems : global::ProtoBuf.IExtensible {
        /// <summary>
        /// An empty request: it carries no filter or paging field.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Item_GetAllItems")]
    public partial class SC_Item_GetAllItems : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Value fields start at 0 and stay 0 until a setter runs or a matching tag is read.
        /// Required members are written even when they hold 0.
        /// </summary>
        private int _ErrCode;
        /// <summary>
        /// CurSeg and MaxSeg are plain integers, and nothing in this class checks that CurSeg lies
        /// within MaxSeg.
        /// </summary>
        private int _CurSeg;
        private int _MaxSeg;
        /// <summary>
        /// Readonly and created at construction, so the property never returns null. Deserializing
        /// into an existing instance adds elements to this list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ECJ> _ItemCntDataList = new global::System.Collections.Generic.List<ECJ>();
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// IsRequired forces the field out even at its default value. With TwosComplement an int
        /// goes out as a plain varint: ErrCode 0 becomes the two bytes 0x08 0x00 (tag 1, wire type
        /// 0), while ErrCode -1 is sign-extended to 64 bits and takes ten bytes after the tag byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        /// <summary>
        /// Tag 2 is not assigned in this class. An incoming field with tag 2 lands in the extension
        /// object rather than in a property. Tag numbers, not property names or declaration order,
        /// decide the wire layout, so renumbering breaks compatibility with the other side.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"CurSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurSeg {
            get { return _CurSeg; }
            set { _CurSeg = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MaxSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxSeg {
            get { return _MaxSeg; }
            set { _MaxSeg = value; }
        }

        /// <summary>
        /// A repeated, unpacked field: each ECJ element is written as its own length-delimited
        /// record under tag 5 (key byte 0x2A = 5&lt;&lt;3 | 2). An empty list writes nothing, so
        /// the reader cannot tell an empty list from an absent one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"ItemCntDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ECJ> ItemCntDataList {
            // There is no setter. Callers replace contents with Clear and Add, and protobuf-net
            // fills the list through this getter.
            get { return _ItemCntDataList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Item_GetItemsByType")]
    public partial class CS_Item_GetItemsByType : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The only payload of this request. Its value is echoed back in the response's ItemType,
        /// but under a different tag number.
        /// </summary>
        private int _ItemType;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tag 2 here and tag 3 in the response are unrelated, because tag numbers are scoped to
        /// each message type.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemType {
            get { return _ItemType; }
            set { _ItemType = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Item_GetItemsByType")]
    public partial class SC_Item_GetItemsByType : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        private int _ItemType;
        /// <summary>
        /// Same element type as SC_Item_GetAllItems, but declared under tag 4 in this class, so the
        /// two responses are not interchangeable on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ECJ> _ItemCntDataList = new global::System.Collections.Generic.List<ECJ>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        /// <summary>
        /// Required, so an ItemType of 0 is still written and a reader always receives the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemType {
            get { return _ItemType; }
            set { _ItemType = value; }
        }

        /// <summary>
        /// Not marked IsRequired: a response whose list is empty serializes only the ErrCode and
        /// ItemType fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"ItemCntDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ECJ> ItemCntDataList {
            get { return _ItemCntDataList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Item_UpdateItems")]
    public partial class SC_Item_UpdateItems : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The list is this message's only member. An instance with an empty list and no unknown
        /// fields serializes to zero bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ECJ> _ItemCntDataList = new global::System.Collections.Generic.List<ECJ>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(2, Name=@"ItemCntDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ECJ> ItemCntDataList {
            get { return _ItemCntDataList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Item_GetItem")]
    public partial class CS_Item_GetItem : global::ProtoBuf.IExtensible {
        /// <summary>
        /// A 64-bit value, unlike the int identifiers used elsewhere in this document.
        /// </summary>
        private long _Eid;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A long under TwosComplement is a plain varint. Eid 300 encodes as key 0x10 (tag 2, wire
        /// type 0) followed by 0xAC 0x02, and any negative Eid takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Eid {
            get { return _Eid; }
            set { _Eid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Item_GetItem")]
    public partial class SC_Item_GetItem : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        /// <summary>
        /// No initializer, so this reference is null until assigned or read from the wire.
        /// </summary>
        private ECJ _ItemData;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        /// <summary>
        /// A nested message: ECJ is written as its own length-prefixed record under key byte 0x1A
        /// (3&lt;&lt;3 | 2). Its fields go inside that record, so they do not mix with this class's
        /// tags.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ItemData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public ECJ ItemData {
            get { return _ItemData; }
            set { _ItemData = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lobby_SeaterInfo")]
    public partial class Lobby_SeaterInfo : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Used as an element of Lobby_DeskData.SeaterDataList, one instance per entry. SeatId is
        /// the only numeric key in the record.
        /// </summary>
        private int _SeatId;
        private Player_PlayerData _PlayerData;
        private string _ExtData;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeatId {
            get { return _SeatId; }
            set { _SeatId = value; }
        }

        /// <summary>
        /// Tag 2 is unassigned in this class. PlayerData is a nested Player_PlayerData record and
        /// is null on a new instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"PlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Player_PlayerData PlayerData {
            get { return _PlayerData; }
            set { _PlayerData = value; }
        }

        /// <summary>
        /// Required, yet the backing field has no initializer, so it starts as null.
        /// CS_Lobby_EnterLobby, by contrast, initializes its ExtData to "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ExtData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ExtData {
            get { return _ExtData; }
            set { _ExtData = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Lobby_DeskData")]
    public partial class Lobby_DeskData : global::ProtoBuf.IExtensible {
        private int _DeskId;
        /// <summary>
        /// An enum stored as its underlying integer. On a new instance it holds the enum's zero
        /// value, and as a required member that value is written.
        /// </summary>
        private Lobby_LobbyPattern _LobbyPattern;
        /// <summary>
        /// Holds the seats of one desk as nested Lobby_SeaterInfo records. It is readonly and never
        /// null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Lobby_SeaterInfo> _SeaterDataList = new global::System.Collections.Generic.List<Lobby_SeaterInfo>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DeskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DeskId {
            get { return _DeskId; }
            set { _DeskId = value; }
        }

        /// <summary>
        /// TwosComplement writes the enum's integer value as a varint, the same encoding used for
        /// the int fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LobbyPattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Lobby_LobbyPattern LobbyPattern {
            get { return _LobbyPattern; }
            set { _LobbyPattern = value; }
        }

        /// <summary>
        /// Unpacked and not required: a desk with no seaters writes no tag-3 records.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"SeaterDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Lobby_SeaterInfo> SeaterDataList {
            get { return _SeaterDataList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_EnterLobby")]
    public partial class CS_Lobby_EnterLobby : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Sent as a required field, so the enum's zero value still reaches the other side.
        /// </summary>
        private Lobby_LobbyPattern _LobbyPattern;
        /// <summary>
        /// The "" initializer matches the DefaultValue attribute below. Keeping the two equal is
        /// what makes an omitted field read back as "" instead of null.
        /// </summary>
        private string _ExtData = "";
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"LobbyPattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Lobby_LobbyPattern LobbyPattern {
            get { return _LobbyPattern; }
            set { _LobbyPattern = value; }
        }

        /// <summary>
        /// Optional with a declared default of "". When ExtData equals "" protobuf-net skips it on
        /// write, and on read an absent tag 2 leaves the initializer's "" in place. A null value is
        /// also not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ExtData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExtData {
            get { return _ExtData; }
            set { _ExtData = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_EnterLobby")]
    public partial class SC_Lobby_EnterLobby : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        /// <summary>
        /// Carries a LobbyPattern back with the ErrCode. This class does not check that it equals
        /// the requested one.
        /// </summary>
        private Lobby_LobbyPattern _LobbyPattern;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LobbyPattern", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Lobby_LobbyPattern LobbyPattern {
            get { return _LobbyPattern; }
            set { _LobbyPattern = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_ExitLobby")]
    public partial class CS_Lobby_ExitLobby : global::ProtoBuf.IExtensible {
        /// <summary>
        /// An empty request with no fields of its own.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_ExitLobby")]
    public partial class SC_Lobby_ExitLobby : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The whole payload of this response is the error code.
        /// </summary>
        private int _ErrCode;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_GetDeskData")]
    public partial class CS_Lobby_GetDeskData : global::ProtoBuf.IExtensible {
        /// <summary>
        /// An empty request: the desk to describe is not named in the message.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_GetDeskData")]
    public partial class SC_Lobby_GetDeskData : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        /// <summary>
        /// A separate required integer. Nothing in this class ties it to any SeatId inside
        /// DeskData.SeaterDataList.
        /// </summary>
        private int _SelfSeatId;
        private Lobby_DeskData _DeskData;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SelfSeatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SelfSeatId {
            get { return _SelfSeatId; }
            set { _SelfSeatId = value; }
        }

        /// <summary>
        /// Nests a whole Lobby_DeskData, which itself nests the seater list. The bytes therefore
        /// hold length-prefixed records inside length-prefixed records.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"DeskData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Lobby_DeskData DeskData {
            get { return _DeskData; }
            set { _DeskData = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Lobby_BroadcastMsg")]
    public partial class CS_Lobby_BroadcastMsg : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The text is held as a string and written length-prefixed as UTF-8. With no initializer
        /// it starts as null.
        /// </summary>
        private string _Msg;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Msg {
            get { return _Msg; }
            set { _Msg = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_BroadcastMsg")]
    public partial class SC_Lobby_BroadcastMsg : global::ProtoBuf.IExtensible {
        private string _Msg;
        /// <summary>
        /// Named SeaterId here, while Lobby_SeaterInfo uses SeatId. Only the tag number and type
        /// matter on the wire, so the names need not agree.
        /// </summary>
        private int _SeaterId;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Msg {
            get { return _Msg; }
            set { _Msg = value; }
        }

        /// <summary>
        /// Tag 2 as a varint: a SeaterId of 3 is written as key 0x10 followed by 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SeaterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeaterId {
            get { return _SeaterId; }
            set { _SeaterId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_FightGG_Arena")]
    public partial class SC_Lobby_FightGG_Arena : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The only scalar in this result message. The two lists follow under tags 2 and 10.
        /// </summary>
        private int _AddiCup;
        private readonly global::System.Collections.Generic.List<TC> _AwardItems = new global::System.Collections.Generic.List<TC>();
        private readonly global::System.Collections.Generic.List<SeaterFResult> _FResultList = new global::System.Collections.Generic.List<SeaterFResult>();
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Required, so an AddiCup of 0 is still written, and a negative value costs ten varint
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AddiCup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AddiCup {
            get { return _AddiCup; }
            set { _AddiCup = value; }
        }

        /// <summary>
        /// Each TC is written as its own length-delimited record under key 0x12. An empty list adds
        /// no bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"AwardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TC> AwardItems {
            get { return _AwardItems; }
        }

        /// <summary>
        /// Tags 3 to 9 are unassigned. Tag 10 still fits a one-byte key, since tags up to 15 do:
        /// 10&lt;&lt;3 | 2 = 0x52.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"FResultList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SeaterFResult> FResultList {
            get { return _FResultList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_FightGG_Tower")]
    public partial class SC_Lobby_FightGG_Tower : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Uses the same tags and element types for AwardItems and FResultList as
        /// SC_Lobby_FightGG_Arena but has no tag 1. Those two lists are laid out identically in the
        /// bytes of the three result messages.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TC> _AwardItems = new global::System.Collections.Generic.List<TC>();
        private readonly global::System.Collections.Generic.List<SeaterFResult> _FResultList = new global::System.Collections.Generic.List<SeaterFResult>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(2, Name=@"AwardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TC> AwardItems {
            get { return _AwardItems; }
        }

        [global::ProtoBuf.ProtoMember(10, Name=@"FResultList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SeaterFResult> FResultList {
            get { return _FResultList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Lobby_FightGG_FriendPK")]
    public partial class SC_Lobby_FightGG_FriendPK : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Identical in shape to SC_Lobby_FightGG_Tower: two readonly lists under tags 2 and 10 and
        /// nothing else.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TC> _AwardItems = new global::System.Collections.Generic.List<TC>();
        private readonly global::System.Collections.Generic.List<SeaterFResult> _FResultList = new global::System.Collections.Generic.List<SeaterFResult>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(2, Name=@"AwardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TC> AwardItems {
            get { return _AwardItems; }
        }

        [global::ProtoBuf.ProtoMember(10, Name=@"FResultList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SeaterFResult> FResultList {
            get { return _FResultList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mail_MailData")]
    public partial class Mail_MailData : global::ProtoBuf.IExtensible {
        /// <summary>
        /// A record nested in the mail responses. The string members start as null, the value
        /// members at 0 or the enum's zero value, and TCList starts as an empty list.
        /// </summary>
        private string _MailId;
        private string _SenderId;
        private string _SenderName;
        private int _SenderHeadId;
        /// <summary>
        /// A 64-bit varint. This class does not fix the unit or epoch of the timestamp; it only
        /// carries the number.
        /// </summary>
        private long _RcvTimestamp;
        private Mail_MailType _MailType;
        private string _Title;
        private Mail_MailStatus _MailStatus;
        private string _Content;
        private readonly global::System.Collections.Generic.List<TC> _TCList = new global::System.Collections.Generic.List<TC>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MailId {
            get { return _MailId; }
            set { _MailId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SenderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SenderId {
            get { return _SenderId; }
            set { _SenderId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SenderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SenderName {
            get { return _SenderName; }
            set { _SenderName = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SenderHeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SenderHeadId {
            get { return _SenderHeadId; }
            set { _SenderHeadId = value; }
        }

        /// <summary>
        /// Required, so 0 is written. A present-day epoch value in seconds (about 1.7 billion)
        /// takes five varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"RcvTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long RcvTimestamp {
            get { return _RcvTimestamp; }
            set { _RcvTimestamp = value; }
        }

        /// <summary>
        /// Both enums, MailType and MailStatus, go out as varints of their integer values and are
        /// required, so their zero values are still sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"MailType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Mail_MailType MailType {
            get { return _MailType; }
            set { _MailType = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Title {
            get { return _Title; }
            set { _Title = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"MailStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Mail_MailStatus MailStatus {
            get { return _MailStatus; }
            set { _MailStatus = value; }
        }

        /// <summary>
        /// Tags 1 to 9 are all required, so every mail record writes each of them. The only
        /// optional member is the TCList under tag 10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Content {
            get { return _Content; }
            set { _Content = value; }
        }

        /// <summary>
        /// A repeated TC record under key 0x52. A mail with no TC entries writes no tag-10 data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"TCList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TC> TCList {
            get { return _TCList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Mail_GetMailList")]
    public partial class CS_Mail_GetMailList : global::ProtoBuf.IExtensible {
        /// <summary>
        /// An empty request: the mail list response below carries the CurSeg and MaxSeg counters,
        /// but this request sends no segment number.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Mail_GetMailList")]
    public partial class SC_Mail_GetMailList : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        private int _CurSeg;
        private int _MaxSeg;
        private readonly global::System.Collections.Generic.List<Mail_MailData> _MailDataList = new global::System.Collections.Generic.List<Mail_MailData>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        /// <summary>
        /// Here CurSeg uses tag 2 and MaxSeg tag 3, whereas SC_Item_GetAllItems puts them under
        /// tags 3 and 4. Each message type must be read with its own contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CurSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurSeg {
            get { return _CurSeg; }
            set { _CurSeg = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MaxSeg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxSeg {
            get { return _MaxSeg; }
            set { _MaxSeg = value; }
        }

        /// <summary>
        /// Tags 4 and 5 are unassigned. Each Mail_MailData is a nested length-delimited record
        /// under key 0x32 (6&lt;&lt;3 | 2).
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"MailDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Mail_MailData> MailDataList {
            get { return _MailDataList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Mail_GetMailData")]
    public partial class CS_Mail_GetMailData : global::ProtoBuf.IExtensible {
        private string _MailId;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The mail is identified by a string, matching the string-typed MailId in Mail_MailData,
        /// rather than by a number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MailId {
            get { return _MailId; }
            set { _MailId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Mail_GetMailData")]
    public partial class SC_Mail_GetMailData : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        private Mail_MailData _MailData;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        /// <summary>
        /// A single nested Mail_MailData, null on a new instance. As a required member it is
        /// written whenever it is set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MailData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Mail_MailData MailData {
            get { return _MailData; }
            set { _MailData = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

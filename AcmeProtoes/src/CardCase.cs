/*
 * Holds protobuf-net contracts for a card case made of positioned slots. CardCase_CardCaseElem
 * pairs an int Pos with a long CardEid and is reused as a nested message. SC_CardCase_GetCardCase
 * lists it next to a MaxCount, CS_CardCase_UpCase sends it alone, and SC_CardCase_UpCase returns
 * it with a DnCaseEid. CS_CardCase_DnCase names only a Pos, and its reply returns that Pos with a
 * DnCaseEid.
 */
namespace Acme.Protoes {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CardCase_CardCaseElem")]
    public partial class CardCase_CardCaseElem : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Both fields are required, so a slot at Pos 0 still writes 0x08 0x00. Nothing in this
        /// class limits Pos to a range or checks it against any MaxCount.
        /// </summary>
        private int _Pos;
        private long _CardEid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pos {
            get { return _Pos; }
            set { _Pos = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CardEid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CardEid {
            get { return _CardEid; }
            set { _CardEid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_CardCase_GetCardCase")]
    public partial class CS_CardCase_GetCardCase : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Declares no fields, so a fresh instance serializes to zero bytes. Only extension data
        /// that was read into it would be written.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_CardCase_GetCardCase")]
    public partial class SC_CardCase_GetCardCase : global::ProtoBuf.IExtensible {
        /// <summary>
        /// MaxCount is a separate required int. Nothing in this class ties it to ElemList.Count, so
        /// the list may hold more or fewer entries than MaxCount says.
        /// </summary>
        private int _MaxCount;
        /// <summary>
        /// Each element is written as its own length-delimited tag-2 record (key 0x12) that wraps
        /// the nested Pos and CardEid. On a read, items are appended to this readonly list in wire
        /// order, and nothing here sorts them by Pos.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CardCase_CardCaseElem> _ElemList = new global::System.Collections.Generic.List<CardCase_CardCaseElem>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MaxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxCount {
            get { return _MaxCount; }
            set { _MaxCount = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"ElemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CardCase_CardCaseElem> ElemList {
            get { return _ElemList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_CardCase_UpCase")]
    public partial class CS_CardCase_UpCase : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Starts null and is set only by a caller or by a read. DataFormat.Default makes
        /// protobuf-net write it as a nested length-delimited message under tag 1, key 0x0A.
        /// </summary>
        private CardCase_CardCaseElem _Elem = null;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Elem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public CardCase_CardCaseElem Elem {
            get { return _Elem; }
            set { _Elem = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_CardCase_UpCase")]
    public partial class SC_CardCase_UpCase : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        /// <summary>
        /// Starts null like the request's Elem, but here it sits at tag 2 behind ErrCode. The
        /// element's tag therefore differs between the two messages even though they share the
        /// type.
        /// </summary>
        private CardCase_CardCaseElem _Elem = null;
        /// <summary>
        /// A 64-bit varint at tag 3, key 0x18. Because it is required, it is written as 0x18 0x00
        /// when left at zero.
        /// </summary>
        private long _DnCaseEid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Elem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public CardCase_CardCaseElem Elem {
            get { return _Elem; }
            set { _Elem = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"DnCaseEid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DnCaseEid {
            get { return _DnCaseEid; }
            set { _DnCaseEid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_CardCase_DnCase")]
    public partial class CS_CardCase_DnCase : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The request carries no card id, so the slot is identified by Pos alone.
        /// </summary>
        private int _Pos;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pos {
            get { return _Pos; }
            set { _Pos = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_CardCase_DnCase")]
    public partial class SC_CardCase_DnCase : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        /// <summary>
        /// The reply echoes Pos at tag 2 and adds a DnCaseEid at tag 3, the same tag and type that
        /// SC_CardCase_UpCase uses for its own DnCaseEid.
        /// </summary>
        private int _Pos;
        private long _DnCaseEid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pos {
            get { return _Pos; }
            set { _Pos = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"DnCaseEid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DnCaseEid {
            get { return _DnCaseEid; }
            set { _DnCaseEid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

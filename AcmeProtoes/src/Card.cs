/*
 * Holds protobuf-net contracts for card operations. CS_Card_ReadCard holds one 64-bit Eid.
 * CompCard, DecompCard and UpgradeCard each come as a CS_/SC_ pair, whose SC_ side has a required
 * int ErrCode at tag 1 and a 64-bit CardEid at tag 2. Every field is required, so numeric fields
 * are written even when zero. Every class keeps unrecognised tags in an extension object that is
 * created only when needed.
 */
namespace Acme.Protoes {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Card_ReadCard")]
    public partial class CS_Card_ReadCard : global::ProtoBuf.IExtensible {
        /// <summary>
        /// A long written as a TwosComplement varint: values 0 to 127 take one byte after the 0x08
        /// key, and negatives always take ten.
        /// </summary>
        private long _Eid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Eid {
            get { return _Eid; }
            set { _Eid = value; }
        }

        /// <summary>
        /// Explicit IExtensible member, reachable only through the interface. protobuf-net calls it
        /// with createIfMissing true when it reads a tag this class does not declare, and the
        /// helper stores the new object back through the ref argument. When writing, it is called
        /// with false, so a message with no extra tags never allocates one.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Card_CompCard")]
    public partial class CS_Card_CompCard : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The request names the card by an int CardTid, while the SC_Card_CompCard reply returns a
        /// long CardEid. The two sides therefore refer to cards through different fields of
        /// different widths.
        /// </summary>
        private int _CardTid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CardTid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CardTid {
            get { return _CardTid; }
            set { _CardTid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Card_CompCard")]
    public partial class SC_Card_CompCard : global::ProtoBuf.IExtensible {
        /// <summary>
        /// ErrCode sits at tag 1 in every SC_ card message. Because it is required, a 0 is still
        /// written as the two bytes 0x08 0x00.
        /// </summary>
        private int _ErrCode;
        private long _CardEid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CardEid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CardEid {
            get { return _CardEid; }
            set { _CardEid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Card_DecompCard")]
    public partial class CS_Card_DecompCard : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Sends the 64-bit CardEid at tag 1, the same type the reply uses at tag 2, so the value
        /// moves between them with no conversion.
        /// </summary>
        private long _CardEid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CardEid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CardEid {
            get { return _CardEid; }
            set { _CardEid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Card_DecompCard")]
    public partial class SC_Card_DecompCard : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        /// <summary>
        /// Fields are identified on the wire by these tag numbers, not by the property names.
        /// Renaming a property leaves the bytes unchanged. Giving it a new tag number makes
        /// existing peers skip it into their extension object.
        /// </summary>
        private long _CardEid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CardEid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CardEid {
            get { return _CardEid; }
            set { _CardEid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Card_UpgradeCard")]
    public partial class CS_Card_UpgradeCard : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Same single-field shape as CS_Card_DecompCard: a CardEid at tag 1. The contract name is
        /// not written into the encoded bytes, so only the type chosen at decode time tells the two
        /// apart.
        /// </summary>
        private long _CardEid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CardEid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CardEid {
            get { return _CardEid; }
            set { _CardEid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Card_UpgradeCard")]
    public partial class SC_Card_UpgradeCard : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Same two-field layout as the other SC_ card replies: ErrCode at tag 1, CardEid at tag 2.
        /// </summary>
        private int _ErrCode;
        private long _CardEid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CardEid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CardEid {
            get { return _CardEid; }
            set { _CardEid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Holds the protobuf-net pair named for opening a box. CS_Box_OpenBox holds one required 64-bit
 * Eid at tag 1. SC_Box_OpenBox holds a required int ErrCode at tag 1 and a repeated TCJ field at
 * tag 2. Each class keeps undeclared tags in its own extension object.
 */
namespace Acme.Protoes {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Box_OpenBox")]
    public partial class CS_Box_OpenBox : global::ProtoBuf.IExtensible {
        private long _Eid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Eid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Eid {
            get { return _Eid; }
            set { _Eid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Box_OpenBox")]
    public partial class SC_Box_OpenBox : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        /// <summary>
        /// Readonly and getter-only, so a read adds each tag-2 item to this same list in wire
        /// order. Merging a second payload into one instance appends to the list rather than
        /// replacing it. An empty list writes no tag-2 bytes at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TCJ> _TCJList = new global::System.Collections.Generic.List<TCJ>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"TCJList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TCJ> TCJList {
            get { return _TCJList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Holds two protobuf-net message contracts for arena season data. CS_Arena_GetSeasonData declares
 * no fields, and SC_Arena_GetSeasonData carries one required 64-bit EndSeasonTime at tag 1. Both
 * keep tags they do not declare in an extension object, which is written back when the same
 * instance is serialized again.
 */
namespace Acme.Protoes {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Arena_GetSeasonData")]
    public partial class CS_Arena_GetSeasonData : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Arena_GetSeasonData")]
    public partial class SC_Arena_GetSeasonData : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Written as a plain varint under TwosComplement: 300 goes out as key 0x08 then 0xAC 0x02,
        /// and any negative value takes ten bytes.
        /// </summary>
        private long _EndSeasonTime;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"EndSeasonTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long EndSeasonTime {
            get { return _EndSeasonTime; }
            set { _EndSeasonTime = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

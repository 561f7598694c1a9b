namespace Acme.Protoes {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_Sys_Heartbeat")]
    public partial class CG_Sys_Heartbeat : global::ProtoBuf.IExtensible {
        /// <summary>
        /// CG_Sys_Heartbeat has no members, so it serializes to an empty body unless unknown fields
        /// were kept in extensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_Sys_BroadCastToClient")]
    public partial class GC_Sys_BroadCastToClient : global::ProtoBuf.IExtensible {
        private Sys_ByteMsgData _Data = null;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// DataFormat.Default on a message type writes Data as a length-delimited nested message
        /// under field 1. The field starts as null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Sys_ByteMsgData Data {
            get { return _Data; }
            set { _Data = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_Sys_ReadyToDisconnectClient")]
    public partial class GC_Sys_ReadyToDisconnectClient : global::ProtoBuf.IExtensible {
        private int _DisconnectReason;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Because the field is required, DisconnectReason is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"DisconnectReason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DisconnectReason {
            get { return _DisconnectReason; }
            set { _DisconnectReason = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

namespace Acme.Protoes {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_HeatBeat")]
    public partial class FC_Fight_HeatBeat : global::ProtoBuf.IExtensible {
        private int _GSpeedTime;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// IsRequired makes protobuf-net write field 1 even when GSpeedTime is 0. TwosComplement
        /// sends it as a plain varint, so a negative value takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GSpeedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GSpeedTime {
            get { return _GSpeedTime; }
            set { _GSpeedTime = value; }
        }

        /// <summary>
        /// Fields not known to this contract are kept in extensionObject and go out again when the
        /// message is reserialized. The object is created only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FC_Fight_SacrificeCha")]
    public partial class FC_Fight_SacrificeCha : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        private int _SeaterId;
        private int _ChaId;
        private int _SacrificeTime;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// All four fields are required, so each one is written on every serialize, zero values
        /// included. Peers match fields by tag number, so renumbering 1 to 4 breaks compatibility.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SeaterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeaterId {
            get { return _SeaterId; }
            set { _SeaterId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ChaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChaId {
            get { return _ChaId; }
            set { _ChaId = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SacrificeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SacrificeTime {
            get { return _SacrificeTime; }
            set { _SacrificeTime = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Protocol-buffer contracts, through protobuf-net, for the activity requests (CS_) and their
 * replies (SC_): check-in, reading, finishing and refreshing the daily quest, and redeeming a
 * code. Each class keeps an extension object, so fields it does not declare survive a read and a
 * write. Each field's wire identity is its ProtoMember number, not its property name.
 */
namespace Acme.Protoes {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Activity_Checkin")]
    public partial class CS_Activity_Checkin : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Created lazily by GetExtensionObject; stays null until a read meets an unknown field or
        /// a caller asks with createIfMissing.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Explicit IExtensible member, so it is reached only through the interface; the ref lets
        /// Extensible store a new object into the field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Activity_Checkin")]
    public partial class SC_Activity_Checkin : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Backing field for ErrCode, 0 until set or filled by a read.
        /// </summary>
        private int _ErrCode;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Required, so the field is written even when 0. TwosComplement sends it as a plain
        /// varint, so a negative code costs ten bytes. Under ErrInfo.CheckIsSucc a code with bit 16
        /// clear, such as 0, counts as success.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Activity_GetDailyQuest")]
    public partial class CS_Activity_GetDailyQuest : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The request carries no fields; its message type alone says what is asked.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Activity_GetDailyQuest")]
    public partial class SC_Activity_GetDailyQuest : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Four fields sent together as the daily-quest state; as required members, each appears on
        /// the wire even at 0.
        /// </summary>
        private int _CurQuestId;
        private int _CurProgressCnt;
        private int _RemainQuestCnt;
        private int _ManualRefreshTimes;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Tags 1 to 4 must keep these numbers on both ends: a renamed property still reads, a
        /// renumbered one does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CurQuestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurQuestId {
            get { return _CurQuestId; }
            set { _CurQuestId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CurProgressCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurProgressCnt {
            get { return _CurProgressCnt; }
            set { _CurProgressCnt = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RemainQuestCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RemainQuestCnt {
            get { return _RemainQuestCnt; }
            set { _RemainQuestCnt = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ManualRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ManualRefreshTimes {
            get { return _ManualRefreshTimes; }
            set { _ManualRefreshTimes = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Activity_FinishDailyQuest")]
    public partial class CS_Activity_FinishDailyQuest : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Sent with no body, like the check-in request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Activity_FinishDailyQuest")]
    public partial class SC_Activity_FinishDailyQuest : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Same layout as the check-in reply: one required int at tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Activity_MatualRefreshDailyQuest")]
    public partial class CS_Activity_MatualRefreshDailyQuest : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Like the other empty requests, an instance with no extension data serializes to zero
        /// bytes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Activity_MatualRefreshDailyQuest")]
    public partial class SC_Activity_MatualRefreshDailyQuest : global::ProtoBuf.IExtensible {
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Activity_UseCDKey")]
    public partial class CS_Activity_UseCDKey : global::ProtoBuf.IExtensible {
        private string _CDKey;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// DataFormat.Default writes the string as length-prefixed UTF-8 at tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CDKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CDKey {
            get { return _CDKey; }
            set { _CDKey = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Activity_UseCDKey")]
    public partial class SC_Activity_UseCDKey : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Result of the redeem request, with the same single-field layout as the other replies.
        /// </summary>
        private int _ErrCode;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Required tag 1 again, so peers read every reply's result from the same tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

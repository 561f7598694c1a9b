/*
 * Declares protobuf-net contracts for short-message records and for the messages that carry lists
 * of them. ShortMsg_ShortMsgData is the shared record type: it is held in the repeated
 * ShortMsgDataList of the personal, conference, global and RcvNewShortMsgs types, and it can nest
 * a ShortMsg_ExtData. The conference and global CS_ types hold a NewestTimestamp and a Cnt, and
 * their SC_ partners repeat those fields under the same tags and add TotalCnt and the list. As
 * elsewhere, the wire format rests on tag numbers, and unknown tags are kept through IExtensible.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Acme.Protoes
{
    [System.Serializable, ProtoContract(Name=@"ShortMsg_ExtData")]
    public partial class ShortMsg_ExtData : IExtensible
    {
        /// <summary>
        /// Only serialized when nested in ShortMsg_ShortMsgData.ExtData at tag 10; both of its
        /// strings are required.
        /// </summary>
        public ShortMsg_ExtData() {}
        
        private string _ConferenceId;
        [ProtoMember(1, IsRequired = true, Name=@"ConferenceId", DataFormat = DataFormat.Default)]
        public string ConferenceId
        {
          get { return _ConferenceId; }
          set { _ConferenceId = value; }
        }
        private string _ConferenceName;
        [ProtoMember(2, IsRequired = true, Name=@"ConferenceName", DataFormat = DataFormat.Default)]
        public string ConferenceName
        {
          get { return _ConferenceName; }
          set { _ConferenceName = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"ShortMsg_ShortMsgData")]
    public partial class ShortMsg_ShortMsgData : IExtensible
    {
        public ShortMsg_ShortMsgData() {}
        
        private string _Id;
        /// <summary>
        /// Id, SenderId, SenderName, RcvId and Content are all length-prefixed UTF-8 strings; only
        /// the numeric fields use TwosComplement.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.Default)]
        public string Id
        {
          get { return _Id; }
          set { _Id = value; }
        }
        private global::Acme.Protoes.ShortMsg_Channel _Channel;
        /// <summary>
        /// Channel is written with the same TwosComplement varint format as the integer fields,
        /// using tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Channel", DataFormat = DataFormat.TwosComplement)]
        public global::Acme.Protoes.ShortMsg_Channel Channel
        {
          get { return _Channel; }
          set { _Channel = value; }
        }
        private string _SenderId;
        [ProtoMember(3, IsRequired = true, Name=@"SenderId", DataFormat = DataFormat.Default)]
        public string SenderId
        {
          get { return _SenderId; }
          set { _SenderId = value; }
        }
        private string _SenderName;
        [ProtoMember(4, IsRequired = true, Name=@"SenderName", DataFormat = DataFormat.Default)]
        public string SenderName
        {
          get { return _SenderName; }
          set { _SenderName = value; }
        }
        private int _SenderHeadId;
        [ProtoMember(5, IsRequired = true, Name=@"SenderHeadId", DataFormat = DataFormat.TwosComplement)]
        public int SenderHeadId
        {
          get { return _SenderHeadId; }
          set { _SenderHeadId = value; }
        }
        private string _RcvId;
        [ProtoMember(6, IsRequired = true, Name=@"RcvId", DataFormat = DataFormat.Default)]
        public string RcvId
        {
          get { return _RcvId; }
          set { _RcvId = value; }
        }
        private long _RcvTimestamp;
        /// <summary>
        /// A 64-bit varint at tag 7; ten bytes are needed only for negative values.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name=@"RcvTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long RcvTimestamp
        {
          get { return _RcvTimestamp; }
          set { _RcvTimestamp = value; }
        }
        private string _Content;
        [ProtoMember(8, IsRequired = true, Name=@"Content", DataFormat = DataFormat.Default)]
        public string Content
        {
          get { return _Content; }
          set { _Content = value; }
        }
        private int _ImportLv;
        /// <summary>
        /// Required integer at tag 9, encoded like SenderHeadId.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name=@"ImportLv", DataFormat = DataFormat.TwosComplement)]
        public int ImportLv
        {
          get { return _ImportLv; }
          set { _ImportLv = value; }
        }
        /// <summary>
        /// The initial null together with DefaultValue(null) and IsRequired = false means that
        /// nothing is written when no ExtData is set. After a decode without tag 10, the property
        /// stays null, so readers must check it before they use it.
        /// </summary>
        private global::Acme.Protoes.ShortMsg_ExtData _ExtData = null;
        [ProtoMember(10, IsRequired = false, Name=@"ExtData", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public global::Acme.Protoes.ShortMsg_ExtData ExtData
        {
          get { return _ExtData; }
          set { _ExtData = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"CS_ShortMsg_GetPersonalShortMsgList")]
    public partial class CS_ShortMsg_GetPersonalShortMsgList : IExtensible
    {
        /// <summary>
        /// Empty request body; its serialized form is zero bytes.
        /// </summary>
        public CS_ShortMsg_GetPersonalShortMsgList() {}
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"SC_ShortMsg_GetPersonalShortMsgList")]
    public partial class SC_ShortMsg_GetPersonalShortMsgList : IExtensible
    {
        public SC_ShortMsg_GetPersonalShortMsgList() {}
        
        /// <summary>
        /// CurSeg and MaxSeg are plain required integers at tags 1 and 2, written before the
        /// repeated list.
        /// </summary>
        private int _CurSeg;
        [ProtoMember(1, IsRequired = true, Name=@"CurSeg", DataFormat = DataFormat.TwosComplement)]
        public int CurSeg
        {
          get { return _CurSeg; }
          set { _CurSeg = value; }
        }
        private int _MaxSeg;
        [ProtoMember(2, IsRequired = true, Name=@"MaxSeg", DataFormat = DataFormat.TwosComplement)]
        public int MaxSeg
        {
          get { return _MaxSeg; }
          set { _MaxSeg = value; }
        }
        /// <summary>
        /// Appended to during deserialization and never reassigned, because the field is readonly
        /// and has no setter.
        /// </summary>
        private readonly List<global::Acme.Protoes.ShortMsg_ShortMsgData> _ShortMsgDataList = new List<global::Acme.Protoes.ShortMsg_ShortMsgData>();
        [ProtoMember(3, Name=@"ShortMsgDataList", DataFormat = DataFormat.Default)]
        public List<global::Acme.Protoes.ShortMsg_ShortMsgData> ShortMsgDataList
        {
          get { return _ShortMsgDataList; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"CS_ShortMsg_GetConferenceShortMsgList")]
    public partial class CS_ShortMsg_GetConferenceShortMsgList : IExtensible
    {
        public CS_ShortMsg_GetConferenceShortMsgList() {}
        
        /// <summary>
        /// The request holds ConferenceId, NewestTimestamp and Cnt at tags 1 to 3.
        /// </summary>
        private string _ConferenceId;
        [ProtoMember(1, IsRequired = true, Name=@"ConferenceId", DataFormat = DataFormat.Default)]
        public string ConferenceId
        {
          get { return _ConferenceId; }
          set { _ConferenceId = value; }
        }
        private long _NewestTimestamp;
        [ProtoMember(2, IsRequired = true, Name=@"NewestTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long NewestTimestamp
        {
          get { return _NewestTimestamp; }
          set { _NewestTimestamp = value; }
        }
        private int _Cnt;
        [ProtoMember(3, IsRequired = true, Name=@"Cnt", DataFormat = DataFormat.TwosComplement)]
        public int Cnt
        {
          get { return _Cnt; }
          set { _Cnt = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"SC_ShortMsg_GetConferenceShortMsgList")]
    public partial class SC_ShortMsg_GetConferenceShortMsgList : IExtensible
    {
        public SC_ShortMsg_GetConferenceShortMsgList() {}
        
        private string _ConferenceId;
        /// <summary>
        /// Tags 1 to 3 repeat the fields of CS_ShortMsg_GetConferenceShortMsgList one for one.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ConferenceId", DataFormat = DataFormat.Default)]
        public string ConferenceId
        {
          get { return _ConferenceId; }
          set { _ConferenceId = value; }
        }
        private long _NewestTimestamp;
        [ProtoMember(2, IsRequired = true, Name=@"NewestTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long NewestTimestamp
        {
          get { return _NewestTimestamp; }
          set { _NewestTimestamp = value; }
        }
        private int _Cnt;
        [ProtoMember(3, IsRequired = true, Name=@"Cnt", DataFormat = DataFormat.TwosComplement)]
        public int Cnt
        {
          get { return _Cnt; }
          set { _Cnt = value; }
        }
        private int _TotalCnt;
        /// <summary>
        /// TotalCnt is a separate required field at tag 4, distinct from Cnt at tag 3.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"TotalCnt", DataFormat = DataFormat.TwosComplement)]
        public int TotalCnt
        {
          get { return _TotalCnt; }
          set { _TotalCnt = value; }
        }
        private readonly List<global::Acme.Protoes.ShortMsg_ShortMsgData> _ShortMsgDataList = new List<global::Acme.Protoes.ShortMsg_ShortMsgData>();
        /// <summary>
        /// Repeated at tag 5, after all the required scalars; an empty list adds no bytes.
        /// </summary>
        [ProtoMember(5, Name=@"ShortMsgDataList", DataFormat = DataFormat.Default)]
        public List<global::Acme.Protoes.ShortMsg_ShortMsgData> ShortMsgDataList
        {
          get { return _ShortMsgDataList; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"CS_ShortMsg_GetGlobalShortMsgList")]
    public partial class CS_ShortMsg_GetGlobalShortMsgList : IExtensible
    {
        public CS_ShortMsg_GetGlobalShortMsgList() {}
        
        private long _NewestTimestamp;
        /// <summary>
        /// Numbering starts at 2 and no tag 1 is declared, so a tag-1 field on the wire maps to no
        /// property and lands in the extension object.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"NewestTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long NewestTimestamp
        {
          get { return _NewestTimestamp; }
          set { _NewestTimestamp = value; }
        }
        private int _Cnt;
        [ProtoMember(3, IsRequired = true, Name=@"Cnt", DataFormat = DataFormat.TwosComplement)]
        public int Cnt
        {
          get { return _Cnt; }
          set { _Cnt = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"SC_ShortMsg_GetGlobalShortMsgList")]
    public partial class SC_ShortMsg_GetGlobalShortMsgList : IExtensible
    {
        public SC_ShortMsg_GetGlobalShortMsgList() {}
        
        private long _NewestTimestamp;
        /// <summary>
        /// Uses the same tags 2 and 3 as CS_ShortMsg_GetGlobalShortMsgList, and likewise declares
        /// no tag 1.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"NewestTimestamp", DataFormat = DataFormat.TwosComplement)]
        public long NewestTimestamp
        {
          get { return _NewestTimestamp; }
          set { _NewestTimestamp = value; }
        }
        private int _Cnt;
        [ProtoMember(3, IsRequired = true, Name=@"Cnt", DataFormat = DataFormat.TwosComplement)]
        public int Cnt
        {
          get { return _Cnt; }
          set { _Cnt = value; }
        }
        private int _TotalCnt;
        [ProtoMember(4, IsRequired = true, Name=@"TotalCnt", DataFormat = DataFormat.TwosComplement)]
        public int TotalCnt
        {
          get { return _TotalCnt; }
          set { _TotalCnt = value; }
        }
        private readonly List<global::Acme.Protoes.ShortMsg_ShortMsgData> _ShortMsgDataList = new List<global::Acme.Protoes.ShortMsg_ShortMsgData>();
        /// <summary>
        /// Same readonly-list pattern as the other ShortMsgDataList fields, here at tag 5.
        /// </summary>
        [ProtoMember(5, Name=@"ShortMsgDataList", DataFormat = DataFormat.Default)]
        public List<global::Acme.Protoes.ShortMsg_ShortMsgData> ShortMsgDataList
        {
          get { return _ShortMsgDataList; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [System.Serializable, ProtoContract(Name=@"SC_ShortMsg_RcvNewShortMsgs")]
    public partial class SC_ShortMsg_RcvNewShortMsgs : IExtensible
    {
        public SC_ShortMsg_RcvNewShortMsgs() {}
        
        /// <summary>
        /// The only member of this type, at tag 1; if the list is empty, the message serializes to
        /// zero bytes.
        /// </summary>
        private readonly List<global::Acme.Protoes.ShortMsg_ShortMsgData> _ShortMsgDataList = new List<global::Acme.Protoes.ShortMsg_ShortMsgData>();
        [ProtoMember(1, Name=@"ShortMsgDataList", DataFormat = DataFormat.Default)]
        public List<global::Acme.Protoes.ShortMsg_ShortMsgData> ShortMsgDataList
        {
          get { return _ShortMsgDataList; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Declares protobuf-net message contracts for mail, server-time and player requests and replies.
 * Each class only holds data, and its ProtoMember tags fix the wire layout, so both ends must
 * agree on tag numbers and types, not on property names. Most types come in CS_ and SC_ pairs that
 * share a suffix, but that pairing exists only in the names, because no class refers to its
 * partner. Every class implements IExtensible through a private extensionObject, so a decoded
 * field whose tag the contract does not declare is kept rather than dropped. Player_PlayerData is
 * the one shared payload, nested inside the GetPlayer and SearchPlayer replies.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Acme.Protoes
{
    /// <summary>
    /// Carries zero or more Mail_MailData entries under tag 1. Without IsPacked, each entry is
    /// written as its own length-delimited tag-1 record, so three mails produce three tag-1
    /// records. An empty list writes nothing, which makes the encoded message zero bytes long.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Mail_RcvNewMails")]
    public class SC_Mail_RcvNewMails : IExtensible
    {
        /// <summary>
        /// Holds fields with tags this contract does not declare. It stays null until the extension
        /// API is called with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Readonly and created with the object, so the getter never returns null. Because the
        /// property has no setter, protobuf-net adds decoded items to this same list instead of
        /// replacing it. Merging into an instance that already holds entries therefore appends
        /// after them.
        /// </summary>
        private readonly List<Mail_MailData> _MailDataList = new List<Mail_MailData>();
        [ProtoMember(1, Name = @"MailDataList", DataFormat = DataFormat.Default)]
        public List<Mail_MailData> MailDataList
        {
            get { return _MailDataList; }
        }

        /// <summary>
        /// Passes the field by ref so protobuf-net's helper can store a newly created extension
        /// object back into this instance on first use. When createIfMissing is false and nothing
        /// is stored yet, no storage is allocated.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A request that sends mail ids under tag 1, each id as a separate string record.
    /// List&lt;string&gt; does no de-duplication, so a repeated id is sent as many times as it
    /// appears.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Mail_RemoveMails")]
    public class CS_Mail_RemoveMails : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Uses the same get-only pattern as _MailDataList: decoding fills this list in place, and
        /// an empty list is simply absent from the bytes.
        /// </summary>
        private readonly List<string> _MailIdList = new List<string>();
        [ProtoMember(1, Name = @"MailIdList", DataFormat = DataFormat.Default)]
        public List<string> MailIdList
        {
            get { return _MailIdList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A reply that pairs a status code with an id list. The list sits at tag 2 here but at tag 1
    /// in CS_Mail_RemoveMails, so the bytes of one message cannot be read as the other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Mail_RemoveMails")]
    public class SC_Mail_RemoveMails : IExtensible
    {
        private int _ErrCode;
        /// <summary>
        /// IsRequired makes protobuf-net write ErrCode even when it is 0. TwosComplement encodes
        /// the value as a plain varint. A code from 0 to 127 takes one byte, but any negative code,
        /// such as -1, takes ten bytes because the sign-extended 64-bit value is written.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// Tag 2 is a repeated string field. When it is empty it is omitted, and the decoded reply
        /// still shows an empty list, never null.
        /// </summary>
        private readonly List<string> _MailIdList = new List<string>();
        [ProtoMember(2, Name = @"MailIdList", DataFormat = DataFormat.Default)]
        public List<string> MailIdList
        {
            get { return _MailIdList; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The declared tags are 1, 3 and 4, and tag 2 is unused. A tag-2 field arriving from a peer
    /// maps to no property and ends up in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Mail_SendMail")]
    public class CS_Mail_SendMail : IExtensible
    {
        /// <summary>
        /// Default format writes each string as a length-prefixed UTF-8 field. IsRequired marks the
        /// field to be written even when it holds its default.
        /// </summary>
        private string _ToPlayerId;
        [ProtoMember(1, IsRequired = true, Name = @"ToPlayerId", DataFormat = DataFormat.Default)]
        public string ToPlayerId
        {
            get { return _ToPlayerId; }
            set { _ToPlayerId = value; }
        }
        private string _Title;
        [ProtoMember(3, IsRequired = true, Name = @"Title", DataFormat = DataFormat.Default)]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        private string _Content;
        [ProtoMember(4, IsRequired = true, Name = @"Content", DataFormat = DataFormat.Default)]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Unlike the list-shaped replies, this one returns a single MailId at tag 2 after the status
    /// code at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Mail_SendMail")]
    public class SC_Mail_SendMail : IExtensible
    {
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private string _MailId;
        [ProtoMember(2, IsRequired = true, Name = @"MailId", DataFormat = DataFormat.Default)]
        public string MailId
        {
            get { return _MailId; }
            set { _MailId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The Lock, Unlock and ExtractAttachment requests have the same shape: one required MailId at
    /// tag 1. Their encoded bytes are therefore identical for the same id, so the operation a
    /// payload stands for has to come from outside the message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Mail_LockMail")]
    public class CS_Mail_LockMail : IExtensible
    {
        private string _MailId;
        [ProtoMember(1, IsRequired = true, Name = @"MailId", DataFormat = DataFormat.Default)]
        public string MailId
        {
            get { return _MailId; }
            set { _MailId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The MailId comes back at tag 2 after ErrCode at tag 1. The Unlock and ExtractAttachment
    /// replies repeat this exact layout, so these bytes also carry no operation of their own.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Mail_LockMail")]
    public class SC_Mail_LockMail : IExtensible
    {
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private string _MailId;
        [ProtoMember(2, IsRequired = true, Name = @"MailId", DataFormat = DataFormat.Default)]
        public string MailId
        {
            get { return _MailId; }
            set { _MailId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same layout as CS_Mail_LockMail: a required MailId at tag 1 and nothing else.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Mail_UnlockMail")]
    public class CS_Mail_UnlockMail : IExtensible
    {
        private string _MailId;
        [ProtoMember(1, IsRequired = true, Name = @"MailId", DataFormat = DataFormat.Default)]
        public string MailId
        {
            get { return _MailId; }
            set { _MailId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same layout as SC_Mail_LockMail: ErrCode at tag 1 and MailId at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Mail_UnlockMail")]
    public class SC_Mail_UnlockMail : IExtensible
    {
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private string _MailId;
        [ProtoMember(2, IsRequired = true, Name = @"MailId", DataFormat = DataFormat.Default)]
        public string MailId
        {
            get { return _MailId; }
            set { _MailId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Names a single mail by its MailId at tag 1, the same layout as the lock and unlock requests.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Mail_ExtractAttachment")]
    public class CS_Mail_ExtractAttachment : IExtensible
    {
        private string _MailId;
        [ProtoMember(1, IsRequired = true, Name = @"MailId", DataFormat = DataFormat.Default)]
        public string MailId
        {
            get { return _MailId; }
            set { _MailId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Answers with one MailId. The ExtractAll reply below returns a list instead.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Mail_ExtractAttachment")]
    public class SC_Mail_ExtractAttachment : IExtensible
    {
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private string _MailId;
        [ProtoMember(2, IsRequired = true, Name = @"MailId", DataFormat = DataFormat.Default)]
        public string MailId
        {
            get { return _MailId; }
            set { _MailId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declares no members, so an instance encodes to zero bytes. Only the extension object could
    /// carry data for it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Mail_ExtractAll")]
    public class CS_Mail_ExtractAll : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Returns its ids as a repeated field at tag 2, which may be empty. The status code stays at
    /// tag 1, as in the other replies.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Mail_ExtractAll")]
    public class SC_Mail_ExtractAll : IExtensible
    {
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// Filled in place during decoding, like the other get-only lists. A reply with no ids
        /// writes only the ErrCode field.
        /// </summary>
        private readonly List<string> _MailIdList = new List<string>();
        [ProtoMember(2, Name = @"MailIdList", DataFormat = DataFormat.Default)]
        public List<string> MailIdList
        {
            get { return _MailIdList; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A request with only a MailId at tag 1. No type with the matching SC_ suffix is declared
    /// alongside it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Mail_Readed")]
    public class CS_Mail_Readed : IExtensible
    {
        private string _MailId;
        [ProtoMember(1, IsRequired = true, Name = @"MailId", DataFormat = DataFormat.Default)]
        public string MailId
        {
            get { return _MailId; }
            set { _MailId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An empty request that encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Mail_GetUnReadMailCnt")]
    public class CS_Mail_GetUnReadMailCnt : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Cnt is a required varint at tag 1. There is no ErrCode field, so this reply has no slot for
    /// a failure status.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Mail_GetUnReadMailCnt")]
    public class SC_Mail_GetUnReadMailCnt : IExtensible
    {
        private int _Cnt;
        [ProtoMember(1, IsRequired = true, Name = @"Cnt", DataFormat = DataFormat.TwosComplement)]
        public int Cnt
        {
            get { return _Cnt; }
            set { _Cnt = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An empty request that encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Misc_GetServerTime")]
    public class CS_Misc_GetServerTime : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoContract(Name = @"SC_Misc_GetServerTime")]
    public class SC_Misc_GetServerTime : IExtensible
    {
        /// <summary>
        /// A 64-bit long written as a varint. TwosComplement covers the full range, and any
        /// negative value uses ten bytes. Nothing in the contract states what unit or epoch the
        /// count uses.
        /// </summary>
        private long _Ticks;
        [ProtoMember(1, IsRequired = true, Name = @"Ticks", DataFormat = DataFormat.TwosComplement)]
        public long Ticks
        {
            get { return _Ticks; }
            set { _Ticks = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The tags used are 2 to 6, 8, 9 and 10, leaving 1 and 7 unused. protobuf-net writes members
    /// in ascending tag order, so CardCaseData at tag 10 is emitted last even though it is declared
    /// before IsLocked and PlayerStatus.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Player_PlayerData")]
    public class Player_PlayerData : IExtensible
    {
        /// <summary>
        /// PlayerId is a string at tag 2. CS_Player_CreatePlayer uses tag 2 for an int UId, so the
        /// two messages are not interchangeable even though HeadId and NickName share tags 3 and 4
        /// with it.
        /// </summary>
        private string _PlayerId;
        [ProtoMember(2, IsRequired = true, Name = @"PlayerId", DataFormat = DataFormat.Default)]
        public string PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private int _HeadId;
        [ProtoMember(3, IsRequired = true, Name = @"HeadId", DataFormat = DataFormat.TwosComplement)]
        public int HeadId
        {
            get { return _HeadId; }
            set { _HeadId = value; }
        }
        private string _NickName;
        [ProtoMember(4, IsRequired = true, Name = @"NickName", DataFormat = DataFormat.Default)]
        public string NickName
        {
            get { return _NickName; }
            set { _NickName = value; }
        }
        private int _PlayerLv;
        [ProtoMember(5, IsRequired = true, Name = @"PlayerLv", DataFormat = DataFormat.TwosComplement)]
        public int PlayerLv
        {
            get { return _PlayerLv; }
            set { _PlayerLv = value; }
        }
        private int _Cup;
        [ProtoMember(6, IsRequired = true, Name = @"Cup", DataFormat = DataFormat.TwosComplement)]
        public int Cup
        {
            get { return _Cup; }
            set { _Cup = value; }
        }
        /// <summary>
        /// Repeated TLP entries at tag 10, each written as its own length-delimited record. The
        /// list is get-only and filled in place on decode.
        /// </summary>
        private readonly List<TLP> _CardCaseData = new List<TLP>();
        [ProtoMember(10, Name = @"CardCaseData", DataFormat = DataFormat.Default)]
        public List<TLP> CardCaseData
        {
            get { return _CardCaseData; }
        }

        /// <summary>
        /// A bool in Default format goes on the wire as a one-byte varint, 0 or 1. IsRequired means
        /// false is written too.
        /// </summary>
        private bool _IsLocked;
        [ProtoMember(8, IsRequired = true, Name = @"IsLocked", DataFormat = DataFormat.Default)]
        public bool IsLocked
        {
            get { return _IsLocked; }
            set { _IsLocked = value; }
        }
        /// <summary>
        /// An enum with TwosComplement travels as its underlying integer varint.
        /// SC_Player_GetPlayerStatus uses the same encoding for its int PlayerStatus, so both
        /// fields carry the same numbers on the wire.
        /// </summary>
        private PlayerStatus _PlayerStatus;
        [ProtoMember(9, IsRequired = true, Name = @"PlayerStatus", DataFormat = DataFormat.TwosComplement)]
        public PlayerStatus PlayerStatus
        {
            get { return _PlayerStatus; }
            set { _PlayerStatus = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Token and UId sit at tags 1 and 2, followed by HeadId and NickName at 3 and 4. All four
    /// fields are required, so each is written even at its default.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Player_CreatePlayer")]
    public class CS_Player_CreatePlayer : IExtensible
    {
        private string _Token;
        [ProtoMember(1, IsRequired = true, Name = @"Token", DataFormat = DataFormat.Default)]
        public string Token
        {
            get { return _Token; }
            set { _Token = value; }
        }
        /// <summary>
        /// UId is an int varint. As with ErrCode, a negative value takes ten bytes.
        /// </summary>
        private int _UId;
        [ProtoMember(2, IsRequired = true, Name = @"UId", DataFormat = DataFormat.TwosComplement)]
        public int UId
        {
            get { return _UId; }
            set { _UId = value; }
        }
        private int _HeadId;
        [ProtoMember(3, IsRequired = true, Name = @"HeadId", DataFormat = DataFormat.TwosComplement)]
        public int HeadId
        {
            get { return _HeadId; }
            set { _HeadId = value; }
        }
        private string _NickName;
        [ProtoMember(4, IsRequired = true, Name = @"NickName", DataFormat = DataFormat.Default)]
        public string NickName
        {
            get { return _NickName; }
            set { _NickName = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds only ErrCode at tag 1, the same layout as the SelectPlayer, GetAllData and
    /// GetPlayerStatus-less replies that carry nothing else.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Player_CreatePlayer")]
    public class SC_Player_CreatePlayer : IExtensible
    {
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reuses Token and UId at tags 1 and 2 from the create request, then adds PlayerId as a string
    /// at tag 3. A CreatePlayer payload decoded as this type would read HeadId's tag-3 varint where
    /// a string is expected.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Player_SelectPlayer")]
    public class CS_Player_SelectPlayer : IExtensible
    {
        private string _Token;
        [ProtoMember(1, IsRequired = true, Name = @"Token", DataFormat = DataFormat.Default)]
        public string Token
        {
            get { return _Token; }
            set { _Token = value; }
        }
        private int _UId;
        [ProtoMember(2, IsRequired = true, Name = @"UId", DataFormat = DataFormat.TwosComplement)]
        public int UId
        {
            get { return _UId; }
            set { _UId = value; }
        }
        private string _PlayerId;
        [ProtoMember(3, IsRequired = true, Name = @"PlayerId", DataFormat = DataFormat.Default)]
        public string PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds only the status code, so any selected player's details must come from another message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Player_SelectPlayer")]
    public class SC_Player_SelectPlayer : IExtensible
    {
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An empty request that encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Player_GetAllData")]
    public class CS_Player_GetAllData : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Only ErrCode is declared. Any further fields a sender adds would land in the extension
    /// object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Player_GetAllData")]
    public class SC_Player_GetAllData : IExtensible
    {
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Asks for one player by PlayerId at tag 1, the same layout as CS_Player_SearchPlayer.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Player_GetPlayer")]
    public class CS_Player_GetPlayer : IExtensible
    {
        private string _PlayerId;
        [ProtoMember(1, IsRequired = true, Name = @"PlayerId", DataFormat = DataFormat.Default)]
        public string PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// PlayerData is a nested message written length-prefixed at tag 2, and IsSelf is a bool at tag
    /// 3. When tag 2 is present, decoding creates a Player_PlayerData to hold it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Player_GetPlayer")]
    public class SC_Player_GetPlayer : IExtensible
    {
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// When tag 2 is absent from the bytes, this stays null after decoding even though the
        /// member is marked required.
        /// </summary>
        private Player_PlayerData _PlayerData;
        [ProtoMember(2, IsRequired = true, Name = @"PlayerData", DataFormat = DataFormat.Default)]
        public Player_PlayerData PlayerData
        {
            get { return _PlayerData; }
            set { _PlayerData = value; }
        }
        private bool _IsSelf;
        [ProtoMember(3, IsRequired = true, Name = @"IsSelf", DataFormat = DataFormat.Default)]
        public bool IsSelf
        {
            get { return _IsSelf; }
            set { _IsSelf = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a PlayerId at tag 1 with the same shape as CS_Player_GetPlayer, so the two requests
    /// encode identically for the same id.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Player_SearchPlayer")]
    public class CS_Player_SearchPlayer : IExtensible
    {
        private string _PlayerId;
        [ProtoMember(1, IsRequired = true, Name = @"PlayerId", DataFormat = DataFormat.Default)]
        public string PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Uses the same ErrCode and nested PlayerData tags as SC_Player_GetPlayer but has no IsSelf.
    /// Bytes from the GetPlayer reply decode into this type with tag 3 kept in the extension
    /// object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Player_SearchPlayer")]
    public class SC_Player_SearchPlayer : IExtensible
    {
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private Player_PlayerData _PlayerData;
        [ProtoMember(2, IsRequired = true, Name = @"PlayerData", DataFormat = DataFormat.Default)]
        public Player_PlayerData PlayerData
        {
            get { return _PlayerData; }
            set { _PlayerData = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An empty request that encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_Player_GetPlayerStatus")]
    public class CS_Player_GetPlayerStatus : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// PlayerStatus here is a plain int, while Player_PlayerData declares it as the PlayerStatus
    /// enum. Both are varints, so a caller can cast the int to the enum to compare them.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SC_Player_GetPlayerStatus")]
    public class SC_Player_GetPlayerStatus : IExtensible
    {
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        private int _PlayerStatus;
        [ProtoMember(2, IsRequired = true, Name = @"PlayerStatus", DataFormat = DataFormat.TwosComplement)]
        public int PlayerStatus
        {
            get { return _PlayerStatus; }
            set { _PlayerStatus = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

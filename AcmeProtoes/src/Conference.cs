/*
 * Holds protobuf-net contracts for conferences and their members. Conference_ConferenceData and
 * Conference_ConferenceMember are shared records: the data nests a member as CreaterMemberData,
 * the member nests a Player_PlayerData, and replies embed them singly or in repeated lists. The
 * other classes cover create, Destory, lookup, search, applications, member listing, promotion and
 * demotion, exit, and edits to the announcement and head icon. Every SC_ class except
 * SC_Conference_SearchConferences starts with a required ErrCode at tag 1. Conference, applicant
 * and member ids here are strings, unlike the long card ids.
 */
namespace Acme.Protoes {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Conference_ConferenceData")]
    public partial class Conference_ConferenceData : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The record has nine required fields at tags 1 to 9: three UTF-8 length-delimited
        /// strings, four int varints, one long varint and one nested message. The numeric fields
        /// are written even when they are zero.
        /// </summary>
        private string _ConferenceId;
        private int _HeadId;
        private string _Name;
        private int _Exp;
        /// <summary>
        /// Power is the only 64-bit field in the record. A value above int.MaxValue, such as
        /// 3000000000, fits here and takes five varint bytes after the 0x28 key.
        /// </summary>
        private long _Power;
        /// <summary>
        /// Rank is stored exactly as assigned; nothing here derives it from Exp or Power.
        /// </summary>
        private int _Rank;
        /// <summary>
        /// Announcement at tag 7 is a UTF-8 string with no length limit applied in this class.
        /// </summary>
        private string _Announcement;
        /// <summary>
        /// MemberCnt is a stored count, not computed from any list. It can differ from the length
        /// of SC_Conference_GetMembers.Members when the two are filled separately.
        /// </summary>
        private int _MemberCnt;
        /// <summary>
        /// Nested member record at tag 9 (key 0x4A), starting null. Conference_ConferenceMember in
        /// turn nests Player_PlayerData, so writing one ConferenceData produces three levels of
        /// length-delimited messages, and each level's length prefix covers everything inside it.
        /// </summary>
        private Conference_ConferenceMember _CreaterMemberData = null;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ConferenceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ConferenceId {
            get { return _ConferenceId; }
            set { _ConferenceId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"HeadId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HeadId {
            get { return _HeadId; }
            set { _HeadId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Exp {
            get { return _Exp; }
            set { _Exp = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Power {
            get { return _Power; }
            set { _Power = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Rank {
            get { return _Rank; }
            set { _Rank = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Announcement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Announcement {
            get { return _Announcement; }
            set { _Announcement = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"MemberCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MemberCnt {
            get { return _MemberCnt; }
            set { _MemberCnt = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"CreaterMemberData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Conference_ConferenceMember CreaterMemberData {
            get { return _CreaterMemberData; }
            set { _CreaterMemberData = value; }
        }

        /// <summary>
        /// When protobuf-net reads a tag this record does not declare, the bytes go into
        /// extensionObject. They are written back the next time this same instance is serialized.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Conference_ConferenceMember")]
    public partial class Conference_ConferenceMember : global::ProtoBuf.IExtensible {
        /// <summary>
        /// All three member fields are required. Honor is written at tag 1 as a varint under
        /// TwosComplement, followed by the nested player record and the contribution count.
        /// </summary>
        private Conference_Honor _Honor;
        /// <summary>
        /// The setter keeps the reference it is given, so a Player_PlayerData assigned to two
        /// members is one object in memory. Serialization still writes a full copy of it under each
        /// member.
        /// </summary>
        private Player_PlayerData _PlayerData = null;
        /// <summary>
        /// ContributionCnt is a plain int at tag 3, stored as given and not summed from anything in
        /// this file.
        /// </summary>
        private int _ContributionCnt;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Conference_Honor Honor {
            get { return _Honor; }
            set { _Honor = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Player_PlayerData PlayerData {
            get { return _PlayerData; }
            set { _PlayerData = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ContributionCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ContributionCnt {
            get { return _ContributionCnt; }
            set { _ContributionCnt = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_Create")]
    public partial class CS_Conference_Create : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Sends only the chosen Name at tag 1 as a length-delimited UTF-8 string. Nothing here
        /// checks its length or content.
        /// </summary>
        private string _Name;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_Create")]
    public partial class SC_Conference_Create : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        /// <summary>
        /// The whole conference record travels at tag 2 after ErrCode. It starts null and stays
        /// null after a read whose payload had no tag 2.
        /// </summary>
        private Conference_ConferenceData _ConferenceData = null;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ConferenceData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Conference_ConferenceData ConferenceData {
            get { return _ConferenceData; }
            set { _ConferenceData = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_Destory")]
    public partial class CS_Conference_Destory : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Declares no fields and names no conference, so a fresh instance encodes to zero bytes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_Destory")]
    public partial class SC_Conference_Destory : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The reply is only an ErrCode. A required 0 is still written as 0x08 0x00, so even an
        /// all-default reply is two bytes long.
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_GetMyConferenceData")]
    public partial class CS_Conference_GetMyConferenceData : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Same empty shape as CS_Conference_Destory: no conference id is sent.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_GetMyConferenceData")]
    public partial class SC_Conference_GetMyConferenceData : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        /// <summary>
        /// Same layout as SC_Conference_Create: ErrCode, then a nested Conference_ConferenceData at
        /// tag 2. Values copy between the two field for field with no conversion.
        /// </summary>
        private Conference_ConferenceData _ConferenceData = null;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ConferenceData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Conference_ConferenceData ConferenceData {
            get { return _ConferenceData; }
            set { _ConferenceData = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_SearchConferences")]
    public partial class CS_Conference_SearchConferences : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Page and NumPerPage are raw ints with no range check here, so 0 or negative values go
        /// onto the wire as they are. Under TwosComplement, a negative one costs ten bytes.
        /// </summary>
        private string _SearchText;
        private int _Page;
        private int _NumPerPage;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SearchText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SearchText {
            get { return _SearchText; }
            set { _SearchText = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Page {
            get { return _Page; }
            set { _Page = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"NumPerPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NumPerPage {
            get { return _NumPerPage; }
            set { _NumPerPage = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_SearchConferences")]
    public partial class SC_Conference_SearchConferences : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The only SC_ conference reply without an ErrCode. It echoes SearchText, Page and
        /// NumPerPage at tags 1 to 3 and adds TotalCnt at tag 4 before the list.
        /// </summary>
        private string _SearchText;
        private int _Page;
        private int _NumPerPage;
        /// <summary>
        /// TotalCnt holds whatever the writer sets, independent of ConferenceList.Count. Nothing
        /// here keeps the two in step.
        /// </summary>
        private int _TotalCnt;
        /// <summary>
        /// Repeated tag 5. Each entry is a full nested Conference_ConferenceData, including its
        /// creator member and that member's player record, so every item carries all three levels.
        /// The list is readonly and getter-only, so reads append to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Conference_ConferenceData> _ConferenceList = new global::System.Collections.Generic.List<Conference_ConferenceData>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SearchText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SearchText {
            get { return _SearchText; }
            set { _SearchText = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Page {
            get { return _Page; }
            set { _Page = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"NumPerPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NumPerPage {
            get { return _NumPerPage; }
            set { _NumPerPage = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TotalCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TotalCnt {
            get { return _TotalCnt; }
            set { _TotalCnt = value; }
        }

        [global::ProtoBuf.ProtoMember(5, Name=@"ConferenceList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Conference_ConferenceData> ConferenceList {
            get { return _ConferenceList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_ApplyForEnter")]
    public partial class CS_Conference_ApplyForEnter : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Names the target conference by its string ConferenceId. An empty string is still
        /// written, as the two bytes 0x0A 0x00.
        /// </summary>
        private string _ConferenceId;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ConferenceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ConferenceId {
            get { return _ConferenceId; }
            set { _ConferenceId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_ApplyForEnter")]
    public partial class SC_Conference_ApplyForEnter : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The reply carries only ErrCode; no conference data comes back.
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_GetApplyerList")]
    public partial class CS_Conference_GetApplyerList : global::ProtoBuf.IExtensible {
        /// <summary>
        /// No fields: unlike CS_Conference_GetMembers, this request names no conference.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_GetApplyerList")]
    public partial class SC_Conference_GetApplyerList : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        /// <summary>
        /// Applicants are listed as Player_PlayerData records at tag 2, not as
        /// Conference_ConferenceMember, so entries have no Honor or ContributionCnt. The readonly
        /// list is filled by appending in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Player_PlayerData> _PlayerList = new global::System.Collections.Generic.List<Player_PlayerData>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"PlayerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Player_PlayerData> PlayerList {
            get { return _PlayerList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_ApproveApply")]
    public partial class CS_Conference_ApproveApply : global::ProtoBuf.IExtensible {
        /// <summary>
        /// CS_Conference_RefuseApply has the same shape: one string ApplyerId at tag 1. The
        /// contract Name is not part of the encoded bytes, so for the same id the two encode
        /// identically, and only the type chosen at decode time separates them.
        /// </summary>
        private string _ApplyerId;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ApplyerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ApplyerId {
            get { return _ApplyerId; }
            set { _ApplyerId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_ApproveApply")]
    public partial class SC_Conference_ApproveApply : global::ProtoBuf.IExtensible {
        /// <summary>
        /// ErrCode-only reply; the approved applicant's data is not returned.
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_RefuseApply")]
    public partial class CS_Conference_RefuseApply : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Same single string field as CS_Conference_ApproveApply, at the same tag.
        /// </summary>
        private string _ApplyerId;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ApplyerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ApplyerId {
            get { return _ApplyerId; }
            set { _ApplyerId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_RefuseApply")]
    public partial class SC_Conference_RefuseApply : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Same single ErrCode reply as SC_Conference_ApproveApply.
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_GetMembers")]
    public partial class CS_Conference_GetMembers : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Unlike CS_Conference_GetApplyerList, this request names a conference explicitly through
        /// a string ConferenceId.
        /// </summary>
        private string _ConferenceId;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ConferenceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ConferenceId {
            get { return _ConferenceId; }
            set { _ConferenceId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_GetMembers")]
    public partial class SC_Conference_GetMembers : global::ProtoBuf.IExtensible {
        private int _ErrCode;
        /// <summary>
        /// Full Conference_ConferenceMember records, each with Honor, ContributionCnt and a nested
        /// Player_PlayerData. The readonly list is filled by appending in wire order, and an empty
        /// list writes nothing under tag 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Conference_ConferenceMember> _Members = new global::System.Collections.Generic.List<Conference_ConferenceMember>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"Members", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Conference_ConferenceMember> Members {
            get { return _Members; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_GetMember")]
    public partial class CS_Conference_GetMember : global::ProtoBuf.IExtensible {
        /// <summary>
        /// One string MemberId at tag 1, the same shape as CS_Conference_Promote and
        /// CS_Conference_Demote. For the same id all three encode to identical bytes.
        /// </summary>
        private string _MemberId;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MemberId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MemberId {
            get { return _MemberId; }
            set { _MemberId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_Promote")]
    public partial class CS_Conference_Promote : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Identifies the member by string MemberId only; the target Honor is not sent.
        /// </summary>
        private string _MemberId;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MemberId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MemberId {
            get { return _MemberId; }
            set { _MemberId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_Promote")]
    public partial class SC_Conference_Promote : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Returns only ErrCode; the member's Honor after the change is not included.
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_Demote")]
    public partial class CS_Conference_Demote : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Same shape as the Promote request: one string MemberId at tag 1.
        /// </summary>
        private string _MemberId;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MemberId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MemberId {
            get { return _MemberId; }
            set { _MemberId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_Demote")]
    public partial class SC_Conference_Demote : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Same single ErrCode reply as SC_Conference_Promote.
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_Exit")]
    public partial class CS_Conference_Exit : global::ProtoBuf.IExtensible {
        /// <summary>
        /// No fields: a fresh Exit request encodes to zero bytes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_Exit")]
    public partial class SC_Conference_Exit : global::ProtoBuf.IExtensible {
        /// <summary>
        /// ErrCode only; nothing here reports the conference that was left.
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
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_ModiAnnouncement")]
    public partial class CS_Conference_ModiAnnouncement : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The new announcement text at tag 1 as UTF-8, with no length limit applied here.
        /// </summary>
        private string _Content;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Content {
            get { return _Content; }
            set { _Content = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_ModiAnnouncement")]
    public partial class SC_Conference_ModiAnnouncement : global::ProtoBuf.IExtensible {
        /// <summary>
        /// ErrCode is at tag 1, which pushes the echoed Content to tag 2.
        /// </summary>
        private int _ErrCode;
        /// <summary>
        /// The reply carries a Content string at tag 2. Its tag differs from the request's tag 1
        /// even though the field name is the same.
        /// </summary>
        private string _Content;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Content {
            get { return _Content; }
            set { _Content = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_Conference_ModiHeadIcon")]
    public partial class CS_Conference_ModiHeadIcon : global::ProtoBuf.IExtensible {
        /// <summary>
        /// HeadIcon is an int at tag 1. Conference_ConferenceData stores an int under the different
        /// name HeadId at tag 2, and nothing in this file maps one onto the other.
        /// </summary>
        private int _HeadIcon;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"HeadIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HeadIcon {
            get { return _HeadIcon; }
            set { _HeadIcon = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SC_Conference_ModiHeadIcon")]
    public partial class SC_Conference_ModiHeadIcon : global::ProtoBuf.IExtensible {
        /// <summary>
        /// ErrCode at tag 1, as in every other SC_ reply here except
        /// SC_Conference_SearchConferences.
        /// </summary>
        private int _ErrCode;
        /// <summary>
        /// HeadIcon is returned at tag 2, after ErrCode.
        /// </summary>
        private int _HeadIcon;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrCode {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"HeadIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HeadIcon {
            get { return _HeadIcon; }
            set { _HeadIcon = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

/*
 * Defines protobuf-net message contracts for a fight session. Each class is a plain data holder:
 * public properties wrap private fields, and each property is bound to a numeric wire tag.
 * FC_Fight_Initialize is the root of the largest tree. It holds one Fight_GameData, which carries
 * a Fight_ManagedRandom, and a list of Fight_SummonerData. Each summoner entry nests card lists,
 * Fight_ChaData entries (with their Fight_CabalaData, Fight_CabaValOrgExObj and ExpiredVal
 * children) and a Fight_FeeData. The smaller classes carry ids, positions, fee data and ErrCode
 * values, and a few carry no fields. No class holds logic: the ProtoBuf serializer reads the
 * attributes to encode and decode, and IExtensible lets every class carry fields it does not
 * declare.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Acme.Protoes
{
    /// <summary>
    /// Four required scalar fields, so all four are written on every serialize even when they hold
    /// 0. Tags 1 to 4 each fit in a one-byte key.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Fight_AbiElem")]
    public class Fight_AbiElem : IExtensible
    {
        private string _Name;
        [ProtoMember(1, IsRequired = true, Name = @"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        private int _Val;
        /// <summary>
        /// TwosComplement writes Val as a plain varint. For example, 300 takes two bytes after the
        /// key, while any negative value such as -1 is sign-extended to 64 bits and takes ten
        /// bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"Val", DataFormat = DataFormat.TwosComplement)]
        public int Val
        {
            get { return this._Val; }
            set { this._Val = value; }
        }

        private string _Tag;
        [ProtoMember(3, IsRequired = true, Name = @"Tag", DataFormat = DataFormat.Default)]
        public string Tag
        {
            get { return this._Tag; }
            set { this._Tag = value; }
        }

        /// <summary>
        /// Only tag 4 identifies this field on the wire, so renaming the property or its Name
        /// string leaves encoded data readable, whereas changing the tag number does not.
        /// </summary>
        private int _RemianDuration;
        [ProtoMember(4, IsRequired = true, Name = @"RemianDuration", DataFormat = DataFormat.TwosComplement)]
        public int RemianDuration
        {
            get { return this._RemianDuration; }
            set { this._RemianDuration = value; }
        }

        /// <summary>
        /// Starts null and is created by Extensible.GetExtensionObject only when asked with
        /// createIfMissing true. Once it exists, unknown tags met while reading are kept here and
        /// written back out on the next serialize.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so the extension store is reachable only through an IExtensible
        /// reference and not from the class's public members.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a parameter name with a required float start value and a repeated list of ExpiredVal
    /// entries, each holding a source string and its own float.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Fight_CabaValOrgExObj")]
    public class Fight_CabaValOrgExObj : IExtensible
    {
        private string _ParaName;
        [ProtoMember(1, IsRequired = true, Name = @"ParaName", DataFormat = DataFormat.Default)]
        public string ParaName
        {
            get { return this._ParaName; }
            set { this._ParaName = value; }
        }

        private float _OrgVal;
        /// <summary>
        /// FixedSize writes the float as four little-endian IEEE bytes after a one-byte key. OrgVal
        /// therefore costs five bytes whatever its value, including 0, since the field is required.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"OrgVal", DataFormat = DataFormat.FixedSize)]
        public float OrgVal
        {
            get { return this._OrgVal; }
            set { this._OrgVal = value; }
        }

        /// <summary>
        /// Nested contract that is encoded as its own length-prefixed message inside each tag-3
        /// element of the outer class.
        /// </summary>
        [Serializable, ProtoContract(Name = @"ExpiredVal")]
        public class ExpiredVal : IExtensible
        {
            private string _Src;
            [ProtoMember(1, IsRequired = true, Name = @"Src", DataFormat = DataFormat.Default)]
            public string Src
            {
                get { return this._Src; }
                set { this._Src = value; }
            }

            private float _Val;
            [ProtoMember(2, IsRequired = true, Name = @"Val", DataFormat = DataFormat.FixedSize)]
            public float Val
            {
                get { return this._Val; }
                set { this._Val = value; }
            }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Readonly with no setter. The deserializer adds decoded items to this same instance, so
        /// the getter never returns null, and an empty list writes nothing for tag 3. Reading into
        /// an object that already has entries appends to them rather than replacing them.
        /// </summary>
        private readonly List<ExpiredVal> _ExpiredValList = new List<ExpiredVal>();
        [ProtoMember(3, Name = @"ExpiredValList", DataFormat = DataFormat.Default)]
        public List<ExpiredVal> ExpiredValList
        {
            get { return this._ExpiredValList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses wire tags 1, 2, 4, 6 and 7. The tag, not declaration order, identifies each field, so
    /// OrgExObjList being declared third has no effect on the encoding, and a new field needs a
    /// number not already taken here.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Fight_CabalaData")]
    public class Fight_CabalaData : IExtensible
    {       
        private int _AutoId;
        [ProtoMember(1, IsRequired = true, Name = @"AutoId", DataFormat = DataFormat.TwosComplement)]
        public int AutoId
        {
            get { return this._AutoId; }
            set { this._AutoId = value; }
        }

        private int _CabalaId;
        [ProtoMember(2, IsRequired = true, Name = @"CabalaId", DataFormat = DataFormat.TwosComplement)]
        public int CabalaId
        {
            get { return this._CabalaId; }
            set { this._CabalaId = value; }
        }

        /// <summary>
        /// Each element is written as its own tag-7 entry holding a length-prefixed
        /// Fight_CabaValOrgExObj, which nests its ExpiredVal list, so one entry can carry three
        /// levels of data.
        /// </summary>
        private readonly List<Fight_CabaValOrgExObj> _OrgExObjList = new List<Fight_CabaValOrgExObj>();
        [ProtoMember(7, Name = @"OrgExObjList", DataFormat = DataFormat.Default)]
        public List<Fight_CabaValOrgExObj> OrgExObjList
        {
            get { return this._OrgExObjList; }
        }

        private string _SrcTag;
        [ProtoMember(4, IsRequired = true, Name = @"SrcTag", DataFormat = DataFormat.Default)]
        public string SrcTag
        {
            get { return this._SrcTag; }
            set { this._SrcTag = value; }
        }

        /// <summary>
        /// Unlike Fight_CardData.Extend, this string is required and has no initializer, so it
        /// stays null on a new instance until assigned or read.
        /// </summary>
        private string _Extend;
        [ProtoMember(6, IsRequired = true, Name = @"Extend", DataFormat = DataFormat.Default)]
        public string Extend
        {
            get { return this._Extend; }
            set { this._Extend = value; }
        }

        /// <summary>
        /// Same lazy extension store as the other classes, so fields this class does not declare
        /// survive a read followed by a write.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds three required ints (Idx, SampleCnt and RdSeed) purely as values. No random numbers
    /// are generated in this type; it only carries them across the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Fight_ManagedRandom")]
    public class Fight_ManagedRandom : IExtensible
    {
        private int _Idx;
        [ProtoMember(1, IsRequired = true, Name = @"Idx", DataFormat = DataFormat.TwosComplement)]
        public int Idx
        {
            get { return this._Idx; }
            set { this._Idx = value; }
        }

        private int _SampleCnt;
        [ProtoMember(2, IsRequired = true, Name = @"SampleCnt", DataFormat = DataFormat.TwosComplement)]
        public int SampleCnt
        {
            get { return this._SampleCnt; }
            set { this._SampleCnt = value; }
        }

        private int _RdSeed;
        [ProtoMember(3, IsRequired = true, Name = @"RdSeed", DataFormat = DataFormat.TwosComplement)]
        public int RdSeed
        {
            get { return this._RdSeed; }
            set { this._RdSeed = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A card entry identified by AutoId and Tid, with an optional Extend string.
    /// Fight_SummonerData holds these in its OrgCardsInPool list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Fight_CardData")]
    public class Fight_CardData : IExtensible
    {
        private int _AutoId;
        [ProtoMember(1, IsRequired = true, Name = @"AutoId", DataFormat = DataFormat.TwosComplement)]
        public int AutoId
        {
            get { return this._AutoId; }
            set { this._AutoId = value; }
        }

        private int _Tid;
        [ProtoMember(2, IsRequired = true, Name = @"Tid", DataFormat = DataFormat.TwosComplement)]
        public int Tid
        {
            get { return this._Tid; }
            set { this._Tid = value; }
        }

        /// <summary>
        /// Starts as an empty string. With IsRequired false and a matching DefaultValue, the
        /// serializer skips tag 4 while Extend equals that default, and when tag 4 is absent on
        /// read the initializer's value stays in place.
        /// </summary>
        private string _Extend = "";
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"Extend", DataFormat = DataFormat.Default)]
        public string Extend
        {
            get { return this._Extend; }
            set { this._Extend = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Per-character state: id, position, hit points, timing ints and a born flag, plus a repeated
    /// list of Fight_CabalaData.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Fight_ChaData")]
    public class Fight_ChaData : IExtensible
    {
        private int _ChaId;
        [ProtoMember(1, IsRequired = true, Name = @"ChaId", DataFormat = DataFormat.TwosComplement)]
        public int ChaId
        {
            get { return this._ChaId; }
            set { this._ChaId = value; }
        }

        private int _ChaPos;
        [ProtoMember(3, IsRequired = true, Name = @"ChaPos", DataFormat = DataFormat.TwosComplement)]
        public int ChaPos
        {
            get { return this._ChaPos; }
            set { this._ChaPos = value; }
        }

        private readonly List<Fight_CabalaData> _CabalaDataList = new List<Fight_CabalaData>();
        /// <summary>
        /// Tag 21 is the only tag above 15 in this class. Its key, (21 &lt;&lt; 3) | 2 = 170, is
        /// above 127 and so needs two varint bytes where tags 1 to 15 fit in one; every
        /// CabalaDataList element pays that extra byte.
        /// </summary>
        [ProtoMember(21, Name = @"CabalaDataList", DataFormat = DataFormat.Default)]
        public List<Fight_CabalaData> CabalaDataList
        {
            get { return this._CabalaDataList; }
        }

        /// <summary>
        /// Hp and MaxHp are independent ints. Nothing in this class ties Hp to the range 0 to
        /// MaxHp, so any such rule rests with whatever code fills them.
        /// </summary>
        private int _Hp;
        [ProtoMember(11, IsRequired = true, Name = @"Hp", DataFormat = DataFormat.TwosComplement)]
        public int Hp
        {
            get { return this._Hp; }
            set { this._Hp = value; }
        }

        private int _MaxHp;
        [ProtoMember(12, IsRequired = true, Name = @"MaxHp", DataFormat = DataFormat.TwosComplement)]
        public int MaxHp
        {
            get { return this._MaxHp; }
            set { this._MaxHp = value; }
        }

        private int _BornTime;
        [ProtoMember(13, IsRequired = true, Name = @"BornTime", DataFormat = DataFormat.TwosComplement)]
        public int BornTime
        {
            get { return this._BornTime; }
            set { this._BornTime = value; }
        }

        /// <summary>
        /// Bools are written as a varint 0 or 1, and because the field is required, IsBorn is
        /// written even when false.
        /// </summary>
        private bool _IsBorn;
        [ProtoMember(14, IsRequired = true, Name = @"IsBorn", DataFormat = DataFormat.Default)]
        public bool IsBorn
        {
            get { return this._IsBorn; }
            set { this._IsBorn = value; }
        }

        private int _SacrificeTime;
        [ProtoMember(15, IsRequired = true, Name = @"SacrificeTime", DataFormat = DataFormat.TwosComplement)]
        public int SacrificeTime
        {
            get { return this._SacrificeTime; }
            set { this._SacrificeTime = value; }
        }

        /// <summary>
        /// Lets a Fight_ChaData nested deep inside FC_Fight_Initialize keep tags it does not
        /// declare while the outer message is re-encoded.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds a float on tag 2 and a long on tag 3. Both messages that carry a fee,
    /// Fight_SummonerData and FC_Fight_SacrificeCard, embed this same type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Fight_FeeData")]
    public class Fight_FeeData : IExtensible
    {
        private float _FeeVal;
        [ProtoMember(2, IsRequired = true, Name = @"FeeVal", DataFormat = DataFormat.FixedSize)]
        public float FeeVal
        {
            get { return this._FeeVal; }
            set { this._FeeVal = value; }
        }

        /// <summary>
        /// A long under TwosComplement is a varint of up to ten bytes. For example, 2^35 has 36
        /// significant bits and needs six bytes, while any negative value needs ten.
        /// </summary>
        private long _LastCalcFeeTime;
        [ProtoMember(3, IsRequired = true, Name = @"LastCalcFeeTime", DataFormat = DataFormat.TwosComplement)]
        public long LastCalcFeeTime
        {
            get { return this._LastCalcFeeTime; }
            set { this._LastCalcFeeTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One seated participant. It carries a cards list, a list of bare int ids, character entries,
    /// a required fee block and a NetStatus int.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Fight_SummonerData")]
    public class Fight_SummonerData : IExtensible
    {
        private int _SeaterId;
        [ProtoMember(1, IsRequired = true, Name = @"SeaterId", DataFormat = DataFormat.TwosComplement)]
        public int SeaterId
        {
            get { return this._SeaterId; }
            set { this._SeaterId = value; }
        }

        /// <summary>
        /// Each card is a separately length-prefixed Fight_CardData under tag 11. An empty pool
        /// writes nothing and reads back as an empty list.
        /// </summary>
        private readonly List<Fight_CardData> _OrgCardsInPool = new List<Fight_CardData>();
        [ProtoMember(11, Name = @"OrgCardsInPool", DataFormat = DataFormat.Default)]
        public List<Fight_CardData> OrgCardsInPool
        {
            get { return this._OrgCardsInPool; }
        }

        /// <summary>
        /// Holds bare ints, not card objects, and is written unpacked. Each id gets its own tag-12
        /// key plus a varint, so three ids of value 5 take six bytes.
        /// </summary>
        private readonly List<int> _CurCardAutoIdList = new List<int>();
        [ProtoMember(12, Name = @"CurCardAutoIdList", DataFormat = DataFormat.TwosComplement)]
        public List<int> CurCardAutoIdList
        {
            get { return this._CurCardAutoIdList; }
        }

        private readonly List<Fight_ChaData> _ChaList = new List<Fight_ChaData>();
        [ProtoMember(13, Name = @"ChaList", DataFormat = DataFormat.Default)]
        public List<Fight_ChaData> ChaList
        {
            get { return this._ChaList; }
        }

        /// <summary>
        /// Reference field with no initializer, so it is null on a new instance until assigned or
        /// until a message carrying tag 2 is read. Code building this object by hand must set it
        /// before reading FeeData back.
        /// </summary>
        private Fight_FeeData _FeeData;
        [ProtoMember(2, IsRequired = true, Name = @"FeeData", DataFormat = DataFormat.Default)]
        public Fight_FeeData FeeData
        {
            get { return this._FeeData; }
            set { this._FeeData = value; }
        }

        private int _NetStatus;
        [ProtoMember(4, IsRequired = true, Name = @"NetStatus", DataFormat = DataFormat.TwosComplement)]
        public int NetStatus
        {
            get { return this._NetStatus; }
            set { this._NetStatus = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Session-wide settings: a string id, the random state, three timing ints and a flag.
    /// Fight_GameData appears once, at tag 3 of FC_Fight_Initialize.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Fight_GameData")]
    public class Fight_GameData : IExtensible
    {
        private string _Id;
        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = DataFormat.Default)]
        public string Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// Like FeeData, this nested message starts null and is filled only by assignment or by
        /// reading tag 2.
        /// </summary>
        private Fight_ManagedRandom _RandomData;
        [ProtoMember(2, IsRequired = true, Name = @"RandomData", DataFormat = DataFormat.Default)]
        public Fight_ManagedRandom RandomData
        {
            get { return this._RandomData; }
            set { this._RandomData = value; }
        }

        /// <summary>
        /// GSpeedTime, StartTime and MaxGSpeedTime are plain 32-bit ints. This class enforces no
        /// relation between them.
        /// </summary>
        private int _GSpeedTime;
        [ProtoMember(3, IsRequired = true, Name = @"GSpeedTime", DataFormat = DataFormat.TwosComplement)]
        public int GSpeedTime
        {
            get { return this._GSpeedTime; }
            set { this._GSpeedTime = value; }
        }

        private int _StartTime;
        [ProtoMember(4, IsRequired = true, Name = @"StartTime", DataFormat = DataFormat.TwosComplement)]
        public int StartTime
        {
            get { return this._StartTime; }
            set { this._StartTime = value; }
        }

        private int _MaxGSpeedTime;
        [ProtoMember(5, IsRequired = true, Name = @"MaxGSpeedTime", DataFormat = DataFormat.TwosComplement)]
        public int MaxGSpeedTime
        {
            get { return this._MaxGSpeedTime; }
            set { this._MaxGSpeedTime = value; }
        }

        private bool _IsCfmStarted;
        [ProtoMember(6, IsRequired = true, Name = @"IsCfmStarted", DataFormat = DataFormat.Default)]
        public bool IsCfmStarted
        {
            get { return this._IsCfmStarted; }
            set { this._IsCfmStarted = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Minimal pairing of a ChaId with an Hp value, both required ints. Both use tags 1 and 2, so
    /// the whole message is a few bytes for small values.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Fight_ChaHp")]
    public class Fight_ChaHp : IExtensible
    {
        private int _ChaId;
        [ProtoMember(1, IsRequired = true, Name = @"ChaId", DataFormat = DataFormat.TwosComplement)]
        public int ChaId
        {
            get { return this._ChaId; }
            set { this._ChaId = value; }
        }

        private int _Hp;
        [ProtoMember(2, IsRequired = true, Name = @"Hp", DataFormat = DataFormat.TwosComplement)]
        public int Hp
        {
            get { return this._Hp; }
            set { this._Hp = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Root of the nested tree. GameData sits at tag 3, and each Fight_SummonerData is a separate
    /// tag-4 entry with its own cards, characters and fees. SelfSeatId is a bare int, and nothing
    /// here links it to any SeaterId in the list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FC_Fight_Initialize")]
    public class FC_Fight_Initialize : IExtensible
    {
        private bool _IsReconnect;
        [ProtoMember(1, IsRequired = true, Name = @"IsReconnect", DataFormat = DataFormat.Default)]
        public bool IsReconnect
        {
            get { return this._IsReconnect; }
            set { this._IsReconnect = value; }
        }

        private int _SelfSeatId;
        [ProtoMember(2, IsRequired = true, Name = @"SelfSeatId", DataFormat = DataFormat.TwosComplement)]
        public int SelfSeatId
        {
            get { return this._SelfSeatId; }
            set { this._SelfSeatId = value; }
        }

        private Fight_GameData _GameData;
        [ProtoMember(3, IsRequired = true, Name = @"GameData", DataFormat = DataFormat.Default)]
        public Fight_GameData GameData
        {
            get { return this._GameData; }
            set { this._GameData = value; }
        }

        /// <summary>
        /// Readonly list filled in place by the deserializer, so a decoded message with no
        /// summoners has an empty list here rather than null.
        /// </summary>
        private readonly List<Fight_SummonerData> _SummonerDataList = new List<Fight_SummonerData>();
        [ProtoMember(4, Name = @"SummonerDataList", DataFormat = DataFormat.Default)]
        public List<Fight_SummonerData> SummonerDataList
        {
            get { return this._SummonerDataList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no members, so an instance encodes to zero bytes unless it holds extension data.
    /// The message type itself, chosen outside this class, is all it conveys.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CF_Fight_CfmStartFight")]
    public class CF_Fight_CfmStartFight : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only ErrCode. Because it is required, a value of 0 is still written as the key byte
    /// (1 &lt;&lt; 3) | 0 = 8 followed by a 0 byte, for two bytes in total.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FC_Fight_CfmStartFight")]
    public class FC_Fight_CfmStartFight : IExtensible
    {
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return this._ErrCode; }
            set { this._ErrCode = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two required ints naming a card AutoId and a character position. They share names with the
    /// first two non-error fields of FC_Fight_UseMonsterCard.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CF_Fight_UseMonsterCard")]
    public class CF_Fight_UseMonsterCard : IExtensible
    {
        private int _MonsterCardAutoId;
        [ProtoMember(1, IsRequired = true, Name = @"MonsterCardAutoId", DataFormat = DataFormat.TwosComplement)]
        public int MonsterCardAutoId
        {
            get { return this._MonsterCardAutoId; }
            set { this._MonsterCardAutoId = value; }
        }

        private int _ChaPos;
        [ProtoMember(2, IsRequired = true, Name = @"ChaPos", DataFormat = DataFormat.TwosComplement)]
        public int ChaPos
        {
            get { return this._ChaPos; }
            set { this._ChaPos = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Echoes MonsterCardAutoId and ChaPos, and adds ErrCode, SeaterId and an optional
    /// Fight_ChaData.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FC_Fight_UseMonsterCard")]
    public class FC_Fight_UseMonsterCard : IExtensible
    {
        /// <summary>
        /// Optional with a null default. When ChaData is null nothing is written for tag 5, and
        /// when tag 5 is absent on read it stays null, so readers must check it before use. The
        /// string cast in DefaultValue only supplies a typed null constant for the attribute.
        /// </summary>
        private Fight_ChaData _ChaData = null;
        [DefaultValue((string)null)]
        [ProtoMember(5, IsRequired = false, Name = @"ChaData", DataFormat = DataFormat.Default)]
        public Fight_ChaData ChaData
        {
            get { return this._ChaData; }
            set { this._ChaData = value; }
        }

        /// <summary>
        /// Declared after ChaData but bound to tag 1; only the tag numbers matter to the encoding.
        /// </summary>
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return this._ErrCode; }
            set { this._ErrCode = value; }
        }

        private int _MonsterCardAutoId;
        [ProtoMember(2, IsRequired = true, Name = @"MonsterCardAutoId", DataFormat = DataFormat.TwosComplement)]
        public int MonsterCardAutoId
        {
            get { return this._MonsterCardAutoId; }
            set { this._MonsterCardAutoId = value; }
        }

        private int _ChaPos;
        [ProtoMember(3, IsRequired = true, Name = @"ChaPos", DataFormat = DataFormat.TwosComplement)]
        public int ChaPos
        {
            get { return this._ChaPos; }
            set { this._ChaPos = value; }
        }

        /// <summary>
        /// Tag 4 holds SeaterId, which is the only field here that the paired
        /// CF_Fight_UseMonsterCard does not carry.
        /// </summary>
        private int _SeaterId;
        [ProtoMember(4, IsRequired = true, Name = @"SeaterId", DataFormat = DataFormat.TwosComplement)]
        public int SeaterId
        {
            get { return this._SeaterId; }
            set { this._SeaterId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Empty body like CF_Fight_CfmStartFight; it writes nothing besides any extension data it
    /// holds.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CF_Fight_UseComsumeCard")]
    public class CF_Fight_UseComsumeCard : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Also empty, so its encoded payload is zero bytes unless extension data is present.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FC_Fight_UseComsumeCard")]
    public class FC_Fight_UseComsumeCard : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required card AutoId on tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CF_Fight_SacrificeCard")]
    public class CF_Fight_SacrificeCard : IExtensible
    {
        private int _CardAutoId;
        [ProtoMember(1, IsRequired = true, Name = @"CardAutoId", DataFormat = DataFormat.TwosComplement)]
        public int CardAutoId
        {
            get { return this._CardAutoId; }
            set { this._CardAutoId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Repeats the CardAutoId from CF_Fight_SacrificeCard with an ErrCode and a required
    /// Fight_FeeData.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FC_Fight_SacrificeCard")]
    public class FC_Fight_SacrificeCard : IExtensible
    {
        private int _ErrCode;
        [ProtoMember(1, IsRequired = true, Name = @"ErrCode", DataFormat = DataFormat.TwosComplement)]
        public int ErrCode
        {
            get { return this._ErrCode; }
            set { this._ErrCode = value; }
        }

        private int _CardAutoId;
        [ProtoMember(2, IsRequired = true, Name = @"CardAutoId", DataFormat = DataFormat.TwosComplement)]
        public int CardAutoId
        {
            get { return this._CardAutoId; }
            set { this._CardAutoId = value; }
        }

        /// <summary>
        /// Starts null like the FeeData in Fight_SummonerData, and is set only by assignment or by
        /// reading tag 3.
        /// </summary>
        private Fight_FeeData _FeeData;
        [ProtoMember(3, IsRequired = true, Name = @"FeeData", DataFormat = DataFormat.Default)]
        public Fight_FeeData FeeData
        {
            get { return this._FeeData; }
            set { this._FeeData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required ChaId. Unlike the other messages that carry ChaId, this one has no
    /// position or Hp beside it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CF_Fight_SacrificeCha")]
    public class CF_Fight_SacrificeCha : IExtensible
    {
        private int _ChaId;
        [ProtoMember(1, IsRequired = true, Name = @"ChaId", DataFormat = DataFormat.TwosComplement)]
        public int ChaId
        {
            get { return this._ChaId; }
            set { this._ChaId = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Same lazy extension store as every other class here; it stays null until the serializer
        /// or a caller asks for it with createIfMissing true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}

/*
 * Defines the protobuf-net message contracts and command-code enums used for network traffic. Each
 * class is a mutable set of properties whose ProtoMember numbers, types and formats fix the wire
 * layout, so renumbering a member changes what peers read. Every class implements IExtensible, so
 * fields this contract does not declare are kept in a per-instance store instead of being lost.
 * SeaterFResult nests an Ana_Summoner, which owns a list of Ana_Summoner.AnaElem_UsedCard records,
 * so one result message carries per-card data. The enums group request and response codes by
 * feature, and their explicit numeric values are what goes on the wire.
 */
using Acme;
namespace Acme
{
    namespace Protoes
    {
        /// <summary>
        /// Message with a required long Eid, a required int Cnt and an optional byte payload. Its
        /// first two fields have the same numbers, types and formats as ECJ, which carries a string
        /// in field 3 instead.
        /// </summary>
        [ProtoBuf.ProtoContractAttribute(Name = "ECE")]
        [System.Serializable]
        public class ECE : ProtoBuf.IExtensible
        {
            private long _Eid = 0;
            private int _Cnt;
            /// <summary>
            /// Holds wire fields that have no ProtoMember in this class. It starts null and is
            /// allocated only when GetExtensionObject is called with createIfMissing set to true.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            private byte[] _Extend = null;

            public ECE()
            {
            }

            /// <summary>
            /// TwosComplement writes a plain varint, so any negative Eid takes ten bytes on the
            /// wire. IsRequired makes protobuf-net write the field even when it holds 0.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Eid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public long Eid
            {
                get
                {
                    return _Eid;
                }
                set
                {
                    _Eid = value;
                }
            }
            /// <summary>
            /// Cnt is also a TwosComplement varint. A count from 0 to 127 fits in one byte, and a
            /// negative count takes ten.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "Cnt", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int Cnt
            {
                get
                {
                    return _Cnt;
                }
                set
                {
                    _Cnt = value;
                }
            }
            /// <summary>
            /// Optional field 3. With IsRequired false and a null default, a null array is left out
            /// of the output, and a message without field 3 deserializes with Extend still null.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "Extend", DataFormat = ProtoBuf.DataFormat.Default)]
            [System.ComponentModel.DefaultValue((string)null)]
            public byte[] Extend
            {
                get
                {
                    return _Extend;
                }
                set
                {
                    _Extend = value;
                }
            }

            /// <summary>
            /// Explicit interface member that protobuf-net calls to store and replay unknown
            /// fields. Passing false only looks up the existing store and can return null. Passing
            /// true creates the store in extensionObject on first use.
            /// </summary>
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Same fields 1 and 2 as ECE, but field 3 is a required string. Strings and byte arrays
        /// share the length-delimited wire type, so the field number alone does not tell the two
        /// messages apart.
        /// </summary>
        [ProtoBuf.ProtoContractAttribute(Name = "ECJ")]
        [System.Serializable]
        public class ECJ : ProtoBuf.IExtensible
        {
            private long _Eid = 0;
            private int _Cnt = 0;
            /// <summary>
            /// Has no initializer, so a new ECJ holds null here until JStr is assigned.
            /// </summary>
            private string _JStr;

            private ProtoBuf.IExtension extensionObject;

            public ECJ()
            {
            }

            /// <summary>
            /// Same number, type and format as ECE.Eid, so both messages encode field 1
            /// identically.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Eid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public long Eid
            {
                get
                {
                    return _Eid;
                }
                set
                {
                    _Eid = value;
                }
            }
            [ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "Cnt", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int Cnt
            {
                get
                {
                    return _Cnt;
                }
                set
                {
                    _Cnt = value;
                }
            }
            /// <summary>
            /// Required, so it is written on every serialization. Its contents are encoded as
            /// UTF-8, as protobuf strings are.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "JStr", DataFormat = ProtoBuf.DataFormat.Default)]
            public string JStr
            {
                get
                {
                    return _JStr;
                }
                set
                {
                    _JStr = value;
                }
            }

            /// <summary>
            /// Same unknown-field hook as in ECE, backed by this instance's own extensionObject.
            /// </summary>
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Three required int fields numbered 1 to 3. All start at 0, and because they are
        /// required, those zeros are written rather than omitted.
        /// </summary>
        [ProtoBuf.ProtoContractAttribute(Name = "TLP")]
        [System.Serializable]
        public class TLP : ProtoBuf.IExtensible
        {
            private int _Tid;
            private int _Level;
            private int _Position;
            private ProtoBuf.IExtension extensionObject;

            public TLP()
            {
            }

            [ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Tid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int Tid
            {
                get
                {
                    return _Tid;
                }
                set
                {
                    _Tid = value;
                }
            }
            [ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "Level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int Level
            {
                get
                {
                    return _Level;
                }
                set
                {
                    _Level = value;
                }
            }
            /// <summary>
            /// Position is a TwosComplement varint like Tid and Level, so a negative value costs
            /// ten bytes.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "Position", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int Position
            {
                get
                {
                    return _Position;
                }
                set
                {
                    _Position = value;
                }
            }

            /// <summary>
            /// Unknown fields read into a TLP are kept here and written back when the same instance
            /// is serialized again.
            /// </summary>
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Has a single required field 1, Eid, which is declared int here, whereas ECE and ECJ
        /// declare Eid as long. A value outside the int range cannot be held by this class.
        /// </summary>
        [ProtoBuf.ProtoContractAttribute(Name = "MonserterCardItem")]
        [System.Serializable]
        public class MonserterCardItem : ProtoBuf.IExtensible
        {
            private int _Eid;
            private ProtoBuf.IExtension extensionObject;

            public MonserterCardItem()
            {
            }

            /// <summary>
            /// Because the field is required, Eid is written even when it is 0.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Eid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int Eid
            {
                get
                {
                    return _Eid;
                }
                set
                {
                    _Eid = value;
                }
            }

            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// A pair of strings, both required. A new instance starts with both null until they are
        /// assigned.
        /// </summary>
        [ProtoBuf.ProtoContractAttribute(Name = "KeyVal")]
        [System.Serializable]
        public class KeyVal : ProtoBuf.IExtensible
        {
            private string _Key;
            private string _Val;
            private ProtoBuf.IExtension extensionObject;

            public KeyVal()
            {
            }

            /// <summary>
            /// Key is field 1 and Val is field 2. Swapping the numbers would swap the values on
            /// peers that use this layout.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Key", DataFormat = ProtoBuf.DataFormat.Default)]
            public string Key
            {
                get
                {
                    return _Key;
                }
                set
                {
                    _Key = value;
                }
            }
            [ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "Val", DataFormat = ProtoBuf.DataFormat.Default)]
            public string Val
            {
                get
                {
                    return _Val;
                }
                set
                {
                    _Val = value;
                }
            }

            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// The only wire field of this container is number 4, a repeated
        /// Ana_Summoner.AnaElem_UsedCard. Numbers 1 to 3 are not declared here, so any data sent
        /// under them lands in the extension store rather than in a property.
        /// </summary>
        [ProtoBuf.ProtoContractAttribute(Name = "Ana_Summoner")]
        [System.Serializable]
        public class Ana_Summoner : ProtoBuf.IExtensible
        {
            private ProtoBuf.IExtension extensionObject;

            public Ana_Summoner()
            {
            }

            /// <summary>
            /// One used-card record with required CardId, CardLevel and Fee fields. Because it is
            /// nested, code outside names it Ana_Summoner.AnaElem_UsedCard.
            /// </summary>
            [ProtoBuf.ProtoContractAttribute(Name = "AnaElem_UsedCard")]
            [System.Serializable]
            public class AnaElem_UsedCard : ProtoBuf.IExtensible
            {
                /// <summary>
                /// Its three backing ints start at 0. Since all three fields are required, a record
                /// with nothing assigned still writes three zero fields.
                /// </summary>
                private int _CardId;
                private int _CardLevel;
                private int _Fee;
                private ProtoBuf.IExtension extensionObject;

                public AnaElem_UsedCard()
                {
                }

                [ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "CardId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
                public int CardId
                {
                    get
                    {
                        return _CardId;
                    }
                    set
                    {
                        _CardId = value;
                    }
                }
                [ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "CardLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
                public int CardLevel
                {
                    get
                    {
                        return _CardLevel;
                    }
                    set
                    {
                        _CardLevel = value;
                    }
                }
                /// <summary>
                /// Fee is an int varint like the other two fields, so a negative Fee is legal here
                /// and takes ten bytes.
                /// </summary>
                [ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "Fee", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
                public int Fee
                {
                    get
                    {
                        return _Fee;
                    }
                    set
                    {
                        _Fee = value;
                    }
                }

                ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                {
                    return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
                }
            }

            /// <summary>
            /// The list is created once and is readonly, so it is never null. protobuf-net fills it
            /// by adding each decoded record to this same instance, so deserializing into an object
            /// that already holds records appends to them.
            /// </summary>
            private readonly System.Collections.Generic.List<Ana_Summoner.AnaElem_UsedCard> _AnaData_UseMonsterCard = new System.Collections.Generic.List<Ana_Summoner.AnaElem_UsedCard>();
            /// <summary>
            /// The field is neither packed nor required. An empty list writes nothing, and each
            /// record is a separate length-delimited field tagged 4, so two records produce two
            /// field-4 entries.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(4, Name = "AnaData_UseMonsterCard", DataFormat = ProtoBuf.DataFormat.Default)]
            public System.Collections.Generic.List<Ana_Summoner.AnaElem_UsedCard> AnaData_UseMonsterCard
            {
                get
                {
                    return _AnaData_UseMonsterCard;
                }
            }

            /// <summary>
            /// Unknown fields on the container are kept separately from those on each nested
            /// record, because each AnaElem_UsedCard has its own extensionObject.
            /// </summary>
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Result for one seat, holding a required SeaterId, an int OverState and a nested
        /// Ana_Summoner, all required.
        /// </summary>
        [ProtoBuf.ProtoContractAttribute(Name = "SeaterFResult")]
        [System.Serializable]
        public class SeaterFResult : ProtoBuf.IExtensible
        {
            private int _SeaterId;
            private int _OverState;
            /// <summary>
            /// Starts null. A caller must assign an Ana_Summoner before adding records through
            /// SummonerAna.AnaData_UseMonsterCard.
            /// </summary>
            private Ana_Summoner _SummonerAna;
            private ProtoBuf.IExtension extensionObject;

            public SeaterFResult()
            {
            }

            [ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "SeaterId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int SeaterId
            {
                get
                {
                    return _SeaterId;
                }
                set
                {
                    _SeaterId = value;
                }
            }
            /// <summary>
            /// OverState is a plain int with no enum type, so nothing in this class limits which
            /// values it holds.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "OverState", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int OverState
            {
                get
                {
                    return _OverState;
                }
                set
                {
                    _OverState = value;
                }
            }
            /// <summary>
            /// Field 3 carries the whole nested Ana_Summoner, including its list of used-card
            /// records, as one length-delimited field.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "SummonerAna", DataFormat = ProtoBuf.DataFormat.Default)]
            public Ana_Summoner SummonerAna
            {
                get
                {
                    return _SummonerAna;
                }
                set
                {
                    _SummonerAna = value;
                }
            }

            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Pairs an int MsgId with a byte payload. Unlike ECE.Extend, this Extend has no default
        /// and is marked required, so it is written on every serialization.
        /// </summary>
        [ProtoBuf.ProtoContractAttribute(Name = "Sys_ByteMsgData")]
        [System.Serializable]
        public class Sys_ByteMsgData : ProtoBuf.IExtensible
        {
            private int _MsgId;
            private byte[] _Extend;
            private ProtoBuf.IExtension extensionObject;

            public Sys_ByteMsgData()
            {
            }

            [ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "MsgId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int MsgId
            {
                get
                {
                    return _MsgId;
                }
                set
                {
                    _MsgId = value;
                }
            }
            /// <summary>
            /// Required field 2. The array is stored and returned as the same reference, so changes
            /// made through it after assignment show up in the message.
            /// </summary>
            [ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "Extend", DataFormat = ProtoBuf.DataFormat.Default)]
            public byte[] Extend
            {
                get
                {
                    return _Extend;
                }
                set
                {
                    _Extend = value;
                }
            }

            /// <summary>
            /// Fields added by a peer to this message are kept in the extension store if this class
            /// does not declare them.
            /// </summary>
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Request and response codes for activities. In every CS/SC pair here, the SC value is the
        /// CS value plus 5898240; for example, 403457 + 5898240 = 6301697 for UseCDKey. Each
        /// ProtoEnum Value matches the C# value beside it.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CMD_Activity")]
        public enum CMD_Activity
        {

            /// <summary>
            /// CS codes here run consecutively from 403457 to 403461, and each SC code follows at
            /// the same offset.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Activity_UseCDKey", Value = 403457)]
            CMD_CS_Activity_UseCDKey = 403457,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Activity_UseCDKey", Value = 6301697)]
            CMD_SC_Activity_UseCDKey = 6301697,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Activity_Checkin", Value = 403458)]
            CMD_CS_Activity_Checkin = 403458,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Activity_Checkin", Value = 6301698)]
            CMD_SC_Activity_Checkin = 6301698,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Activity_GetDailyQuest", Value = 403459)]
            CMD_CS_Activity_GetDailyQuest = 403459,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Activity_GetDailyQuest", Value = 6301699)]
            CMD_SC_Activity_GetDailyQuest = 6301699,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Activity_FinishDailyQuest", Value = 403460)]
            CMD_CS_Activity_FinishDailyQuest = 403460,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Activity_FinishDailyQuest", Value = 6301700)]
            CMD_SC_Activity_FinishDailyQuest = 6301700,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Activity_MatualRefreshDailyQuest", Value = 403461)]
            CMD_CS_Activity_MatualRefreshDailyQuest = 403461,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Activity_MatualRefreshDailyQuest", Value = 6301701)]
            CMD_SC_Activity_MatualRefreshDailyQuest = 6301701
        }

        /// <summary>
        /// Follows the same offset, since 406529 + 5898240 = 6304769 for GetSeasonData.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CMD_Arena")]
        public enum CMD_Arena
        {

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Arena_GetSeasonData", Value = 406529)]
            CMD_CS_Arena_GetSeasonData = 406529,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Arena_GetSeasonData", Value = 6304769)]
            CMD_SC_Arena_GetSeasonData = 6304769
        }

        /// <summary>
        /// OpenBox and OpenBox_Card take adjacent codes, 401682 and 401683, with responses 6299922
        /// and 6299923.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CMD_Box")]
        public enum CMD_Box
        {

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Box_OpenBox", Value = 401682)]
            CMD_CS_Box_OpenBox = 401682,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Box_OpenBox", Value = 6299922)]
            CMD_SC_Box_OpenBox = 6299922,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Box_OpenBox_Card", Value = 401683)]
            CMD_CS_Box_OpenBox_Card = 401683,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Box_OpenBox_Card", Value = 6299923)]
            CMD_SC_Box_OpenBox_Card = 6299923
        }

        /// <summary>
        /// Mixes directions. The two GC codes run consecutively from 1048577, while the CG
        /// heartbeat uses 65539, and no pair here follows the 5898240 offset of the CS/SC groups.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CMD_CG")]
        public enum CMD_CG
        {

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_GC_Sys_BroadCastToClient", Value = 1048577)]
            CMD_GC_Sys_BroadCastToClient = 1048577,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_GC_Sys_ReadyToDisconnectClient", Value = 1048578)]
            CMD_GC_Sys_ReadyToDisconnectClient = 1048578,

            /// <summary>
            /// This is the only CG code in this enum, so it has no listed reply.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CG_Sys_Heartbeat", Value = 65539)]
            CMD_CG_Sys_Heartbeat = 65539
        }

        /// <summary>
        /// The last three pairs keep the 5898240 offset; for example, 398612 + 5898240 = 6296852
        /// for UpgradeCard.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CMD_Card")]
        public enum CMD_Card
        {

            /// <summary>
            /// ReadCard has no SC counterpart in this enum, so it is the only request here without
            /// a listed response code.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Card_ReadCard", Value = 398609)]
            CMD_CS_Card_ReadCard = 398609,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Card_CompCard", Value = 398610)]
            CMD_CS_Card_CompCard = 398610,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Card_CompCard", Value = 6296850)]
            CMD_SC_Card_CompCard = 6296850,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Card_DecompCard", Value = 398611)]
            CMD_CS_Card_DecompCard = 398611,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Card_DecompCard", Value = 6296851)]
            CMD_SC_Card_DecompCard = 6296851,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Card_UpgradeCard", Value = 398612)]
            CMD_CS_Card_UpgradeCard = 398612,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Card_UpgradeCard", Value = 6296852)]
            CMD_SC_Card_UpgradeCard = 6296852
        }

        /// <summary>
        /// Keeps the 5898240 offset; for example, 397571 + 5898240 = 6295811 for DnCase.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CMD_CardCase")]
        public enum CMD_CardCase
        {

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_CardCase_GetCardCase", Value = 397569)]
            CMD_CS_CardCase_GetCardCase = 397569,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_CardCase_GetCardCase", Value = 6295809)]
            CMD_SC_CardCase_GetCardCase = 6295809,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_CardCase_UpCase", Value = 397570)]
            CMD_CS_CardCase_UpCase = 397570,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_CardCase_UpCase", Value = 6295810)]
            CMD_SC_CardCase_UpCase = 6295810,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_CardCase_DnCase", Value = 397571)]
            CMD_CS_CardCase_DnCase = 397571,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_CardCase_DnCase", Value = 6295811)]
            CMD_SC_CardCase_DnCase = 6295811
        }

        /// <summary>
        /// Codes for creating, joining and managing a conference. Each CS/SC pair keeps the 5898240
        /// offset.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CMD_Conference")]
        public enum CMD_Conference
        {

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_GetMyConferenceData", Value = 403713)]
            CMD_CS_Conference_GetMyConferenceData = 403713,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_GetMyConferenceData", Value = 6301953)]
            CMD_SC_Conference_GetMyConferenceData = 6301953,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_SearchConferences", Value = 403714)]
            CMD_CS_Conference_SearchConferences = 403714,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_SearchConferences", Value = 6301954)]
            CMD_SC_Conference_SearchConferences = 6301954,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_Create", Value = 403715)]
            CMD_CS_Conference_Create = 403715,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_Create", Value = 6301955)]
            CMD_SC_Conference_Create = 6301955,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_Destory", Value = 403716)]
            CMD_CS_Conference_Destory = 403716,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_Destory", Value = 6301956)]
            CMD_SC_Conference_Destory = 6301956,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_Promote", Value = 403717)]
            CMD_CS_Conference_Promote = 403717,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_Promote", Value = 6301957)]
            CMD_SC_Conference_Promote = 6301957,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_Demote", Value = 403718)]
            CMD_CS_Conference_Demote = 403718,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_Demote", Value = 6301958)]
            CMD_SC_Conference_Demote = 6301958,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_ModiAnnouncement", Value = 403719)]
            CMD_CS_Conference_ModiAnnouncement = 403719,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_ModiAnnouncement", Value = 6301959)]
            CMD_SC_Conference_ModiAnnouncement = 6301959,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_ModiHeadIcon", Value = 403720)]
            CMD_CS_Conference_ModiHeadIcon = 403720,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_ModiHeadIcon", Value = 6301960)]
            CMD_SC_Conference_ModiHeadIcon = 6301960,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_ApplyForEnter", Value = 403721)]
            CMD_CS_Conference_ApplyForEnter = 403721,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_ApplyForEnter", Value = 6301961)]
            CMD_SC_Conference_ApplyForEnter = 6301961,

            /// <summary>
            /// Codes are not contiguous here. After ApplyForEnter at 403721 the next code is
            /// 403728, so 403722 to 403727 and their SC partners are unassigned in this enum.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_GetApplyerList", Value = 403728)]
            CMD_CS_Conference_GetApplyerList = 403728,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_GetApplyerList", Value = 6301968)]
            CMD_SC_Conference_GetApplyerList = 6301968,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_ApproveApply", Value = 403729)]
            CMD_CS_Conference_ApproveApply = 403729,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_ApproveApply", Value = 6301969)]
            CMD_SC_Conference_ApproveApply = 6301969,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_RefuseApply", Value = 403730)]
            CMD_CS_Conference_RefuseApply = 403730,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_RefuseApply", Value = 6301970)]
            CMD_SC_Conference_RefuseApply = 6301970,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_Exit", Value = 403731)]
            CMD_CS_Conference_Exit = 403731,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_Exit", Value = 6301971)]
            CMD_SC_Conference_Exit = 6301971,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_GetMembers", Value = 403732)]
            CMD_CS_Conference_GetMembers = 403732,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_GetMembers", Value = 6301972)]
            CMD_SC_Conference_GetMembers = 6301972,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_GetMember", Value = 403733)]
            CMD_CS_Conference_GetMember = 403733,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_GetMember", Value = 6301973)]
            CMD_SC_Conference_GetMember = 6301973,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CS_Conference_VoidMember", Value = 403734)]
            CMD_CS_Conference_VoidMember = 403734,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_VoidMember", Value = 6301974)]
            CMD_SC_Conference_VoidMember = 6301974,

            /// <summary>
            /// SomeoneApplied is an SC code with no CS counterpart, so it is the only one in this
            /// enum sent without a matching request code.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_SC_Conference_SomeoneApplied", Value = 6301975)]
            CMD_SC_Conference_SomeoneApplied = 6301975
        }

        /// <summary>
        /// CF requests and FC replies differ by 8847360 rather than 5898240; for example, 602626 +
        /// 8847360 = 9449986 for CfmStartFight. Initialize at 9449985 is FC-only, and 602627 with
        /// its reply 9449987 is not used.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CMD_Fight")]
        public enum CMD_Fight
        {

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_FC_Fight_Initialize", Value = 9449985)]
            CMD_FC_Fight_Initialize = 9449985,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CF_Fight_CfmStartFight", Value = 602626)]
            CMD_CF_Fight_CfmStartFight = 602626,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_FC_Fight_CfmStartFight", Value = 9449986)]
            CMD_FC_Fight_CfmStartFight = 9449986,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CF_Fight_UseMonsterCard", Value = 602628)]
            CMD_CF_Fight_UseMonsterCard = 602628,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_FC_Fight_UseMonsterCard", Value = 9449988)]
            CMD_FC_Fight_UseMonsterCard = 9449988,

            /// <summary>
            /// The pair keeps the fight offset, since 602629 + 8847360 = 9449989 for
            /// UseComsumeCard.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CF_Fight_UseComsumeCard", Value = 602629)]
            CMD_CF_Fight_UseComsumeCard = 602629,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_FC_Fight_UseComsumeCard", Value = 9449989)]
            CMD_FC_Fight_UseComsumeCard = 9449989,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CF_Fight_SacrificeCard", Value = 602630)]
            CMD_CF_Fight_SacrificeCard = 602630,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_FC_Fight_SacrificeCard", Value = 9449990)]
            CMD_FC_Fight_SacrificeCard = 9449990,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_CF_Fight_SacrificeCha", Value = 602631)]
            CMD_CF_Fight_SacrificeCha = 602631,

            [global::ProtoBuf.ProtoEnum(Name = @"CMD_FC_Fight_SacrificeCha", Value = 9449991)]
            CMD_FC_Fight_SacrificeCha = 9449991,

            /// <summary>
            /// HeatBeat sits apart from the sequence at 9450129 and has no CF request defined in
            /// this enum.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CMD_FC_Fight_HeatBeat", Value = 9450129)]
            CMD_FC_Fight_HeatBeat = 9450129
        }
    }
}

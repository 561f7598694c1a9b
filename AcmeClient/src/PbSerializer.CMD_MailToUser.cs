/*
 * Converts the protocol command enums (mail, misc, player, rank, remote storage, short message,
 * store, time reference and user) to and from the integer codes sent on the wire, and writes the
 * Conference_ConferenceData message field by field, as part of the PbSerializer type model. Each
 * enum has a Write overload and a Read overload. Write emits field 1 as a varint holding the code
 * for the given member, and Read turns such a code back into the member, so the two switches for
 * one enum must list the same member-to-code pairs. Codes or members that a switch does not list
 * go to the library's ThrowEnumException instead of passing through as raw numbers. The Conference
 * writer emits fields 1 to 9 in ascending order, leaves out null strings and a null nested member,
 * and ends with any extension data kept on the object.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

#pragma warning disable CS0612, CS0618, CS1591, CS3021
namespace Acme.Client
{
    public sealed partial class PbSerializer : TypeModel
    {
        #region Writers
        /// <summary>
        /// Encodes one CMD_Mail value as protobuf field 1 with wire type Variant. The bytes depend
        /// only on the code listed in this switch, whatever numeric value the member has in its
        /// enum declaration. Changing a code here therefore changes the wire format and must be
        /// matched in the Read overload below and on the other side of the connection.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_Mail obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The header is written before the switch runs, so a member with no case has already
            // put a field-1 header into the writer when ThrowEnumException is reached. For field 1
            // with Variant that header is the single byte 0x08, which is (1 << 3) | 0.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch ((global::Acme.Protoes.CMD_Mail) obj)
            {
                // Example: CMD_CS_Mail_GetMailList writes 402690. That value lies between 2^14 and
                // 2^21, so it takes three varint bytes. Its SC partner 6300930 is above 2^21 and
                // takes four. Read maps 402690 back to this same member.
                case Acme.Protoes.CMD_Mail.CMD_CS_Mail_GetMailList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402690, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_SC_Mail_GetMailList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300930, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_CS_Mail_GetMailData:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402691, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_SC_Mail_GetMailData:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300931, writer);
                    break;
                // CMD_SC_Mail_RcvNewMails has a code but no CS member listed here, and
                // CMD_CS_Mail_Readed further down has no SC member. Each of these unpaired codes
                // still needs its own case in Read.
                case Acme.Protoes.CMD_Mail.CMD_SC_Mail_RcvNewMails:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300932, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_CS_Mail_RemoveMails:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402693, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_SC_Mail_RemoveMails:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300933, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_CS_Mail_SendMail:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402694, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_SC_Mail_SendMail:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300934, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_CS_Mail_LockMail:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402695, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_SC_Mail_LockMail:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300935, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_CS_Mail_UnlockMail:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402696, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_SC_Mail_UnlockMail:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300936, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_CS_Mail_ExtractAttachment:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402697, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_SC_Mail_ExtractAttachment:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300937, writer);
                    break;
                // The ExtractAll pair jumps from 402697 to 402704 and from 6300937 to 6300944.
                // Because the codes are not consecutive, a new member cannot simply take the next
                // number without checking the whole table in both Write and Read.
                case Acme.Protoes.CMD_Mail.CMD_CS_Mail_ExtractAll:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402704, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_SC_Mail_ExtractAll:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300944, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_CS_Mail_Readed:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402705, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_CS_Mail_GetUnReadMailCnt:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402706, writer);
                    break;
                case Acme.Protoes.CMD_Mail.CMD_SC_Mail_GetUnReadMailCnt:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300946, writer);
                    break;
                // Any value without a case here, including a new CMD_Mail member that was never
                // added to this switch, ends in ThrowEnumException, so serializing it fails
                // instead of writing a guessed code.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        #endregion

        #region Readers
        /// <summary>
        /// Decodes a CMD_Mail from the varint at the reader's current position and reverses the
        /// mapping in the Write overload above. It reads only the value, so the caller must already
        /// have consumed the field header, whereas Write emits its own header. The switch holds the
        /// same 20 codes that the writer can produce.
        /// </summary>
        private static global::Acme.Protoes.CMD_Mail Read(global::Acme.Protoes.CMD_Mail x, global::ProtoBuf.ProtoReader source)
        {
            // Starts at the enum's default and is replaced by every listed case. The default
            // branch throws, so this initial value is never returned for an unknown code.
            global::Acme.Protoes.CMD_Mail result = default(global::Acme.Protoes.CMD_Mail);
            // ReadInt32 decodes the varint into a 32-bit integer. A four-byte code such as 6300930
            // comes back as the same int that Write passed to WriteInt32.
            int num = source.ReadInt32();
            switch (num)
            {
                // Cases follow the writer's order, with each CS code next to its SC code. A switch
                // does not depend on that order. What matters is that every code Write can emit
                // appears here, and C# rejects duplicate case labels, so no code can map to two
                // members in this direction.
                case 402690:
                    result = global::Acme.Protoes.CMD_Mail.CMD_CS_Mail_GetMailList;
                    break;
                case 6300930:
                    result = global::Acme.Protoes.CMD_Mail.CMD_SC_Mail_GetMailList;
                    break;
                case 402691:
                    result = global::Acme.Protoes.CMD_Mail.CMD_CS_Mail_GetMailData;
                    break;
                case 6300931:
                    result = global::Acme.Protoes.CMD_Mail.CMD_SC_Mail_GetMailData;
                    break;
                case 6300932:
                    result = global::Acme.Protoes.CMD_Mail.CMD_SC_Mail_RcvNewMails;
                    break;
                case 402693:
                    result = global::Acme.Protoes.CMD_Mail.CMD_CS_Mail_RemoveMails;
                    break;
                case 6300933:
                    result = global::Acme.Protoes.CMD_Mail.CMD_SC_Mail_RemoveMails;
                    break;
                case 402694:
                    result = global::Acme.Protoes.CMD_Mail.CMD_CS_Mail_SendMail;
                    break;
                case 6300934:
                    result = global::Acme.Protoes.CMD_Mail.CMD_SC_Mail_SendMail;
                    break;
                case 402695:
                    result = global::Acme.Protoes.CMD_Mail.CMD_CS_Mail_LockMail;
                    break;
                case 6300935:
                    result = global::Acme.Protoes.CMD_Mail.CMD_SC_Mail_LockMail;
                    break;
                case 402696:
                    result = global::Acme.Protoes.CMD_Mail.CMD_CS_Mail_UnlockMail;
                    break;
                case 6300936:
                    result = global::Acme.Protoes.CMD_Mail.CMD_SC_Mail_UnlockMail;
                    break;
                case 402697:
                    result = global::Acme.Protoes.CMD_Mail.CMD_CS_Mail_ExtractAttachment;
                    break;
                case 6300937:
                    result = global::Acme.Protoes.CMD_Mail.CMD_SC_Mail_ExtractAttachment;
                    break;
                case 402704:
                    result = global::Acme.Protoes.CMD_Mail.CMD_CS_Mail_ExtractAll;
                    break;
                case 6300944:
                    result = global::Acme.Protoes.CMD_Mail.CMD_SC_Mail_ExtractAll;
                    break;
                case 402705:
                    result = global::Acme.Protoes.CMD_Mail.CMD_CS_Mail_Readed;
                    break;
                case 402706:
                    result = global::Acme.Protoes.CMD_Mail.CMD_CS_Mail_GetUnReadMailCnt;
                    break;
                case 6300946:
                    result = global::Acme.Protoes.CMD_Mail.CMD_SC_Mail_GetUnReadMailCnt;
                    break;
                // An unlisted code is reported together with the enum type and the number read,
                // and does not become a default member. For example, 402692 sits between listed
                // codes but has no case, so reading it throws.
                default:
                    source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_Mail), num);
                    break;
            }
            // This line is reached only after one of the cases has assigned result.
            return result;
        }
        #endregion

        #region Writers
        /// <summary>
        /// Uses the same scheme as the CMD_Mail writer for the two-member CMD_Misc enum: a field-1
        /// Variant header, then 393985 for the CS member or 6292225 for the SC member. Any other
        /// value throws once the header has been written.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_Misc obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch ((global::Acme.Protoes.CMD_Misc) obj)
            {
                case Acme.Protoes.CMD_Misc.CMD_CS_Misc_GetServerTime:
                    global::ProtoBuf.ProtoWriter.WriteInt32(393985, writer);
                    break;
                case Acme.Protoes.CMD_Misc.CMD_SC_Misc_GetServerTime:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6292225, writer);
                    break;
                // This branch covers every CMD_Misc value other than the two GetServerTime
                // members.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        #endregion

        #region Readers
        /// <summary>
        /// Reverses the CMD_Misc writer. Like the other readers, it expects the field header to be
        /// consumed already, and it returns normally only for 393985 or 6292225.
        /// </summary>
        private static global::Acme.Protoes.CMD_Misc Read(global::Acme.Protoes.CMD_Misc x, global::ProtoBuf.ProtoReader source)
        {
            global::Acme.Protoes.CMD_Misc result = default(global::Acme.Protoes.CMD_Misc);
            // The varint is read as a 32-bit integer before matching. Both codes fit in four bytes
            // or fewer.
            int num = source.ReadInt32();
            switch (num)
            {
                case 393985:
                    result = global::Acme.Protoes.CMD_Misc.CMD_CS_Misc_GetServerTime;
                    break;
                case 6292225:
                    result = global::Acme.Protoes.CMD_Misc.CMD_SC_Misc_GetServerTime;
                    break;
                // Any code other than the two listed ones, such as 393986, is rejected together
                // with the CMD_Misc type.
                default:
                    source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_Misc), num);
                    break;
            }
            return result;
        }
        #endregion

        #region Writers
        /// <summary>
        /// Several members exist in only one direction, such as CMD_SC_Player_Upgrade and
        /// CMD_SC_Player_ErrOccured, which have no client counterpart. Their codes still need entries on both
        /// the writer and the reader.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_Player obj, global::ProtoBuf.ProtoWriter writer)
        {
            // As in every writer here, the header does not depend on the member, so the
            // one-direction members described above go out as field 1 just like the paired ones.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch ((global::Acme.Protoes.CMD_Player) obj)
            {
                case Acme.Protoes.CMD_Player.CMD_CS_Player_CreatePlayer:
                    global::ProtoBuf.ProtoWriter.WriteInt32(393473, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_SC_Player_CreatePlayer:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6291713, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_CS_Player_SelectPlayer:
                    global::ProtoBuf.ProtoWriter.WriteInt32(393474, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_SC_Player_SelectPlayer:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6291714, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_CS_Player_GetAllData:
                    global::ProtoBuf.ProtoWriter.WriteInt32(393475, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_SC_Player_GetAllData:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6291715, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_CS_Player_GetPlayer:
                    global::ProtoBuf.ProtoWriter.WriteInt32(393476, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_SC_Player_GetPlayer:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6291716, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_CS_Player_SearchPlayer:
                    global::ProtoBuf.ProtoWriter.WriteInt32(393477, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_SC_Player_SearchPlayer:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6291717, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_CS_Player_GetPlayerStatus:
                    global::ProtoBuf.ProtoWriter.WriteInt32(393478, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_SC_Player_GetPlayerStatus:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6291718, writer);
                    break;
                // CMD_SC_Player_Upgrade takes 6291719, and no CS code 393479 is listed. Read
                // therefore throws for 393479 even though it sits inside the CS run.
                case Acme.Protoes.CMD_Player.CMD_SC_Player_Upgrade:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6291719, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_CS_Player_ModiHeadId:
                    global::ProtoBuf.ProtoWriter.WriteInt32(393480, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_SC_Player_ModiHeadId:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6291720, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_CS_Player_ModiNickName:
                    global::ProtoBuf.ProtoWriter.WriteInt32(393481, writer);
                    break;
                case Acme.Protoes.CMD_Player.CMD_SC_Player_ModiNickName:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6291721, writer);
                    break;
                // CMD_SC_Player_ErrOccured uses 6291865, well past the 6291713 to 6291721 run of
                // the other SC codes. Code that range-checks this enum's codes cannot assume
                // consecutive values.
                case Acme.Protoes.CMD_Player.CMD_SC_Player_ErrOccured:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6291865, writer);
                    break;
                // Any CMD_Player value missing from the 18 cases above reaches ThrowEnumException
                // after the header has been written.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        #endregion

        #region Readers
        /// <summary>
        /// Reverses the CMD_Player writer. It must list the same 18 codes, including the two
        /// SC-only ones, and it expects the field header to be consumed already.
        /// </summary>
        private static global::Acme.Protoes.CMD_Player Read(global::Acme.Protoes.CMD_Player x, global::ProtoBuf.ProtoReader source)
        {
            global::Acme.Protoes.CMD_Player result = default(global::Acme.Protoes.CMD_Player);
            // The code is read as a 32-bit varint. Every CMD_Player code fits in four bytes or
            // fewer.
            int num = source.ReadInt32();
            switch (num)
            {
                case 393473:
                    result = global::Acme.Protoes.CMD_Player.CMD_CS_Player_CreatePlayer;
                    break;
                case 6291713:
                    result = global::Acme.Protoes.CMD_Player.CMD_SC_Player_CreatePlayer;
                    break;
                case 393474:
                    result = global::Acme.Protoes.CMD_Player.CMD_CS_Player_SelectPlayer;
                    break;
                case 6291714:
                    result = global::Acme.Protoes.CMD_Player.CMD_SC_Player_SelectPlayer;
                    break;
                case 393475:
                    result = global::Acme.Protoes.CMD_Player.CMD_CS_Player_GetAllData;
                    break;
                case 6291715:
                    result = global::Acme.Protoes.CMD_Player.CMD_SC_Player_GetAllData;
                    break;
                case 393476:
                    result = global::Acme.Protoes.CMD_Player.CMD_CS_Player_GetPlayer;
                    break;
                case 6291716:
                    result = global::Acme.Protoes.CMD_Player.CMD_SC_Player_GetPlayer;
                    break;
                case 393477:
                    result = global::Acme.Protoes.CMD_Player.CMD_CS_Player_SearchPlayer;
                    break;
                case 6291717:
                    result = global::Acme.Protoes.CMD_Player.CMD_SC_Player_SearchPlayer;
                    break;
                case 393478:
                    result = global::Acme.Protoes.CMD_Player.CMD_CS_Player_GetPlayerStatus;
                    break;
                case 6291718:
                    result = global::Acme.Protoes.CMD_Player.CMD_SC_Player_GetPlayerStatus;
                    break;
                case 6291719:
                    result = global::Acme.Protoes.CMD_Player.CMD_SC_Player_Upgrade;
                    break;
                case 393480:
                    result = global::Acme.Protoes.CMD_Player.CMD_CS_Player_ModiHeadId;
                    break;
                case 6291720:
                    result = global::Acme.Protoes.CMD_Player.CMD_SC_Player_ModiHeadId;
                    break;
                case 393481:
                    result = global::Acme.Protoes.CMD_Player.CMD_CS_Player_ModiNickName;
                    break;
                case 6291721:
                    result = global::Acme.Protoes.CMD_Player.CMD_SC_Player_ModiNickName;
                    break;
                // Maps the SC code that lies outside the run back to its member. Without this
                // case, reading CMD_SC_Player_ErrOccured would throw.
                case 6291865:
                    result = global::Acme.Protoes.CMD_Player.CMD_SC_Player_ErrOccured;
                    break;
                // Unknown codes, such as 393479 or 6291722, are reported together with the
                // CMD_Player type.
                default:
                    source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_Player), num);
                    break;
            }
            return result;
        }
        #endregion

        #region Writers
        /// <summary>
        /// Uses the same field-1 Variant scheme for CMD_Rank. Only the two GetCupRankList members
        /// are mapped, to 394754 and 6292994. Anything else throws after the header.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_Rank obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch ((global::Acme.Protoes.CMD_Rank) obj)
            {
                case Acme.Protoes.CMD_Rank.CMD_CS_Rank_GetCupRankList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(394754, writer);
                    break;
                case Acme.Protoes.CMD_Rank.CMD_SC_Rank_GetCupRankList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6292994, writer);
                    break;
                // This branch covers every CMD_Rank value other than the two listed members.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        #endregion

        #region Readers
        /// <summary>
        /// Reverses the CMD_Rank writer and returns normally only for 394754 or 6292994. The field
        /// header must already be consumed.
        /// </summary>
        private static global::Acme.Protoes.CMD_Rank Read(global::Acme.Protoes.CMD_Rank x, global::ProtoBuf.ProtoReader source)
        {
            global::Acme.Protoes.CMD_Rank result = default(global::Acme.Protoes.CMD_Rank);
            int num = source.ReadInt32();
            switch (num)
            {
                case 394754:
                    result = global::Acme.Protoes.CMD_Rank.CMD_CS_Rank_GetCupRankList;
                    break;
                case 6292994:
                    result = global::Acme.Protoes.CMD_Rank.CMD_SC_Rank_GetCupRankList;
                    break;
                // Any other code is rejected together with the CMD_Rank type.
                default:
                    source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_Rank), num);
                    break;
            }
            return result;
        }
        #endregion

        #region Writers
        /// <summary>
        /// Maps three request/response pairs of CMD_RemoteStorage. The CS codes run 394498 to
        /// 394500 and the SC codes run 6292738 to 6292740, written as field 1 with Variant.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_RemoteStorage obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch ((global::Acme.Protoes.CMD_RemoteStorage) obj)
            {
                case Acme.Protoes.CMD_RemoteStorage.CMD_CS_RemoteStorage_GetList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(394498, writer);
                    break;
                case Acme.Protoes.CMD_RemoteStorage.CMD_SC_RemoteStorage_GetList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6292738, writer);
                    break;
                case Acme.Protoes.CMD_RemoteStorage.CMD_CS_RemoteStorage_GetElem:
                    global::ProtoBuf.ProtoWriter.WriteInt32(394499, writer);
                    break;
                case Acme.Protoes.CMD_RemoteStorage.CMD_SC_RemoteStorage_GetElem:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6292739, writer);
                    break;
                case Acme.Protoes.CMD_RemoteStorage.CMD_CS_RemoteStorage_SaveElem:
                    global::ProtoBuf.ProtoWriter.WriteInt32(394500, writer);
                    break;
                case Acme.Protoes.CMD_RemoteStorage.CMD_SC_RemoteStorage_SaveElem:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6292740, writer);
                    break;
                // A CMD_RemoteStorage value outside the six cases throws once the header is
                // already in the writer.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        #endregion

        #region Readers
        /// <summary>
        /// Reverses the RemoteStorage writer over the same six codes and assumes the field header
        /// has been consumed.
        /// </summary>
        private static global::Acme.Protoes.CMD_RemoteStorage Read(global::Acme.Protoes.CMD_RemoteStorage x, global::ProtoBuf.ProtoReader source)
        {
            global::Acme.Protoes.CMD_RemoteStorage result = default(global::Acme.Protoes.CMD_RemoteStorage);
            // Each code here is read as a 32-bit varint. The SC codes take four bytes and the CS
            // codes take three.
            int num = source.ReadInt32();
            switch (num)
            {
                case 394498:
                    result = global::Acme.Protoes.CMD_RemoteStorage.CMD_CS_RemoteStorage_GetList;
                    break;
                case 6292738:
                    result = global::Acme.Protoes.CMD_RemoteStorage.CMD_SC_RemoteStorage_GetList;
                    break;
                case 394499:
                    result = global::Acme.Protoes.CMD_RemoteStorage.CMD_CS_RemoteStorage_GetElem;
                    break;
                case 6292739:
                    result = global::Acme.Protoes.CMD_RemoteStorage.CMD_SC_RemoteStorage_GetElem;
                    break;
                case 394500:
                    result = global::Acme.Protoes.CMD_RemoteStorage.CMD_CS_RemoteStorage_SaveElem;
                    break;
                case 6292740:
                    result = global::Acme.Protoes.CMD_RemoteStorage.CMD_SC_RemoteStorage_SaveElem;
                    break;
                // Codes outside the two runs, such as 394501, are rejected together with the
                // CMD_RemoteStorage type.
                default:
                    source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_RemoteStorage), num);
                    break;
            }
            return result;
        }
        #endregion

        #region Writers
        /// <summary>
        /// Maps the CMD_ShortMsg members to CS codes 402945 to 402949 and SC codes 6301185 to
        /// 6301189, written as field 1 with Variant.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_ShortMsg obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch ((global::Acme.Protoes.CMD_ShortMsg) obj)
            {
                case Acme.Protoes.CMD_ShortMsg.CMD_CS_ShortMsg_GetPersonalShortMsgList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402945, writer);
                    break;
                case Acme.Protoes.CMD_ShortMsg.CMD_SC_ShortMsg_GetPersonalShortMsgList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6301185, writer);
                    break;
                case Acme.Protoes.CMD_ShortMsg.CMD_CS_ShortMsg_GetConferenceShortMsgList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402946, writer);
                    break;
                case Acme.Protoes.CMD_ShortMsg.CMD_SC_ShortMsg_GetConferenceShortMsgList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6301186, writer);
                    break;
                case Acme.Protoes.CMD_ShortMsg.CMD_CS_ShortMsg_GetGlobalShortMsgList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402947, writer);
                    break;
                case Acme.Protoes.CMD_ShortMsg.CMD_SC_ShortMsg_GetGlobalShortMsgList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6301187, writer);
                    break;
                // RcvNewShortMsgs exists only as SC code 6301188. Code 402948 has no member, so
                // Read rejects it.
                case Acme.Protoes.CMD_ShortMsg.CMD_SC_ShortMsg_RcvNewShortMsgs:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6301188, writer);
                    break;
                case Acme.Protoes.CMD_ShortMsg.CMD_CS_ShortMsg_SendShortMsg:
                    global::ProtoBuf.ProtoWriter.WriteInt32(402949, writer);
                    break;
                case Acme.Protoes.CMD_ShortMsg.CMD_SC_ShortMsg_SendShortMsg:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6301189, writer);
                    break;
                // Any CMD_ShortMsg value without a case throws after the header.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        #endregion

        #region Readers
        /// <summary>
        /// Reverses the ShortMsg writer over the same nine codes. It reads only the value, with the
        /// field header already consumed.
        /// </summary>
        private static global::Acme.Protoes.CMD_ShortMsg Read(global::Acme.Protoes.CMD_ShortMsg x, global::ProtoBuf.ProtoReader source)
        {
            global::Acme.Protoes.CMD_ShortMsg result = default(global::Acme.Protoes.CMD_ShortMsg);
            int num = source.ReadInt32();
            switch (num)
            {
                case 402945:
                    result = global::Acme.Protoes.CMD_ShortMsg.CMD_CS_ShortMsg_GetPersonalShortMsgList;
                    break;
                case 6301185:
                    result = global::Acme.Protoes.CMD_ShortMsg.CMD_SC_ShortMsg_GetPersonalShortMsgList;
                    break;
                case 402946:
                    result = global::Acme.Protoes.CMD_ShortMsg.CMD_CS_ShortMsg_GetConferenceShortMsgList;
                    break;
                case 6301186:
                    result = global::Acme.Protoes.CMD_ShortMsg.CMD_SC_ShortMsg_GetConferenceShortMsgList;
                    break;
                case 402947:
                    result = global::Acme.Protoes.CMD_ShortMsg.CMD_CS_ShortMsg_GetGlobalShortMsgList;
                    break;
                case 6301187:
                    result = global::Acme.Protoes.CMD_ShortMsg.CMD_SC_ShortMsg_GetGlobalShortMsgList;
                    break;
                // This is the SC-only code. Reading it yields RcvNewShortMsgs, and no CS code maps
                // to the same member.
                case 6301188:
                    result = global::Acme.Protoes.CMD_ShortMsg.CMD_SC_ShortMsg_RcvNewShortMsgs;
                    break;
                case 402949:
                    result = global::Acme.Protoes.CMD_ShortMsg.CMD_CS_ShortMsg_SendShortMsg;
                    break;
                case 6301189:
                    result = global::Acme.Protoes.CMD_ShortMsg.CMD_SC_ShortMsg_SendShortMsg;
                    break;
                // Unknown codes, 402948 included, are reported together with the CMD_ShortMsg
                // type.
                default:
                    source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_ShortMsg), num);
                    break;
            }
            return result;
        }
        #endregion

        #region Writers
        /// <summary>
        /// Maps four CMD_Store request/response pairs to CS codes 401921 to 401924 and SC codes
        /// 6300161 to 6300164, written as field 1 with Variant.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_Store obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch ((global::Acme.Protoes.CMD_Store) obj)
            {
                case Acme.Protoes.CMD_Store.CMD_CS_Store_GetCommonGoodsList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(401921, writer);
                    break;
                case Acme.Protoes.CMD_Store.CMD_SC_Store_GetCommonGoodsList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300161, writer);
                    break;
                case Acme.Protoes.CMD_Store.CMD_CS_Store_GetRefreshedGoodsList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(401922, writer);
                    break;
                case Acme.Protoes.CMD_Store.CMD_SC_Store_GetRefreshedGoodsList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300162, writer);
                    break;
                case Acme.Protoes.CMD_Store.CMD_CS_Store_Buy:
                    global::ProtoBuf.ProtoWriter.WriteInt32(401923, writer);
                    break;
                case Acme.Protoes.CMD_Store.CMD_SC_Store_Buy:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300163, writer);
                    break;
                case Acme.Protoes.CMD_Store.CMD_CS_Store_GetOrderId:
                    global::ProtoBuf.ProtoWriter.WriteInt32(401924, writer);
                    break;
                case Acme.Protoes.CMD_Store.CMD_SC_Store_GetOrderId:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6300164, writer);
                    break;
                // A CMD_Store value outside these eight cases throws after the header has been
                // written.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        #endregion

        #region Readers
        /// <summary>
        /// Reverses the Store writer over the same eight codes. The field header must already be
        /// consumed.
        /// </summary>
        private static global::Acme.Protoes.CMD_Store Read(global::Acme.Protoes.CMD_Store x, global::ProtoBuf.ProtoReader source)
        {
            global::Acme.Protoes.CMD_Store result = default(global::Acme.Protoes.CMD_Store);
            int num = source.ReadInt32();
            switch (num)
            {
                case 401921:
                    result = global::Acme.Protoes.CMD_Store.CMD_CS_Store_GetCommonGoodsList;
                    break;
                case 6300161:
                    result = global::Acme.Protoes.CMD_Store.CMD_SC_Store_GetCommonGoodsList;
                    break;
                case 401922:
                    result = global::Acme.Protoes.CMD_Store.CMD_CS_Store_GetRefreshedGoodsList;
                    break;
                case 6300162:
                    result = global::Acme.Protoes.CMD_Store.CMD_SC_Store_GetRefreshedGoodsList;
                    break;
                case 401923:
                    result = global::Acme.Protoes.CMD_Store.CMD_CS_Store_Buy;
                    break;
                case 6300163:
                    result = global::Acme.Protoes.CMD_Store.CMD_SC_Store_Buy;
                    break;
                case 401924:
                    result = global::Acme.Protoes.CMD_Store.CMD_CS_Store_GetOrderId;
                    break;
                case 6300164:
                    result = global::Acme.Protoes.CMD_Store.CMD_SC_Store_GetOrderId;
                    break;
                // Any other code, such as 401925, is rejected together with the CMD_Store type.
                default:
                    source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_Store), num);
                    break;
            }
            return result;
        }
        #endregion

        #region Writers
        /// <summary>
        /// Maps the two CMD_TimeRef pairs to CS codes 394241 and 394242 and SC codes 6292481 and
        /// 6292482, written as field 1 with Variant.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_TimeRef obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch ((global::Acme.Protoes.CMD_TimeRef) obj)
            {
                case Acme.Protoes.CMD_TimeRef.CMD_CS_TimeRef_GetTimeRefElemList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(394241, writer);
                    break;
                case Acme.Protoes.CMD_TimeRef.CMD_SC_TimeRef_GetTimeRefElemList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6292481, writer);
                    break;
                case Acme.Protoes.CMD_TimeRef.CMD_CS_TimeRef_GetTimeRefElem:
                    global::ProtoBuf.ProtoWriter.WriteInt32(394242, writer);
                    break;
                case Acme.Protoes.CMD_TimeRef.CMD_SC_TimeRef_GetTimeRefElem:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6292482, writer);
                    break;
                // Any other CMD_TimeRef value throws once the header is out.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        #endregion

        #region Readers
        /// <summary>
        /// Reverses the TimeRef writer over the same four codes and expects the field header to be
        /// consumed.
        /// </summary>
        private static global::Acme.Protoes.CMD_TimeRef Read(global::Acme.Protoes.CMD_TimeRef x, global::ProtoBuf.ProtoReader source)
        {
            global::Acme.Protoes.CMD_TimeRef result = default(global::Acme.Protoes.CMD_TimeRef);
            int num = source.ReadInt32();
            switch (num)
            {
                case 394241:
                    result = global::Acme.Protoes.CMD_TimeRef.CMD_CS_TimeRef_GetTimeRefElemList;
                    break;
                case 6292481:
                    result = global::Acme.Protoes.CMD_TimeRef.CMD_SC_TimeRef_GetTimeRefElemList;
                    break;
                case 394242:
                    result = global::Acme.Protoes.CMD_TimeRef.CMD_CS_TimeRef_GetTimeRefElem;
                    break;
                case 6292482:
                    result = global::Acme.Protoes.CMD_TimeRef.CMD_SC_TimeRef_GetTimeRefElem;
                    break;
                // Unlisted codes are reported together with the CMD_TimeRef type.
                default:
                    source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_TimeRef), num);
                    break;
            }
            return result;
        }
        #endregion

        #region Writers
        /// <summary>
        /// Maps the single CMD_User pair, ValidateToken, to 393729 for the CS member and 6291969
        /// for the SC member.
        /// </summary>
        private static void Write(global::Acme.Protoes.CMD_User obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch ((global::Acme.Protoes.CMD_User) obj)
            {
                case Acme.Protoes.CMD_User.CMD_CS_User_ValidateToken:
                    global::ProtoBuf.ProtoWriter.WriteInt32(393729, writer);
                    break;
                case Acme.Protoes.CMD_User.CMD_SC_User_ValidateToken:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6291969, writer);
                    break;
                // Any other CMD_User value throws after the header has been written.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        #endregion

        #region Readers
        /// <summary>
        /// Reverses the User writer. Only 393729 and 6291969 return normally, and the field header
        /// must already be consumed.
        /// </summary>
        private static global::Acme.Protoes.CMD_User Read(global::Acme.Protoes.CMD_User x, global::ProtoBuf.ProtoReader source)
        {
            global::Acme.Protoes.CMD_User result = default(global::Acme.Protoes.CMD_User);
            int num = source.ReadInt32();
            switch (num)
            {
                case 393729:
                    result = global::Acme.Protoes.CMD_User.CMD_CS_User_ValidateToken;
                    break;
                case 6291969:
                    result = global::Acme.Protoes.CMD_User.CMD_SC_User_ValidateToken;
                    break;
                // Any other code is rejected together with the CMD_User type.
                default:
                    source.ThrowEnumException(typeof(global::Acme.Protoes.CMD_User), num);
                    break;
            }
            return result;
        }
        #endregion

        #region Writers
        /// <summary>
        /// Writes a Conference_ConferenceData as fields 1 to 9 into the writer's current message or
        /// sub-item. obj must not be null, because the first statement calls GetType on it. String
        /// fields and the nested member are written only when non-null, while the int and long
        /// fields are always written, zero values included.
        /// </summary>
        private static void Write(global::Acme.Protoes.Conference_ConferenceData obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted. An instance of a derived class is rejected through
            // ThrowUnexpectedSubtype instead of being written as its base type.
            if (obj.GetType() != typeof(global::Acme.Protoes.Conference_ConferenceData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Acme.Protoes.Conference_ConferenceData), obj.GetType());
            string val = obj.ConferenceId;
            // A null ConferenceId leaves field 1 out entirely. An empty string is still written,
            // as a header followed by length 0.
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
            // HeadId is written even when it is 0. Under standard varint encoding, a negative int
            // passed to WriteInt32 is sign-extended and takes ten bytes.
            int val2 = obj.HeadId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
            string val3 = obj.Name;
            // Name follows the same null rule as ConferenceId: field 3 appears only for a non-null
            // string.
            if (val3 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val3, writer);
            }
            // Exp is always written as field 4, so a zero value still costs a header byte and a
            // value byte.
            int val4 = obj.Exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
            // Power is a long and goes through WriteInt64 on the same Variant wire type, so values
            // beyond the int range are kept intact.
            long val5 = obj.Power;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(val5, writer);
            // Rank is field 6 and is always written, regardless of its value.
            int val6 = obj.Rank;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val6, writer);
            string val7 = obj.Announcement;
            // Announcement is optional on the wire. When null, field 7 is simply missing between
            // fields 6 and 8.
            if (val7 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(val7, writer);
            }
            // MemberCnt is always written as field 8, even when it is 0.
            int val8 = obj.MemberCnt;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val8, writer);
            global::Acme.Protoes.Conference_ConferenceMember val9 = obj.CreaterMemberData;
            // When CreaterMemberData is null, field 9 is absent and no sub-item is opened.
            if (val9 != null)
            {
                // The nested message uses WireType.String, the length-delimited wire type, because
                // its body is preceded by its byte length.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens the length-prefixed region and returns a token that
                // EndSubItem needs to close it. The two calls must wrap the nested write,
                // otherwise the length prefix and every later field are misplaced.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(val9, writer);
                // Overload resolution picks the Conference_ConferenceMember Write from the static
                // type of val9, so the member's own fields land inside the sub-item.
                Write(val9, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // As the last step, any extension data kept on obj is written after the known fields,
            // so fields this model does not declare are not lost when such an object is written
            // back out.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        #endregion
    }
}

#pragma warning restore CS0612, CS0618, CS1591, CS3021

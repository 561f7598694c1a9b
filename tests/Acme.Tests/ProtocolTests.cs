/*
 * Checks that the client's PbSerializer model writes the same protobuf bytes as a runtime model
 * built from the message types, and that each model reads the other's output; the cases are nested
 * desk and conference replies with lists. It also checks that PbSerializer rejects a subclass of a
 * declared member type, and that it keeps an unknown field and writes it back. Write and Read run
 * a model over a MemoryStream, and CheckBothWays combines them.
 */
using System;
using System.IO;
using Acme.Protoes;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

namespace Acme.Tests
{
    public class ProtocolTests
    {
        static readonly TypeModel Pb = new Acme.Client.PbSerializer();
        /// <summary>
        /// Create gives a fresh model that builds each contract from the types' protobuf attributes
        /// on first use, independent of PbSerializer.
        /// </summary>
        static readonly TypeModel Attr = RuntimeTypeModel.Create();

        static byte[] Write(TypeModel model, object msg)
        {
            var ms = new MemoryStream();
            model.Serialize(ms, msg);
            return ms.ToArray();
        }

        static T Read<T>(TypeModel model, byte[] bytes)
        {
            // Passing null as the existing value makes Deserialize construct a new T.
            return (T)model.Deserialize(new MemoryStream(bytes), null, typeof(T));
        }

        // Same bytes from both models, and each direction (PbSerializer -> itself, PbSerializer -> attribute
        // model, attribute model -> PbSerializer) reads back what was built.
        static void CheckBothWays<T>(T msg, Action<T> verify)
        {
            byte[] fromPb = Write(Pb, msg);
            // Byte equality comes first: an ordering or encoding difference between the models
            // fails here even when both would read back alike.
            Assert.Equal(Write(Attr, msg), fromPb);
            verify(Read<T>(Pb, fromPb));
            verify(Read<T>(Attr, fromPb));
            verify(Read<T>(Pb, Write(Attr, msg)));
        }

        static Player_PlayerData Player(string id, PlayerStatus status)
        {
            return new Player_PlayerData { PlayerId = id, NickName = "n" + id, HeadId = 2, PlayerLv = 7, Cup = 300, PlayerStatus = status };
        }

        [Fact]
        public void DeskData_RoundTripsBetweenSerializerAndAttributeModel()
        {
            var msg = new SC_Lobby_GetDeskData { ErrCode = 0, SelfSeatId = 2, DeskData = new Lobby_DeskData { DeskId = 77, LobbyPattern = Lobby_LobbyPattern.FriendPK } };
            // Two seaters with distinct ids, statuses and ExtData let the verify tell list order
            // and nested PlayerData apart.
            msg.DeskData.SeaterDataList.Add(new Lobby_SeaterInfo { SeatId = 1, ExtData = "a", PlayerData = Player("p1", PlayerStatus.Fighting) });
            msg.DeskData.SeaterDataList.Add(new Lobby_SeaterInfo { SeatId = 2, ExtData = "b", PlayerData = Player("p2", PlayerStatus.InLobby) });

            CheckBothWays(msg, back =>
            {
                Assert.Equal(2, back.SelfSeatId);
                Assert.Equal(77, back.DeskData.DeskId);
                Assert.Equal(Lobby_LobbyPattern.FriendPK, back.DeskData.LobbyPattern);
                Assert.Equal(2, back.DeskData.SeaterDataList.Count);
                Assert.Equal("p2", back.DeskData.SeaterDataList[1].PlayerData.PlayerId);
                // Status is read from element 0 and ids from element 1, so a reordered list fails.
                Assert.Equal(PlayerStatus.Fighting, back.DeskData.SeaterDataList[0].PlayerData.PlayerStatus);
                Assert.Equal("b", back.DeskData.SeaterDataList[1].ExtData);
            });
        }

        [Fact]
        public void ConferenceMembers_RoundTripBetweenSerializerAndAttributeModel()
        {
            var msg = new SC_Conference_GetMembers { ErrCode = 0 };
            msg.Members.Add(new Conference_ConferenceMember { Honor = Conference_Honor.Creator, ContributionCnt = 12, PlayerData = Player("c1", PlayerStatus.OutLobby) });
            msg.Members.Add(new Conference_ConferenceMember { Honor = Conference_Honor.Member_L8, ContributionCnt = 3, PlayerData = Player("c2", PlayerStatus.Offline) });

            CheckBothWays(msg, back =>
            {
                Assert.Equal(2, back.Members.Count);
                Assert.Equal(Conference_Honor.Member_L8, back.Members[1].Honor);
                Assert.Equal(12, back.Members[0].ContributionCnt);
                Assert.Equal("c2", back.Members[1].PlayerData.PlayerId);
            });
        }

        class DerivedElem : CardCase_CardCaseElem { }

        [Fact]
        public void Serializer_RejectsSubclassOfDeclaredType()
        {
            // DerivedElem is not declared to the model as a sub-type of CardCase_CardCaseElem, so
            // writing it throws an InvalidOperationException whose message names the sub-type
            // problem.
            var msg = new CS_CardCase_UpCase { Elem = new DerivedElem { Pos = 1, CardEid = 5 } };

            var ex = Assert.Throws<InvalidOperationException>(() => Write(Pb, msg));
            Assert.Contains("sub-type", ex.Message);
        }

        [Fact]
        public void UnknownField_IsKeptAsExtensionDataAndWrittenBack()
        {
            // CS_Box_OpenBox knows field 1 (Eid); field 9 (varint 42) comes from a newer peer.
            byte[] wire = { 0x08, 0x05, 0x48, 0x2A };

            var msg = Read<CS_Box_OpenBox>(Pb, wire);

            Assert.Equal(5L, msg.Eid);
            // The unknown field sits in the message's extension data and reads back as an int
            // through Extensible.GetValue.
            Assert.Equal(42, Extensible.GetValue<int>(msg, 9));
            // Writing gives the same four bytes: the kept field follows Eid unchanged.
            Assert.Equal(wire, Write(Pb, msg));
        }
    }
}

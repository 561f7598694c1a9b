/*
 * Models a game desk with two reusable seats, the local player's and the opponent's, filled in
 * place from a desk data message. ParseFromPb routes each seater by comparing its seat id with the
 * message's self seat id, and GetSeater later finds a seat by id. Sweep clears ids and each seat's
 * player without replacing the seat objects, so references handed out earlier stay valid.
 */
using Acme.Protoes;
using Acme.Server.Common;

namespace Acme.Blocks
{
    class DeskEntity : ISweep
    {
        int mDeskId;
        Lobby_LobbyPattern mLobbyPattern = Lobby_LobbyPattern.Tower;
        SeaterEntity mSelfSeater = new SeaterEntity();
        SeaterEntity mOppSeater = new SeaterEntity();

        public DeskEntity()
        { }
        public void Sweep()
        {
            mDeskId = 0;
            mLobbyPattern = Lobby_LobbyPattern.Tower;
            mSelfSeater.Sweep();
            mOppSeater.Sweep();
        }
        public SeaterEntity SelfSeater
        {
            get { return mSelfSeater; }
        }
        public SeaterEntity OppSeater
        {
            get { return mOppSeater; }
        }
        public Lobby_LobbyPattern Pattern
        {
            get { return mLobbyPattern; }
        }
        public SeaterEntity GetSeater(int seaterId)
        {
            // Self is checked first, so after Sweep, when both ids are 0, asking for 0 returns the
            // self seat; an id matching neither returns null.
            if (mSelfSeater.SeaterId == seaterId)
            {
                return mSelfSeater;
            }
            else if (mOppSeater.SeaterId == seaterId)
            {
                return mOppSeater;
            }
            return null;
        }
        public void ParseFromPb(SC_Lobby_GetDeskData protoData)
        {
            mDeskId = protoData.DeskData.DeskId;
            mLobbyPattern = protoData.DeskData.LobbyPattern;
            var selfSeatId = protoData.SelfSeatId;
            // Every entry whose seat id differs from the self seat id goes into the single
            // opponent slot, so if several do, the last one parsed is kept.
            foreach (var seaterData in protoData.DeskData.SeaterDataList)
            {
                if (seaterData.SeatId == selfSeatId)
                {
                    mSelfSeater.ParseFromPb(seaterData);
                }
                else
                {
                    mOppSeater.ParseFromPb(seaterData);
                }
            }
        }
    }

    class SeaterEntity : ISweep
    {
        int mSeaterId;
        PlayerEntity mPlayer = new PlayerEntity();
        string mExtData = string.Empty;
        public SeaterEntity()
        { }
        public void Sweep()
        {
            mSeaterId = 0;
            mPlayer.Sweep();
        }
        public int SeaterId
        {
            get { return mSeaterId; }
        }
        public PlayerEntity Player
        {
            get { return mPlayer; }
        }
        public string ExtData
        {
            get { return mExtData; }
        }
        public void ParseFromPb(Lobby_SeaterInfo protoData)
        {
            mSeaterId = protoData.SeatId;
            // The player object is reused and filled from the message rather than replaced.
            mPlayer.ParseFromPb(protoData.PlayerData);
            mExtData = protoData.ExtData;
        }


    }

}

/*
 * Tracks friends as one entry per player id with its group, keeping player details in the shared
 * PlayerPool instead of in the entry. Building a FriendEntity also adds its player data to that
 * pool, and the Player property looks it up again on each read. FriendPool filters entries by
 * group into approved and applying lists and raises events when a friend is deleted or when a
 * batch of statuses is applied.
 */
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Svc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Blocks
{
    class FriendEntity
    {
        Friend_FriendGroup mGroup = Friend_FriendGroup.Approved;
        string mPlayerId = string.Empty;

        public FriendEntity(Friend_FriendData rawData)
        {
            Deserialize(rawData);
        }

        public Friend_FriendGroup Group
        {
            get { return mGroup; }
        }
        public string PlayerId
        {
            get { return mPlayerId; }
        }
        public PlayerEntity Player
        {
            // Looked up on each access, so the result reflects whatever the pool holds for this id
            // at that moment.
            get { return Singleton<PlayerSvc>.Instance.PlayerPool.GetPlayer(mPlayerId); }
        }
        public void Deserialize(object rawData)
        {
            // A value of another type becomes null here and the next line then throws.
            var data = rawData as Friend_FriendData;
            mGroup = data.FriendGroup;
            mPlayerId = data.PlayerData.PlayerId;
            //! 保存到player pool
            Singleton<PlayerSvc>.Instance.PlayerPool.AddPlayer(data.PlayerData);
        }
    }
    class FriendPool : ISweep
    {
        Dictionary<string, FriendEntity> mFriendDict = new Dictionary<string, FriendEntity>();

        public event Action<FriendEntity> DeleteFriendEvent;

        public event Action UpdFriendsStatusEvent;

        public FriendPool()
        { }
        public void Sweep()
        {
            mFriendDict.Clear();
        }
        public FriendEntity GetFriend(string friendId)
        {
            if (mFriendDict.ContainsKey(friendId))
            {
                return mFriendDict[friendId];
            }
            return null;
        }
        public void AddFriend(FriendEntity friend)
        {
            // Indexer assignment replaces any entry with the same player id instead of throwing.
            mFriendDict[friend.PlayerId] = friend;
        }
        public FriendEntity AddFriend(Friend_FriendData rawData)
        {
            FriendEntity friend = new FriendEntity(rawData);
            AddFriend(friend);
            return friend;
        }

        public void DeleteFriend(string friendId)
        {
            FriendEntity friend = GetFriend(friendId);
            if (friend != null)
            {
                mFriendDict.Remove(friendId);
                // The event fires only when an entry was actually removed, and only after the
                // removal.
                if (DeleteFriendEvent != null)
                    DeleteFriendEvent(friend);
            }
        }


        public List<FriendEntity> GetFriendList()
        {
            return mFriendDict.Values.Where(x => x.Group == Friend_FriendGroup.Approved).ToList();
        }

        public List<FriendEntity> GetApplyingList()
        {
            return mFriendDict.Values.Where(x => x.Group == Friend_FriendGroup.Applying).ToList();
        }

        internal void UpdFriendsStatus(List<string> friendIdList, List<PlayerStatus> statusList)
        {
            // The two lists are paired by index; ids not in the pool are skipped, and the event
            // fires once at the end even when nothing matched.
            for (int i = 0; i < friendIdList.Count; i++)
            {
                var friendId = friendIdList[i];
                var status = statusList[i];
                var friend = GetFriend(friendId);
                if (friend != null)
                {
                    friend.Player.PlayerStatus = status;
                }
            }
            if (UpdFriendsStatusEvent != null)
                UpdFriendsStatusEvent();
        }
    }
}

using Acme.Protoes;
using System.Collections.Generic;

namespace Acme.Blocks
{
    /// <summary>
    /// Client copy of the key/value settings the server stores for the player.
    /// </summary>
    class RemoteStorageEntity : ISweep
    {
        /// <summary>
        /// Keys of the two guided first battles; "0" in Val means not yet fought. The first is
        /// also sent as the lobby ExtData that marks the battle.
        /// </summary>
        public const string KEY_第1场战斗 = "第1场战斗";
        public const string KEY_第2场战斗 = "第2场战斗";

        Dictionary<string, RemoteElemEntity> mElemDict = new Dictionary<string, RemoteElemEntity>();

        /// <summary>
        /// The list replaces everything held before.
        /// </summary>
        public void Deserialize(SC_RemoteStorage_GetList pb)
        {
            mElemDict.Clear();
            foreach (var kv in pb.ElemList)
            {
                DeserializeElem(kv);
            }
        }

        /// <summary>
        /// Val of the KeyVal holds the element's JSON; the element is kept under the KeyVal's key.
        /// </summary>
        public void DeserializeElem(KeyVal kv)
        {
            var elem = new RemoteElemEntity();
            elem.Deserialize(kv.Val);
            mElemDict[kv.Key] = elem;
        }

        /// <summary>
        /// Never null: a key the server has not stored gets an element with Val "0", kept so that
        /// a later change to it is seen here too.
        /// </summary>
        public RemoteElemEntity GetRemoteElem(string key)
        {
            RemoteElemEntity elem;
            if (!mElemDict.TryGetValue(key, out elem))
            {
                elem = new RemoteElemEntity() { Key = key, Val = "0" };
                mElemDict[key] = elem;
            }
            return elem;
        }

        public void Sweep()
        {
            mElemDict.Clear();
        }
    }
}

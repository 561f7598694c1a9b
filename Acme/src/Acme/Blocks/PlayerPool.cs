/*
 * Keeps player entities in memory keyed by PlayerId. Protobuf player data is parsed into a new
 * entity before it is stored, and Sweep empties the whole pool.
 */
using Acme.Protoes;
using System.Collections.Generic;

namespace Acme.Blocks
{
	internal class PlayerPool : ISweep
	{
		private Dictionary<string, PlayerEntity> mPlayerDict = new Dictionary<string, PlayerEntity>();

		public void AddPlayer(PlayerEntity player)
		{
			// The indexer assignment replaces any entity already stored under the same PlayerId
			// instead of throwing.
			this.mPlayerDict[player.PlayerId] = player;
		}

		public PlayerEntity AddPlayer(Player_PlayerData playerData)
		{
			// Null data returns null and leaves the pool unchanged.
			if (playerData == null)
			{
				return null;
			}
			PlayerEntity playerEntity = new PlayerEntity();
			playerEntity.ParseFromPb(playerData);
			this.AddPlayer(playerEntity);
			return playerEntity;
		}

		public void RemovePlayer(string playerId)
		{
			if (this.mPlayerDict.ContainsKey(playerId))
			{
				this.mPlayerDict.Remove(playerId);
			}
		}

		public PlayerEntity GetPlayer(string playerId)
		{
			if (this.mPlayerDict.ContainsKey(playerId))
			{
				return this.mPlayerDict[playerId];
			}
			return null;
		}

		public void Sweep()
		{
			this.mPlayerDict.Clear();
		}
	}
}

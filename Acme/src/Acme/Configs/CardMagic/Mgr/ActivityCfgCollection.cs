/*
 * Loads ActivityInfo rows from the repo entry named "ActivityCfg".
 */
namespace Acme.Configs.CardMagic.Mgr
{
	public class ActivityCfgCollection : CfgCollectionBase<ActivityCfgCollection, ActivityInfo>
	{
		public override void LoadCollection(CfgRepo repo)
		{
			base.LoadCollection(repo, "ActivityCfg");
		}
	}
}

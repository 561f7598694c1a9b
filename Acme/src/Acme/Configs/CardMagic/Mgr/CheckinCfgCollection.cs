/*
 * Loads CheckinInfo rows from the repo entry named "CheckinCfg".
 */
namespace Acme.Configs.CardMagic.Mgr
{
	public class CheckinCfgCollection : CfgCollectionBase<CheckinCfgCollection, CheckinInfo>
	{
		public override void LoadCollection(CfgRepo repo)
		{
			base.LoadCollection(repo, "CheckinCfg");
		}
	}
}

/*
 * Base type for the rows of the misc table. These rows have no id of their own, so GetId returns 0
 * for all of them, and MiscCfgCollection tells them apart by class name.
 */
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.CardMagic
{
    public class MiscInfoBase : InfoBase
    {
        public MiscInfoBase() { }

        public string MiscName { get; set; }

        public override int GetId()
        {
            //没有id
            return 0;
        }
    }
}

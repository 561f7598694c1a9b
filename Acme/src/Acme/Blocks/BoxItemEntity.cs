/*
 * A box item adds nothing to ItemEntity and only forwards its config info.
 */
using Acme.Configs.CardMagic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;

namespace Acme.Blocks
{
    class BoxItemEntity : ItemEntity
    {
        public BoxItemEntity(BoxItemInfo info)
            : base(info)
        { }
    }
}

using Acme.Configs.CardMagic;

namespace Acme.Blocks
{
    /// <summary>
    /// Box item with no behaviour beyond the base item.
    /// </summary>
    class BoxItemEntity : ItemEntity
    {
        public BoxItemEntity(BoxItemInfo info)
            : base(info)
        { }
    }
}

using static Burst.Shared.Common.AppCode;

namespace Burst.Shared.Dto.Common
{
    /// <summary>
    /// アイテムモデル
    /// </summary>
    public class ItemDto : IPostParameter, IApiResultDto
    {
        /// <summary>
        /// ユニークID
        /// </summary>
        public int Uid { get; set; }

        /// <summary>
        /// 装備カテゴリ
        /// </summary>
        public
            EquipCategory EquipCategory { get; set; }

        /// <summary>
        /// 属性
        /// </summary>
        public ElementType ElementType { get; set; }

        /// <summary>
        /// アイテムID
        /// </summary>
        public int ItemId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// アイテム数
        /// </summary>
        public int ItemNum { get; set; }

        /// <summary>
        /// Flattens the item into ordered tokens for signed requests; Name is left out, so renaming
        /// an item never changes the token list.
        /// </summary>
        public object[] TokenProperties()
        {
            // Enums are cast to int so the tokens carry their numeric values; reordering these
            // entries changes every signed request built from them.
            return new object[] { Uid, (int)EquipCategory, (int)ElementType, ItemId, ItemNum };
        }
    }
}

/*
 * Holds how many of one evolution item a user owns, together with that item's master data.
 * ToString builds a multi-line debug block between start and end marker lines.
 */
using Burst.Shared.Dto.Item;
using System;

namespace Burst.Shared.Dto.User {
    /// <summary>
    /// ユーザ所持進化アイテム
    /// </summary>
    public class UserEquipEvolutionItemDto {
        /// <summary>ユーザID</summary>
        public int Uid { get; set; }

        /// <summary>アイテム所有数 (UserEquipEvolutionItem.ItemCount)</summary>
        public int ItemCount { get; set; }

        /// <summary>進化アイテムマスタ</summary>
        public EvolutionItemMasterDto EvolutionItemMaster { get; set; }

        #region デバッグ用
        /// <summary>デバッグ用</summary>
        public override string ToString() {
            // The master is formatted on its own line through its ToString. A null master adds
            // nothing to the concatenation, so the line after the label stays empty.
            var values = new String[]{
                "########### UserEquipEvolutionItemDto Start ###########",
                String.Format("Uid:{0}", Uid),
                String.Format("ItemCount:{0}",ItemCount),
                String.Format("[EvolutionItemMasterDto]{0}", Environment.NewLine + EvolutionItemMaster),
                "########### UserEquipEvolutionItemDto End ###########",
            };
            return string.Join(Environment.NewLine, values);
        }
        #endregion
    }
}

/*
 * Four trade item DTOs. Each implements IPostParameter by returning its signed values in a fixed
 * order. AuthLogic and TradeSelectItemDto turn these into strings in that order, so changing the
 * set or order of values changes every token built from them.
 */
using Burst.Shared.Common;
using System;

namespace Burst.Shared.Dto {
    /// <summary>交換品目:キャラクター</summary>
    public class TradeCharacterDto : IPostParameter {
        /// <summary>捧げるキャラクターのUserEquip.Id</summary>
        public long EquipId { get; set; }

        /// <summary>キャラクターID</summary>
        public Int32 CharacterId { get; set; }

        /// <summary>属性</summary>
        public AppCode.ElementType ElementType { get; set; }

        public object[] TokenProperties() {
            // ElementType is cast to int, so the token holds its number. For example, 火 gives "1",
            // not the member name.
            return new object[] { this.EquipId, this.CharacterId, (int)this.ElementType };
        }
    }

    /// <summary>交換品目:ゴールド</summary>
    public class TradeGoldDto : IPostParameter {
        /// <summary>要求するゴルド</summary>
        public Int32 Gold { get; set; }

        public object[] TokenProperties() {
            // A single value, so the gold token part is just the amount, such as "500".
            return new object[] { Gold };
        }
    }
    /// <summary>交換品目:進化材料</summary>
    public class TradeEvolutionItemDto : IPostParameter {
        /// <summary>ターゲットとなるEvolutionItemMaster.ItemId</summary>
        public Int32 Id { get; set; }

        /// <summary>譲渡数</summary>
        public Int32 ItemCount { get; set; }

        public object[] TokenProperties() {
            // Id comes before ItemCount. Swapping them would give a different token for the same
            // item.
            return new object[] { Id,ItemCount };
        }
    }


    /// <summary>交換品目:クエストチケット</summary>
    public class TradeQuestTicketDto : IPostParameter {
        /// <summary>ターゲットとなるItemMaster.ItemId</summary>
        public Int32 Id { get; set; }

        /// <summary>譲渡数</summary>
        public Int32 ItemCount { get; set; }

        public object[] TokenProperties() {
            // Same layout as TradeEvolutionItemDto: Id, then ItemCount.
            return new object[] { Id, ItemCount };
        }
    }
}

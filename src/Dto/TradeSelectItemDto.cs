/*
 * Describes one listing in the trade. It has a kind, optional arrays of characters, evolution
 * items and quest tickets, and an optional gold amount. TokenProperties flattens all of it into
 * exactly five values for signing.
 */
using Burst.Shared.Common;
using System.Linq;

namespace Burst.Shared.Dto {
    /// <summary>
    /// 交換所で出品している内容
    /// </summary>
    public class TradeSelectItemDto : IPostParameter {
        /// <summary>交換品目の種類 None = 0, Character = 1, Gold = 2, EvolutionItem = 3, QuestTicket = 4</summary>
        public AppCode.TradeItemType TradeItemType { get; set; }

        /// <summary>交換対象キャラクター(Character)</summary>
        public TradeCharacterDto[] TradeCharacters { get; set; }

        /// <summary>交換対象ゴールド(Gold)</summary>
        public TradeGoldDto TradeGold { get; set; }

        /// <summary>交換対象進化材料(EvolutionItem)</summary>
        public TradeEvolutionItemDto[] TradeEvolutionItems { get; set; }

        /// <summary>交換対象クエストチケット(QuestTicket)</summary>
        public TradeQuestTicketDto[] TradeQuestTickets { get; set; }

        /// <summary>
        /// 署名用の値を引き渡します。<para />
        /// 配列はIDの昇順に並べ替えます。
        /// </summary>
        public object[] TokenProperties() {
            // Arrays are sorted by EquipId or Id, so the same items in any order sign the same
            // way. Ties keep their input order. Within a group, values are joined with spaces. For
            // example, characters (EquipId 9, CharacterId 11, element 1) and (4, 12, 2) give "4 12
            // 2 9 11 1". An absent group becomes new object(), which is not null, so AuthLogic
            // keeps it as "System.Object". TradeItemType stays an enum, so it signs as its member
            // name, such as "Gold".
            return new object[] {
                 this.TradeItemType,
                 this.TradeCharacters != null ? string.Join(" ", this.TradeCharacters.OrderBy(x=>x.EquipId).SelectMany(x => x.TokenProperties()).Select(x => x.ToString()).ToArray()) : new object(),
                 this.TradeGold != null? string.Join(" ", this.TradeGold.TokenProperties().Select(x => x.ToString()).ToArray()):new object(),
                 this.TradeEvolutionItems != null ? string.Join(" ", this.TradeEvolutionItems.OrderBy(x=> x.Id).SelectMany(x => x.TokenProperties()).Select(x => x.ToString()).ToArray()) : new object(),
                 this.TradeQuestTickets != null ? string.Join(" ", this.TradeQuestTickets.OrderBy(x=> x.Id).SelectMany(x => x.TokenProperties()).Select(x => x.ToString()).ToArray()) : new object(),
            };

        }
    }
}

/*
 * Holds a battle character's party position. ToString prints the position as its integer value,
 * for example DeckPosition:2 for Position2, and this is the form used in battle log strings.
 */
using Burst.Shared.Common;

namespace Burst.Shared.Dto.Battle.Core
{
    /// <summary>
    /// 戦闘キャラクター情報
    /// </summary>
    public class BattleCharacterBase
    {
        /// <summary>
        /// パーティ内の位置
        /// </summary>
        public AppCode.DeckPosition DeckPosition { get; set; }

        public override string ToString()
        {
            return string.Format("DeckPosition:{0}", (int)this.DeckPosition);
        }
    }
}

/*
 * Holds the battle id and quest type for a continue request, and exposes them both as a readable
 * log line and as a two-element token array.
 */
using System.Linq;
using static Burst.Shared.Common.AppCode;

namespace Burst.Shared.Dto.Battle
{
    /// <summary>
    /// 戦闘再開POCOクラス
    /// </summary>
    public class ContinueBattleParameter : IPostParameter
    {
        /// <summary>
        /// 戦闘ID
        /// </summary>
        public long BattleId { get; set; }

        /// <summary>
        /// クエストタイプ
        /// </summary>
        public QuestType QuestType { get; set; }

        public override string ToString()
        {
            return string.Join(" ", string.Format("BattleId:{0}", BattleId), string.Format("QuestType:{0}", (int)QuestType));
        }

        public object[] TokenProperties()
        {
            // The order is BattleId, then QuestType as its int value.
            return new object[] { BattleId, (int)QuestType };
        }
    }
}

/*
 * Computes character stats from master data. A rarity maps to a max level, each stat is
 * interpolated linearly between its min and max by level, and the status type then raises one stat
 * by 10%. All arithmetic is integer, so fractions are truncated.
 */
using Burst.Shared.Common;

namespace Burst.Shared.Dto.Character
{
    /// <summary>
    /// キャラクターステータス計算
    /// </summary>
    public static class CharacterStatusManager
    {
        /// <summary>
        /// ステータスタイプによる強化率(%)
        /// </summary>
        private const int StatusTypeBonusPercentage = 110;

        /// <summary>
        /// レアリティから最大レベルを返す
        /// </summary>
        public static int GetMaxLevel(int rarity)
        {
            return AppCode.MaxLevels[(AppCode.Rarity)rarity];
        }

        /// <summary>
        /// レベル1で最小値、最大レベルで最大値となるように線形に割り出す
        /// </summary>
        public static int GetBaseStatusByLevel(int level, int maxLevel, int minStatus, int maxStatus)
        {
            // Multiplying before dividing means truncation happens only once: level 11 of 30 with
            // HP 100..390 gives 100 + 290 * 10 / 29 = 200. maxLevel must be above 1; otherwise the
            // int division by zero throws.
            return minStatus + (maxStatus - minStatus) * (level - 1) / (maxLevel - 1);
        }

        /// <summary>
        /// ステータスタイプによって強化計算する
        /// </summary>
        public static CharacterStatusStruct CalcStatusByStatusType(CharacterStatusStruct baseStatus, AppCode.CharacterStatusType statusType)
        {
            var status = new CharacterStatusStruct()
            {
                HitPoint = baseStatus.HitPoint,
                Attack = baseStatus.Attack,
                Defense = baseStatus.Defense
            };
            switch (statusType)
            {
                case AppCode.CharacterStatusType.アタック:
                    // For example, 150 * 110 / 100 = 165. Any status type without a case here,
                    // such as バランス, keeps all stats unchanged.
                    status.Attack = status.Attack * StatusTypeBonusPercentage / 100;
                    break;
                case AppCode.CharacterStatusType.ディフェンス:
                    status.Defense = status.Defense * StatusTypeBonusPercentage / 100;
                    break;
                case AppCode.CharacterStatusType.フィジカル:
                    status.HitPoint = status.HitPoint * StatusTypeBonusPercentage / 100;
                    break;
            }
            return status;
        }
    }
}

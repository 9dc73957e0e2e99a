/*
 * Groups the enums shared by battle code under one class, so code refers to them as
 * BattleConstBase.X. Members without explicit values take 0, 1, 2 in declaration order. Enums
 * without named members can still hold any cast integer value, as the tests do with
 * AuraGimmickCategory and PlayerType. CharacterAbnormalState is based on long, so it can hold
 * values beyond the int range.
 */
namespace Burst.Shared.Dto.Battle.Const
{
    /// <summary>
    /// 戦闘で使う定数
    /// </summary>
    public class BattleConstBase
    {
        /// <summary>オーラギミックのカテゴリ</summary>
        public enum AuraGimmickCategory
        {
        }

        /// <summary>属性の有利不利</summary>
        public enum ElementAffinityType
        {
            /// <summary>
            /// This member has value 0, so an unset ElementAffinityType reads as 普通.
            /// </summary>
            普通,
            有利,
            不利,
        }

        /// <summary>変化するステータス</summary>
        public enum StatusType
        {
            HitPoint,
        }

        /// <summary>プレイヤータイプ</summary>
        public enum PlayerType
        {
        }

        /// <summary>状態異常フラグ</summary>
        public enum CharacterAbnormalState : long
        {
        }

        /// <summary>敵の配置</summary>
        public enum EnemyDeckType
        {
        }

        /// <summary>バトルステータス</summary>
        public enum BattleStatus
        {
        }

        /// <summary>攻撃種別</summary>
        public enum CharacterAttackType
        {
        }

        /// <summary>パッシブスキルカテゴリ</summary>
        public enum PassiveSkillType
        {
        }

        /// <summary>スキルカテゴリ</summary>
        public enum SkillCategory
        {
        }

        /// <summary>スキル効果対象</summary>
        public enum TargetType
        {
        }
    }
}

using Burst.Shared.Common;
using Burst.Shared.Dto.Battle.Const;

namespace Burst.Shared.Dto.Battle.Core
{
    /// <summary>
    /// 攻撃結果算出パラメータ
    /// </summary>
    public class BattleArithmeticParameter
    {
        /// <summary>バースト攻撃であるか</summary>
        public bool IsBurstAttack { get; set; }
        /// <summary>攻撃モーション</summary>
        public AttackMotionBase AttackMotion { get; set; }
        /// <summary>バースト攻撃モーション</summary>
        public BurstAttackMotionBase BurstAttackMotion { get; set; }
        /// <summary>攻撃者の属性</summary>
        public AppCode.ElementType ElementType { get; set; }
        /// <summary>対象の属性</summary>
        public AppCode.ElementType TargetElementType { get; set; }
        /// <summary>コンボ数</summary>
        public int ComboCount { get; set; }
        /// <summary>対象のシールドが破壊されているか</summary>
        public bool IsTargetShieldBreak { get; set; }
        /// <summary>攻撃力</summary>
        public int AttackPower { get; set; }
        /// <summary>バースト対象の平均防御力</summary>
        public int BurstTotalAverageDefense { get; set; }
        /// <summary>バースト対象数</summary>
        public int BurstTargetCount { get; set; }
        /// <summary>クリティカルであるか</summary>
        public bool IsCritical { get; set; }
        /// <summary>対象がガード中か</summary>
        public bool IsGuard { get; set; }
        /// <summary>ダメージ倍率</summary>
        public float DamagePercentage { get; set; }
        /// <summary>攻撃力バフ</summary>
        public double AttackPowerBuff { get; set; }
        /// <summary>防御力バフ</summary>
        public double DefenseBuff { get; set; }
        /// <summary>バースト加算率</summary>
        public double BurstAttackAddOnRate { get; set; }
        /// <summary>バーストバフ</summary>
        public double BurstAttackBuff { get; set; }
        /// <summary>対象の防御力</summary>
        public int TargetDefense { get; set; }
        /// <summary>ダメージバフ</summary>
        public double DamageStatusBuff { get; set; }
        /// <summary>攻撃者デッキポジション</summary>
        public AppCode.DeckPosition DeckPosition { get; set; }
        /// <summary>攻撃者タイプ</summary>
        public BattleConstBase.PlayerType AttackerType { get; set; }
        /// <summary>現在ヒット数</summary>
        public int CurrentHitCount { get; set; }
        /// <summary>対象のデッキポジション</summary>
        public AppCode.DeckPosition TargetDeckPosition { get; set; }
        /// <summary>シールドブレイク値</summary>
        public int ShieldBreakRate { get; set; }
        /// <summary>対象が死亡したか</summary>
        public bool IsTargetDied { get; set; }
        /// <summary>攻撃フレーム数</summary>
        public int AttackFrameCount { get; set; }
    }
}

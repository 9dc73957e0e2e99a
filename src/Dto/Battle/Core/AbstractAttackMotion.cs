namespace Burst.Shared.Dto.Battle.Core
{
    /// <summary>
    /// 抽象攻撃モーション
    /// </summary>
    public abstract class AbstractAttackMotion
    {
        /// <summary>
        /// 攻撃モーションID
        /// </summary>
        public int Id { get; set; }

        /// <summary> 
        /// 攻撃回数
        /// </summary>
        public int AttackCount { get; set; }
        /// <summary>
        /// ヒット回数(MT)or攻撃時間(Battle.Net)
        /// </summary>
        public int HitCount { get; set; }

        /// <summary>
        ///  ダメージ倍率
        /// </summary>
        public int DamagePercentage { get; set; }

        /// <summary>
        /// 弾移動速度
        /// </summary>
        public float ShotSpeed { get; set; }

        /// <summary>
        /// ATTACK時に使うEffectテーブルのID
        /// </summary>
        public int ShotEffectId { get; set; }

        /// <summary>
        /// ダメージ時に使うEffectテーブルのID
        /// </summary>
        public int DamageEffectId { get; set; }

        /// <summary>
        /// 攻撃種別
        /// </summary>
        public bool IsRanged { get; set; }

        /// <summary>
        /// ガードブレイクボーナス
        /// </summary>
        public int GuardBreakAddonRate { get; set; }

        /// <summary>
        /// モーション長(秒)
        /// </summary>
        public float MotionTime { get; set; }

        /// <summary>
        /// SE
        /// </summary>
        public int SoundEffectId { get; set; }
    }
}

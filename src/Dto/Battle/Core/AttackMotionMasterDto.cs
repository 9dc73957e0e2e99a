using System.Linq;

namespace Burst.Shared.Dto.Battle.Core
{
    /// <summary>
    /// 攻撃モーションマスタ
    /// </summary>
    public class AttackMotionMasterDto
    {
        /// <summary>
        /// 攻撃モーションID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// このモーションの攻撃回数
        /// </summary>
        public int AttackCount { get; set; }
        /// <summary>
        /// ヒット回数
        /// </summary>
        public int HitCount { get; set; }
        /// <summary>
        /// ダメージ倍率
        /// </summary>
        public int DamagePercentage { get; set; }
        /// <summary>
        /// Effectテーブルのダメージ ID
        /// </summary>
        public int DamageEffectId { get; set; }
        /// <summary>
        /// （１）攻撃種別(遠距離攻撃 Or 近距離攻撃)
        /// </summary>
        public bool IsRanged { get; set; }
        /// <summary>
        /// ガードブレイクボーナス
        /// </summary>
        public int GuardBreakAddonRate { get; set; }
        /// <summary>
        /// モーション長(秒)
        /// </summary>
        public double MotionTime { get; set; }

        /// <summary>
        /// 文字列出力
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Log string. MotionTime is a double here but a float in AbstractAttackMotion, so its
            // printed precision can differ between the two.
            return string.Join(" ",
                string.Format("Id:{0}", Id),
                string.Format("AttackCount:{0}", AttackCount),
                string.Format("HitCount:{0}", HitCount),
                string.Format("DamagePercentage:{0}", DamagePercentage),
                string.Format("DamageEffectId:{0}", DamageEffectId),
                string.Format("IsRanged:{0}", IsRanged),
                string.Format("GuardBreakAddonRate:{0}", GuardBreakAddonRate),
                string.Format("MotionTime:{0}", MotionTime)
                );
        }
    }
}

/*
 * Concrete attack motion that adds only a log-friendly ToString to the inherited motion
 * properties.
 */
using System.Linq;

namespace Burst.Shared.Dto.Battle.Core
{
    /// <summary>
    /// 攻撃モーション情報
    /// </summary>
    public class AttackMotionBase : AbstractAttackMotion
    {
        public override string ToString()
        {
            // Writes all eleven inherited properties on one space-joined line between start and
            // end banners. ShotSpeed and MotionTime are floats formatted with the current culture,
            // so the decimal separator can vary.
            return string.Join(" ",
                "########### AttackMotionBase Start ###########",
                string.Format("Id:{0}", Id),
                string.Format("AttackCount:{0}", AttackCount),
                string.Format("HitCount:{0}", HitCount),
                string.Format("DamagePercentage:{0}", DamagePercentage),
                string.Format("ShotSpeed:{0}", ShotSpeed),
                string.Format("ShotEffectId:{0}", ShotEffectId),
                string.Format("DamageEffectId:{0}", DamageEffectId),
                string.Format("IsRanged:{0}", IsRanged),
                string.Format("GuardBreakAddonRate:{0}", GuardBreakAddonRate),
                string.Format("MotionTime:{0}", MotionTime),
                string.Format("SoundEffectId:{0}", SoundEffectId),
                "########### AttackMotionBase End ###########"
                );
        }
    }
}

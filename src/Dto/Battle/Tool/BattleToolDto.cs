using Burst.Shared.Dto.Battle.Core;

namespace Burst.Shared.Dto.Battle.Tool
{
    /// <summary>
    /// デバッグツールdto
    /// </summary>
    public class BattleToolDto
    {
        /// <summary>
        /// 攻撃モーション配列
        /// </summary>
        public AttackMotionMasterDto[] AttackMotionMasters { get; set; }
        /// <summary>
        /// バーストアタック配列
        /// </summary>
        public Burst.Shared.Dto.Character.BurstAttackMasterDto[] BurstAttackMasters { get; set; }
    }
}

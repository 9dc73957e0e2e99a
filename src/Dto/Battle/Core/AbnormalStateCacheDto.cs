/*
 * Plain holder of six integers for one abnormal state on a deck position; it has no logic.
 */
namespace Burst.Shared.Dto.Battle.Core
{
    /// <summary>
    /// 状態異常を管理するCacheDto
    /// </summary>
    public class AbnormalStateCacheDto
    {
        public int DeckPositionId { get; set; }
        /// <summary>
        /// This is a raw int, not an enum.
        /// </summary>
        public int AbnormalState { get; set; }
        public int ExecutionPlayerType { get; set; }
        public int EffectValue { get; set; }
        public int ExecutionEffectId { get; set; }
        public int TriggerEffectId { get; set; }
    }
}

/*
 * Value type for one abnormal state applied to a character: the state, which side applied it, its
 * turn count and strength, and two effect ids. ToString renders every field as a number for
 * logging.
 */
using System.Linq;
using Burst.Shared.Dto.Battle.Const;

namespace Burst.Shared.Dto.Battle.Core
{
    public struct AbnormalStateStruct
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="abnormalState"></param>
        public AbnormalStateStruct(BattleConstBase.CharacterAbnormalState abnormalState)
            : this()
        {
            // The this() call zero-initialises the whole struct first, so every property other
            // than AbnormalState starts at 0 or its enum's zero value.
            AbnormalState = abnormalState;
        }

        /// <summary>
        /// abnormal_state
        /// </summary>
        public BattleConstBase.CharacterAbnormalState AbnormalState { get; set; }
        /// <summary>
        /// execution_player_type
        /// </summary>
        public BattleConstBase.PlayerType ExecutionPlayerType { get; set; }
        /// <summary>
        /// effect_turn
        /// </summary>
        public int EffectTurn { get; set; }
        /// <summary>
        /// effect_value
        /// </summary>
        public int EffectValue { get; set; }
        /// <summary>
        /// execution_effect_id
        /// </summary>
        public int ExecutionEffectId { get; set; }
        /// <summary>
        /// trigger_effect_id
        /// </summary>
        public int TriggerEffectId { get; set; }

        public override string ToString()
        {
            // Enums are cast so the output shows numeric values rather than names, e.g.
            // "AbnormalState:4 ExecutionPlayerType:1 EffectTurn:3 ...".
            return string.Join(" ",
                string.Format("AbnormalState:{0}", (long)AbnormalState),
                string.Format("ExecutionPlayerType:{0}", (int)ExecutionPlayerType),
                string.Format("EffectTurn:{0}", EffectTurn),
                string.Format("EffectValue:{0}", EffectValue),
                string.Format("ExecutionEffectId:{0}", ExecutionEffectId),
                string.Format("TriggerEffectId:{0}", TriggerEffectId)
            );
        }
    }
}

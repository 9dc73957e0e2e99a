using System.Linq;
using static Burst.Shared.Common.AppCode;
using Burst.Shared.Dto.Battle.Const;

namespace Burst.Shared.Dto.Character
{
    /// <summary>
    /// スキルマスタDTO
    /// </summary>
    public class SkillMasterDto : IPostParameter, IApiResultDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// レベル
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 最大レベル
        /// </summary>
        public int MaxLevel { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 説明
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// スキルカテゴリ
        /// </summary>
        public BattleConstBase.SkillCategory Category { get; set; }

        /// <summary>
        /// スキル詳細
        /// </summary>
        public int DetailCategory { get; set; }

        /// <summary>
        /// 必要ターン数
        /// </summary>
        public int CastTurn { get; set; }

        /// <summary>
        /// スキル効果対象
        /// </summary>
        public BattleConstBase.TargetType TargetType { get; set; }

        /// <summary>
        /// 全体攻撃フラグ
        /// </summary>
        public bool IsAllTarget { get; set; }

        /// <summary>
        /// 効果値
        /// </summary>
        public int EffectValue { get; set; }

        /// <summary>
        /// 効果ターン数
        /// </summary>
        public int EffectTurn { get; set; }

        /// <summary>
        /// バフ/デバフの実行エフェクトID
        /// </summary>
        public int ExecutionEffectId { get; set; }

        /// <summary>
        /// バフ/デバフの持続エフェクトID
        /// </summary>
        public int TriggerEffectId { get; set; }

        /// <summary>
        /// バフの重複フラグ
        /// </summary>
        public bool CanOverlap { get; set; }

        /// <summary>
        /// パーティ全体に効果が出る
        /// </summary>
        public bool IsAllParty { get; set; }

        /// <summary>
        /// HPの何パーセント以下であるか
        /// </summary>
        public int Percentage { get; set; }

        /// <summary>
        /// SE
        /// </summary>
        public int SoundEffectId { get; set; }

        /// <summary>
        /// Same space-joined form as the other DTOs, built from TokenProperties.
        /// </summary>
        public override string ToString()
        {
            return string.Join(" ", TokenProperties().Where(x => x != null).Select(x => x.ToString()).ToArray());
        }

        /// <summary>
        /// Fifteen ordered tokens; MaxLevel, Name and Description are left out, so the maximum
        /// level does not affect the signature.
        /// </summary>
        public object[] TokenProperties()
        {
            // Category and TargetType are cast to int; the three bools become "True" or "False" as
            // text. Inserting a field anywhere shifts every later token.
            return new object[] { Id, Level, (int)Category, DetailCategory, CastTurn, (int)TargetType, IsAllTarget, EffectValue, EffectTurn, ExecutionEffectId, TriggerEffectId, CanOverlap, IsAllParty, Percentage, SoundEffectId };
        }
    }
}

/*
 * Master record of a passive skill. Its numeric fields are exposed as a token array and, joined
 * with spaces, as its string form; Name and Description are left out of both.
 */
using System.Linq;
using Burst.Shared.Dto.Battle.Const;

namespace Burst.Shared.Dto.Character
{
    /// <summary>
    /// パッシブスキルマスタDTO
    /// </summary>
    public class PassiveSkillMasterDto : IPostParameter, IApiResultDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 説明
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// パッシブスキルカテゴリ
        /// </summary>
        public BattleConstBase.PassiveSkillType Category { get; set; }

        /// <summary>
        /// スキル詳細
        /// </summary>
        public long DetailCategory { get; set; }

        /// <summary>
        /// 値1
        /// </summary>
        public float EffectValue1 { get; set; }

        /// <summary>
        /// 値2
        /// </summary>
        public float EffectValue2 { get; set; }

        public override string ToString()
        {
            return string.Join(" ", TokenProperties().Where(x => x != null).Select(x => x.ToString()).ToArray());
        }

        public object[] TokenProperties()
        {
            // Category is cast to int and DetailCategory stays a long. The two float values are
            // formatted with the current culture when ToString runs.
            return new object[] { Id, (int)Category, DetailCategory, EffectValue1, EffectValue2 };
        }
    }
}

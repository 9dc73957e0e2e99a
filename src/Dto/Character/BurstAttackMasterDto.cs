using System.Linq;

namespace Burst.Shared.Dto.Character
{
    /// <summary>
    /// バーストアタックマスタDTO
    /// </summary>
    public class BurstAttackMasterDto : IPostParameter, IApiResultDto
    {
        /// <summary>
        /// バーストアタックID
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
        /// 攻撃回数
        /// </summary>
        public int HitCount { get; set; }

        /// <summary>
        /// ダメージに使うEffectテーブルのID
        /// </summary>
        public int DamageEffectId { get; set; }

        /// <summary>
        /// バーストアタックダメージ(%)
        /// </summary>
        public int DamagePercentage { get; set; }

        /// <summary>
        /// バーストゲージ追加
        /// </summary>
        public int AdditionalBurstGauge { get; set; }

        /// <summary>
        /// バーストゲージ消費ターン数
        /// </summary>
        public int CastTurn { get; set; }

        /// <summary>
        /// 全体攻撃フラグ
        /// </summary>
        public bool IsAllTarget { get; set; }

        /// <summary>
        /// オリジナル演出有無
        /// </summary>
        public bool IsOriginal { get; set; }

        /// <summary>
        /// SE
        /// </summary>
        public int SoundEffectId { get; set; }

        /// <summary>
        /// 背景ID
        /// </summary>
        public int BackGroundId { get; set; }

        /// <summary>
        /// Joins the tokens with spaces, dropping nulls; here every token is a value type, so none
        /// is ever dropped.
        /// </summary>
        public override string ToString()
        {
            return string.Join(" ", TokenProperties().Where(x => x != null).Select(x => x.ToString()).ToArray());
        }

        /// <summary>
        /// Token order is fixed and must match on client and server; Name and Description are left
        /// out, so text edits do not change the tokens.
        /// </summary>
        public object[] TokenProperties()
        {
            // Booleans stay as bool and become "True" or "False" when stringified, not 1 or 0.
            return new object[] { Id, HitCount, DamageEffectId, DamagePercentage, AdditionalBurstGauge, CastTurn, IsAllTarget, IsOriginal, SoundEffectId, BackGroundId };
        }
    }
}

/*
 * Master record of one character: identity, rarity, element and cost, linked skill, passive skill
 * and burst attack ids, min, max and plus values for HP, attack and defense, and optional nested
 * master DTOs. TokenProperties flattens the scalars and, when present, the nested skill, passive
 * skill and burst attack tokens into one array. ToString joins that array with spaces. Name and
 * AttackMotionMasters are not part of the tokens.
 */
using System.Collections.Generic;
using System.Linq;
using static Burst.Shared.Common.AppCode;
using Burst.Shared.Dto.Battle.Core;

namespace Burst.Shared.Dto.Character
{
    /// <summary>
    /// キャラクターマスタDTO
    /// </summary>
    public class CharacterMasterDto : IPostParameter, IApiResultDto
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
        /// シリーズID
        /// </summary>
        public int SeriesId { get; set; }

        /// <summary>
        /// 出身国ID
        /// </summary>
        public int CountryId { get; set; }

        /// <summary>
        /// 戦闘タイプID
        /// </summary>
        public int WeaponType { get; set; }

        /// <summary>
        /// レアリティ
        /// </summary>
        public int Rarity { get; set; }

        /// <summary>
        /// 属性
        /// </summary>
        public ElementType Element { get; set; }

        /// <summary>
        /// 召喚コスト
        /// </summary>
        public int Cost { get; set; }

        /// <summary>
        /// スキルID
        /// </summary>
        public int SkillId { get; set; }

        /// <summary>
        /// パッシブスキルID
        /// </summary>
        public int PassiveSkillId { get; set; }

        /// <summary>
        /// バーストアタックID
        /// </summary>
        public int BurstAttackId { get; set; }

        /// <summary>
        /// 初期HP
        /// </summary>
        public int MinHp { get; set; }

        /// <summary>
        /// MAX時のHP
        /// </summary>
        public int MaxHp { get; set; }

        /// <summary>
        /// MAX以上時の増加上限HP
        /// </summary>
        public int MaxPlusHp { get; set; }

        /// <summary>
        /// 初期ATTACK
        /// </summary>
        public int MinAttack { get; set; }

        /// <summary>
        /// MAX時のATTACK
        /// </summary>
        public int MaxAttack { get; set; }

        /// <summary>
        /// MAX以降時の増加上限ATTACK
        /// </summary>
        public int MaxPlusAttack { get; set; }

        /// <summary>
        /// 初期DEFENSE
        /// </summary>
        public int MinDefense { get; set; }

        /// <summary>
        /// MAX時のDEFENSE
        /// </summary>
        public int MaxDefense { get; set; }

        /// <summary>
        /// MAX以降時の増加上限DEFENSE
        /// </summary>
        public int MaxPlusDefense { get; set; }

        /// <summary>
        /// シールドブレイク度
        /// </summary>
        public int ShieldBreakRate { get; set; }

        /// <summary>
        /// 連続攻撃回数
        /// </summary>
        public int AttackCount { get; set; }

        /// <summary>
        /// キャラクター使用種別
        /// </summary>
        public CharacterUseType CharacterUseType { get; set; }

        /// <summary>
        /// スキルマスタDTO
        /// </summary>
        public SkillMasterDto SkillMasterDto { get; set; }

        /// <summary>
        /// パッシブスキルマスタDTO
        /// </summary>
        public PassiveSkillMasterDto PassiveSkillMasterDto { get; set; }

        /// <summary>
        /// バーストアタックマスタDTO
        /// </summary>
        public BurstAttackMasterDto BurstAttackMasterDto { get; set; }

        /// <summary>
        /// 攻撃モーションマスタ
        /// </summary>
        public AttackMotionMasterDto[] AttackMotionMasters { get; set; }

        public override string ToString()
        {
            // Because nested DTOs are merged into the same array, their values appear inline after
            // the character's own fields, with no marker between them.
            return string.Join(" ", TokenProperties().Where(x => x != null).Select(x => x.ToString()).ToArray());
        }
        /// <summary>
        /// There are always 22 own tokens. After them come 15 from SkillMasterDto, 5 from
        /// PassiveSkillMasterDto and 10 from BurstAttackMasterDto, each only when that DTO is set.
        /// With all three the array has 52 entries; with only the skill it has 37.
        /// </summary>
        public object[] TokenProperties()
        {
            // A list is used because the final length depends on which nested DTOs are present.
            var tokens = new List<object>();
            tokens.Add(Id);
            tokens.Add(SeriesId);
            tokens.Add(CountryId);
            tokens.Add(WeaponType);
            tokens.Add(Rarity);
            // Element is written as its int value.
            tokens.Add((int)Element);
            tokens.Add(Cost);
            tokens.Add(SkillId);
            tokens.Add(PassiveSkillId);
            tokens.Add(BurstAttackId);
            tokens.Add(MinHp);
            tokens.Add(MaxHp);
            tokens.Add(MaxPlusHp);
            tokens.Add(MinAttack);
            tokens.Add(MaxAttack);
            tokens.Add(MaxPlusAttack);
            tokens.Add(MinDefense);
            tokens.Add(MaxDefense);
            tokens.Add(MaxPlusDefense);
            tokens.Add(ShieldBreakRate);
            tokens.Add(AttackCount);
            // CharacterUseType is added as the enum itself, so ToString writes its name rather
            // than a number.
            tokens.Add(CharacterUseType);
            // AddRange splices the nested tokens in flat rather than as one sub-array, and a null
            // DTO adds nothing.
            if (SkillMasterDto != null)
                tokens.AddRange(SkillMasterDto.TokenProperties());
            if (PassiveSkillMasterDto != null)
                tokens.AddRange(PassiveSkillMasterDto.TokenProperties());
            if (BurstAttackMasterDto != null)
                tokens.AddRange(BurstAttackMasterDto.TokenProperties());

            // Nothing labels the values, so reordering the Add calls above changes what each index
            // holds.
            return tokens.ToArray();
        }
    }
}

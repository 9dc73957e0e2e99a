/*
 * Per-user character instance: level, experience, current and plus stats, and lock and unread
 * flags, linked to its CharacterMasterDto. MaxLevel is derived from the master's rarity.
 * AdjustStatus recomputes current HP, attack and defense from level, max level and status type.
 * TokenProperties flattens the instance together with its master and fusion-sell DTOs. The master
 * must be set before AdjustStatus is called.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using static Burst.Shared.Common.AppCode;
using Burst.Shared.Dto.Common;

namespace Burst.Shared.Dto.Character
{
    /// <summary>
    /// キャラクター動的データDTO
    /// </summary>
    public class UserEquipCharacterDto : IPostParameter, IApiResultDto
    {
        #region プロパティ

        /// <summary>
        /// ユーザーキャラクターId
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        ///　ユニークID
        /// </summary>
        public int Uid { get; set; }

        /// <summary>
        /// キャラクターマスターID
        /// </summary>
        public int CharacterId { get; set; }

        /// <summary>
        /// 現在レベル
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 最大レベル
        /// </summary>
        public int MaxLevel { get { return (CharacterMasterDto == null) ? 0 : CharacterStatusManager.GetMaxLevel(CharacterMasterDto.Rarity); } }

        /// <summary>
        /// キャラステータスタイプ（通常・レア）
        /// </summary>
        public CharacterStatusType CharacterStatusType { get; set; }

        /// <summary>
        /// 現在経験値
        /// </summary>
        public int Exp { get; set; }

        /// <summary>
        /// スキルレベル
        /// </summary>
        public int SkillLevel { get; set; }

        /// <summary>
        /// 現在HP
        /// </summary>
        public int HitPoint { get; set; }

        /// <summary>
        /// 現在アタック
        /// </summary>
        public int AttackPower { get; set; }

        /// <summary>
        /// 現在ディフェンス
        /// </summary>
        public int Defense { get; set; }

        /// <summary>
        /// プラスHP
        /// </summary>
        public int PlusHitPoint { get; set; }

        /// <summary>
        /// プラスアタック
        /// </summary>
        public int PlusAttack { get; set; }

        /// <summary>
        /// プラスディフェンス
        /// </summary>
        public int PlusDefense { get; set; }

        /// <summary>
        /// プラスラック
        /// </summary>
        public int PlusLuck { get; set; }

        /// <summary>
        /// ロック状態
        /// </summary>
        public bool Lock { get; set; }

        /// <summary>
        /// 未読
        /// </summary>
        public bool Unread { get; set; }

        /// <summary>
        /// 追加日
        /// </summary>
        public DateTime AddTime { get; set; }

        /// <summary>
        /// キャラクターマスタ
        /// </summary>
        public CharacterMasterDto CharacterMasterDto { get; set; }

        /// <summary>
        /// This is optional; when set, its four tokens (rarity, level, fusion exp, sell gold)
        /// follow the master's in TokenProperties.
        /// </summary>
        public CharacterFusionSellMasterDto FusionSellMasterDto { get; set; }

        #endregion プロパティ

        #region メソッド

        #region 計算系

        /// <summary>
        /// ステータス自動調整
        /// </summary>
        public void AdjustStatus()
        {
            // レベルからステータス(指定キャラ)を割り出す
            var hitPoint = CharacterStatusManager.GetBaseStatusByLevel(Level, MaxLevel, CharacterMasterDto.MinHp,
                CharacterMasterDto.MaxHp);
            // Like the HP line above, this reads CharacterMasterDto directly, so AdjustStatus
            // throws NullReferenceException without a master, and MaxLevel's fallback of 0 never
            // takes effect here.
            var attackPower = CharacterStatusManager.GetBaseStatusByLevel(Level, MaxLevel, CharacterMasterDto.MinAttack,
                CharacterMasterDto.MaxAttack);
            var defense = CharacterStatusManager.GetBaseStatusByLevel(Level, MaxLevel, CharacterMasterDto.MinDefense,
                CharacterMasterDto.MaxDefense);
            // The level-based values are packed into one struct so CalcStatusByStatusType can take
            // all three at once together with CharacterStatusType.
            var statusBaseStruct = new CharacterStatusStruct()
            {
                HitPoint = hitPoint,
                Attack = attackPower,
                Defense = defense
            };
            // ステータスタイプによって強化計算する
            var statusStruct = CharacterStatusManager.CalcStatusByStatusType(statusBaseStruct, CharacterStatusType);

            // Only the three current stats are overwritten; PlusHitPoint, PlusAttack, PlusDefense,
            // PlusLuck, Exp and SkillLevel are left as they were.
            HitPoint = statusStruct.HitPoint;
            AttackPower = statusStruct.Attack;
            Defense = statusStruct.Defense;
        }

        #endregion 計算系

        #endregion メソッド

        public override string ToString()
        {
            // Bool tokens such as Lock and Unread print as True or False.
            return string.Join(" ", TokenProperties().Where(x => x != null).Select(x => x.ToString()).ToArray());
        }
        /// <summary>
        /// The 14 own tokens come first, then the master's 22 to 52, then 4 from
        /// FusionSellMasterDto. A master with only a skill plus a fusion DTO gives 14 + 37 + 4 = 55
        /// entries. CharacterId, CharacterStatusType, AddTime and MaxLevel are not included.
        /// </summary>
        public object[] TokenProperties()
        {
            var tokens = new List<object>();
            tokens.Add(Id);
            tokens.Add(Uid);
            tokens.Add(Level);
            tokens.Add(Exp);
            tokens.Add(SkillLevel);
            tokens.Add(HitPoint);
            tokens.Add(AttackPower);
            tokens.Add(Defense);
            tokens.Add(PlusHitPoint);
            tokens.Add(PlusAttack);
            tokens.Add(PlusDefense);
            tokens.Add(PlusLuck);
            tokens.Add(Lock);
            tokens.Add(Unread);
            // A missing master contributes no tokens, leaving only the 14 own values plus any
            // fusion ones.
            if (CharacterMasterDto != null)
                tokens.AddRange(CharacterMasterDto.TokenProperties());
            if (FusionSellMasterDto != null)
                tokens.AddRange(FusionSellMasterDto.TokenProperties());

            return tokens.ToArray();
        }
    }
}

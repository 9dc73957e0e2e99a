/*
 * Checks level interpolation and the status-type bonus on one Rare character whose master stats
 * stay fixed.
 */
using Burst.Shared.Common;
using Burst.Shared.Dto.Character;
using Xunit;

namespace Burst.Shared.Tests
{
    public class CharacterStatusTests
    {
        /// <summary>
        /// Only the level and status type vary, and AdjustStatus runs before any stat is read.
        /// </summary>
        static UserEquipCharacterDto Character(int level, AppCode.CharacterStatusType statusType)
        {
            var character = new UserEquipCharacterDto
            {
                Level = level,
                CharacterStatusType = statusType,
                CharacterMasterDto = new CharacterMasterDto
                {
                    Rarity = (int)AppCode.Rarity.Rare,
                    MinHp = 100, MaxHp = 390, MinAttack = 50, MaxAttack = 340, MinDefense = 20, MaxDefense = 107,
                },
            };
            character.AdjustStatus();
            return character;
        }

        [Fact]
        public void AdjustStatus_InterpolatesByLevelUpToTheRarityMaxLevel()
        {
            var first = Character(1, AppCode.CharacterStatusType.バランス);
            // Rare maps to a max level of 30, so the interpolation divisor is 29.
            Assert.Equal(30, first.MaxLevel);
            // Level 1 gives exactly the minimum stats, and level 30 gives exactly the maximum.
            Assert.Equal(new[] { 100, 50, 20 }, new[] { first.HitPoint, first.AttackPower, first.Defense });

            var last = Character(30, AppCode.CharacterStatusType.バランス);
            Assert.Equal(new[] { 390, 340, 107 }, new[] { last.HitPoint, last.AttackPower, last.Defense });

            // level 11: min + (max - min) * 10 / 29 => 100 + 2900/29, 50 + 2900/29, 20 + 870/29
            var middle = Character(11, AppCode.CharacterStatusType.バランス);
            Assert.Equal(new[] { 200, 150, 50 }, new[] { middle.HitPoint, middle.AttackPower, middle.Defense });

            var attackType = Character(11, AppCode.CharacterStatusType.アタック);
            // アタック raises only attack: 150 * 110 / 100 = 165.
            Assert.Equal(new[] { 200, 165, 50 }, new[] { attackType.HitPoint, attackType.AttackPower, attackType.Defense });
        }
    }
}

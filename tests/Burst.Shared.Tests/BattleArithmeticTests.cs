/*
 * Fixes the battle damage formula, element affinity and random drop ranges with worked numbers. It
 * checks two full attack results, one normal and one burst, including which motion supplies the
 * effect id and the attack count. It then checks the lower-level helpers: affinity judgement, the
 * one-point damage floor, the damage-buff correction and the drop draws. Damage is reported as a
 * negative EffectPoint.
 */
using System.Collections.Generic;
using System.Linq;
using Burst.Shared.Common;
using Burst.Shared.Dto.Battle.Const;
using Burst.Shared.Dto.Battle.Core;
using Xunit;

namespace Burst.Shared.Tests
{
    public class BattleArithmeticTests
    {
        /// <summary>
        /// This is the shared normal-attack motion. Its HitCount of 2 is the hit divisor in the
        /// normal case, while the burst test takes its divisor from the burst motion.
        /// </summary>
        static readonly AttackMotionBase Motion = new AttackMotionBase { HitCount = 2, DamageEffectId = 501, SoundEffectId = 7 };

        [Fact]
        public void GetAttackResultModel_NormalAttack()
        {
            var result = BattleArithmetic.GetAttackResultModel(new BattleArithmeticParameter
            {
                AttackMotion = Motion,
                BurstAttackMotion = new BurstAttackMotionBase { DamageEffectId = 902 },
                ElementType = AppCode.ElementType.水, TargetElementType = AppCode.ElementType.火,
                AttackPower = 1200, TargetDefense = 400, AttackPowerBuff = 1.0, DefenseBuff = 1.5,
                DamagePercentage = 100, ComboCount = 20, IsCritical = true, IsGuard = true,
                ShieldBreakRate = 30, DamageStatusBuff = 1.2,
            });

            // 1200 * (1 + 0.5 有利) - 0.2 * 400 * 1.5 = 1680; / 2 hits * 100% / 10 = 84;
            // * 0.5 shield * 0.75 guard * 1.2 combo * 1.25 critical = 47.25 -> 47; * 1.2 damage buff = 56.4 -> 56
            Assert.Equal(-56, result.EffectPoint);
            // Water against fire counts as 有利, which gives the 1 + 0.5 factor in the trace above.
            Assert.Equal(BattleConstBase.ElementAffinityType.有利, result.ElementAffinityType);
            // A normal attack takes its effect id from AttackMotion, not the 902 of
            // BurstAttackMotion.
            Assert.Equal(501, result.DamageEffectId);
            // AttackCount is 1 for a normal attack even though the motion has two hits.
            Assert.Equal(1, result.AttackCount);
            Assert.False(result.IsBurstAttack);
            Assert.False(result.IsShieldBreak);
            // Gold drops are random, so only the 1 to 3 range is checked.
            Assert.InRange(result.DropGoldCount, 1, 3);

            var calls = 0;
            // Registered actions accumulate. Both run on a single DamageAction call; the second
            // does not replace the first.
            result.AddDamageAction(x => calls++);
            result.AddDamageAction(x => calls++);
            result.DamageAction(true);
            Assert.Equal(2, calls);
        }

        [Fact]
        public void GetAttackResultModel_BurstAttack()
        {
            var result = BattleArithmetic.GetAttackResultModel(new BattleArithmeticParameter
            {
                IsBurstAttack = true,
                AttackMotion = Motion,
                BurstAttackMotion = new BurstAttackMotionBase { HitCount = 2, AttackCount = 3, DamageEffectId = 902 },
                ElementType = AppCode.ElementType.火, TargetElementType = AppCode.ElementType.水,
                AttackPower = 1000, BurstTotalAverageDefense = 500, BurstTargetCount = 3, AttackPowerBuff = 1.0, DefenseBuff = 2.0,
                DamagePercentage = 150, IsTargetShieldBreak = true, BurstAttackAddOnRate = 1.5, BurstAttackBuff = 1.2,
            });

            // 1000 * (1 - 0.5 不利) - 0.2 * 500 * 2.0 = 300; * 150% / 3 targets / 2 hits / 10 = 7.5 -> 8 (shield broken,
            // no guard, combo 0, no critical); * 1.5 add-on rate * 1.2 burst buff = 14.4 -> 14
            Assert.Equal(-14, result.EffectPoint);
            Assert.Equal(BattleConstBase.ElementAffinityType.不利, result.ElementAffinityType);
            // In a burst attack, the effect id and AttackCount come from BurstAttackMotion.
            Assert.Equal(902, result.DamageEffectId);
            Assert.Equal(3, result.AttackCount);
            Assert.True(result.IsBurstAttack);
            // IsShieldBreak is true here, where the input shield was already broken. It is false
            // in the normal test, where the shield is intact.
            Assert.True(result.IsShieldBreak);
        }

        [Fact]
        public void JudgeElementAffinityDamage_CycleLightDarkAndNeutral()
        {
            var cycle = new[] { AppCode.ElementType.水, AppCode.ElementType.火, AppCode.ElementType.木 };
            for (var i = 0; i < 3; i++)
            {
                var strong = cycle[i];
                // The modulo wraps the index, so the last element 木 is checked as strong against
                // 水, closing the 水, 火, 木 cycle.
                var weak = cycle[(i + 1) % 3];
                Assert.Equal(BattleConstBase.ElementAffinityType.有利, BattleArithmetic.JudgeElementAffinityDamage(strong, weak));
                Assert.Equal(BattleConstBase.ElementAffinityType.不利, BattleArithmetic.JudgeElementAffinityDamage(weak, strong));
                Assert.Equal(BattleConstBase.ElementAffinityType.普通, BattleArithmetic.JudgeElementAffinityDamage(strong, strong));
            }
            // Light and dark are each 有利 against the other, so unlike the cycle, neither side is
            // 不利.
            Assert.Equal(BattleConstBase.ElementAffinityType.有利, BattleArithmetic.JudgeElementAffinityDamage(AppCode.ElementType.光, AppCode.ElementType.闇));
            Assert.Equal(BattleConstBase.ElementAffinityType.有利, BattleArithmetic.JudgeElementAffinityDamage(AppCode.ElementType.闇, AppCode.ElementType.光));
            Assert.Equal(BattleConstBase.ElementAffinityType.普通, BattleArithmetic.JudgeElementAffinityDamage(AppCode.ElementType.無, AppCode.ElementType.火));
            Assert.Equal(BattleConstBase.ElementAffinityType.普通, BattleArithmetic.JudgeElementAffinityDamage(AppCode.ElementType.光, AppCode.ElementType.無));
        }

        [Fact]
        public void DamageNeverFallsBelowOnePoint()
        {
            // defense outweighs attack: 100 * 1.0 - 0.2 * 1000 < 0
            Assert.Equal(-1, BattleArithmetic.CalcDamageStatus(100, 1000, 1, false, true, false,
                BattleConstBase.ElementAffinityType.普通, 1.0, 100, 1.0, 1.0));
            // The burst variant takes one extra leading argument and is held to the same -1 floor.
            Assert.Equal(-1, BattleArithmetic.CalcBurstDamageStatus(100, 1000, 1, 1, false, true, false,
                BattleConstBase.ElementAffinityType.普通, 1.0, 100, 1.0, 1.0));
            // A zero buff leaves the damage unchanged, while a -0.2 buff yields -1, the same floor
            // value.
            Assert.Equal(-50, BattleArithmetic.CorrectDamageBuff(-50, 0));
            Assert.Equal(-1, BattleArithmetic.CorrectDamageBuff(-50, -0.2));
        }

        [Fact]
        public void DropDrawsStayInTheirRanges()
        {
            var gold = new HashSet<int>();
            var hearts = new HashSet<int>();
            // 2000 draws are expected to hit every possible value at least once. Comparing the
            // sorted sets therefore checks both bounds and that no value in between is missing.
            for (var i = 0; i < 2000; i++)
            {
                gold.Add(BattleArithmetic.DrawDropGoldCount());
                hearts.Add(BattleArithmetic.DrawDropHeartCount(true));
            }
            Assert.Equal(new[] { 1, 2, 3 }, gold.OrderBy(x => x));
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, hearts.OrderBy(x => x));
        }
    }
}

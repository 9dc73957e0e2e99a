/*
 * Runs the shared library end to end on fixed sample values and prints each result to the console.
 * It signs a battle-creation request, then signs a response that wraps a battle model; both
 * signatures use the same device GUID and URL. It then prints the model's log string. One attack
 * parameter object is evaluated twice: first as a normal attack, then as a burst attack after its
 * burst flag is switched on. Finally it levels a character's stats from master data and formats a
 * purchase failure report.
 */
using System;
using Burst.Shared.Common;
using Burst.Shared.Dto.Battle;
using Burst.Shared.Dto.Battle.Core;
using Burst.Shared.Dto.Character;
using Burst.Shared.NotGaming.Dto;

namespace Burst.Shared.Example
{
    /// <summary>
    /// Burst.Sharedの使い方: 署名、戦闘計算、ステータス、レポート文字列
    /// </summary>
    class Program
    {
        const string DeviceGuid = "0f8fad5b-d9cb-469f-a165-70867728950e";

        static void Main()
        {
            var battle = new CreateBattleParameter { StageId = 7, AreaId = 3, QuestType = AppCode.QuestType.メイン, DeckId = 1 };
            Console.WriteLine("Request token: " + AuthLogic.CreatePostToken(DeviceGuid, "/api/battle/create", battle));

            // Players are listed with Position2 before Position1. The log string sorts them by
            // position, and the token tests show that the signature ignores player order.
            var model = new BattleApiModel
            {
                BattleId = 40,
                Players = new[]
                {
                    new BattleCharacterBase { DeckPosition = AppCode.DeckPosition.Position2 },
                    new BattleCharacterBase { DeckPosition = AppCode.DeckPosition.Position1 },
                },
            };
            Console.WriteLine("Response token: " + new ApiActionResult { Data = model }.GetToken(DeviceGuid, "/api/battle/create"));
            Console.WriteLine("Battle log: " + model);

            var attack = new BattleArithmeticParameter
            {
                AttackMotion = new AttackMotionBase { HitCount = 2, DamageEffectId = 501 },
                BurstAttackMotion = new BurstAttackMotionBase { HitCount = 2, DamageEffectId = 902 },
                ElementType = AppCode.ElementType.水, TargetElementType = AppCode.ElementType.火,
                AttackPower = 1200, TargetDefense = 400, BurstTotalAverageDefense = 400, BurstTargetCount = 3,
                AttackPowerBuff = 1.0, DefenseBuff = 1.0, DamagePercentage = 100, ComboCount = 10,
                BurstAttackAddOnRate = 1.5, BurstAttackBuff = 1.0,
            };
            var normal = BattleArithmetic.GetAttackResultModel(attack);
            Console.WriteLine(string.Format("Normal attack: EffectPoint:{0} ElementAffinityType:{1}", normal.EffectPoint, normal.ElementAffinityType));
            // The same parameter object is reused. The burst fields set above (burst motion,
            // average defense, target count, add-on rate and burst buff) only come into play from
            // this call on.
            attack.IsBurstAttack = true;
            var burst = BattleArithmetic.GetAttackResultModel(attack);
            Console.WriteLine(string.Format("Burst attack: EffectPoint:{0} ElementAffinityType:{1}", burst.EffectPoint, burst.ElementAffinityType));

            var character = new UserEquipCharacterDto
            {
                Level = 11,
                CharacterStatusType = AppCode.CharacterStatusType.アタック,
                CharacterMasterDto = new CharacterMasterDto { Rarity = 3, MinHp = 100, MaxHp = 390, MinAttack = 50, MaxAttack = 340, MinDefense = 20, MaxDefense = 107 },
            };
            // HitPoint, AttackPower and Defense are read only after AdjustStatus, which works them
            // out from the master min/max values, the level and the status type.
            character.AdjustStatus();
            Console.WriteLine(string.Format("Character status: HitPoint:{0} AttackPower:{1} Defense:{2}", character.HitPoint, character.AttackPower, character.Defense));

            var failed = new PurchaseFailedDto { Message = "receipt invalid", StackTrace = "at Store.Buy()", Platform = "Android", Uid = 42 };
            Console.WriteLine("Purchase failed mail:" + Environment.NewLine + failed.ToMailString());
        }
    }
}

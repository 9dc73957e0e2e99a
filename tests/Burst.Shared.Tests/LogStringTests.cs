/*
 * Checks the text formats used for logs and reports: the battle model's one-line dump, the
 * abnormal-state struct, the purchase-failure mail and the unhandled-exception report.
 */
using System;
using System.Collections.Generic;
using Burst.Shared.Common;
using Burst.Shared.Dto.Battle.Const;
using Burst.Shared.Dto.Battle.Core;
using Burst.Shared.NotGaming.Dto;
using Xunit;

namespace Burst.Shared.Tests
{
    public class LogStringTests
    {
        [Fact]
        public void BattleApiModel_ListsPlayersByPositionAndAuraCounts()
        {
            // Players and aura keys are given out of order, and the expected strings below list
            // both sorted ascending.
            var model = new BattleApiModel
            {
                Players = new[]
                {
                    new BattleCharacterBase { DeckPosition = AppCode.DeckPosition.Position4 },
                    new BattleCharacterBase { DeckPosition = AppCode.DeckPosition.Position2 },
                },
                AuraEffectCounts = new Dictionary<BattleConstBase.AuraGimmickCategory, int>
                {
                    { (BattleConstBase.AuraGimmickCategory)7, 1 },
                    { (BattleConstBase.AuraGimmickCategory)2, 5 },
                },
            };
            var line = model.ToString();

            // The dump opens with a banner line. Fields then follow as space-separated Name:Value
            // pairs.
            Assert.StartsWith("########### BattleApiModel Start ###########", line);
            // Each player prints through its own ToString, and DisplayGold, which is left unset,
            // prints 0.
            Assert.Contains(" Players: DeckPosition:2 DeckPosition:4 DisplayGold:0 ", line);
            // Aura counts print as key-count pairs joined by a dash and sorted by key, followed by
            // RaidTimeStamp.
            Assert.Contains(" AuraEffectCounts:2-5 7-1 RaidTimeStamp:0 ", line);
            // 4294967296 exceeds the int range, which the long base of CharacterAbnormalState
            // allows. Enum fields print as their integer values.
            Assert.Equal("AbnormalState:4294967296 ExecutionPlayerType:1 EffectTurn:3 EffectValue:20 ExecutionEffectId:8 TriggerEffectId:9",
                new AbnormalStateStruct((BattleConstBase.CharacterAbnormalState)4294967296L)
                {
                    ExecutionPlayerType = (BattleConstBase.PlayerType)1, EffectTurn = 3, EffectValue = 20, ExecutionEffectId = 8, TriggerEffectId = 9,
                }.ToString());
        }

        [Fact]
        public void Reports_PutTheErrorFirstInMailAndCountZeroWhenUnknown()
        {
            var mail = new PurchaseFailedDto
            {
                Message = "receipt invalid", StackTrace = "at Store.Buy()", DeviceModel = "Pixel", OperatingSystem = "Android 14",
                AppVersion = "1.2.0", AppEnvironment = "Production", Platform = "Android", Uid = 42,
            }.ToMailString();

            // The message comes first, then the stack trace, then the labelled fields, each
            // separated by a blank line.
            Assert.Equal(string.Join(Environment.NewLine, "receipt invalid", "", "at Store.Buy()", "", "DeviceModel:Pixel", "",
                "OperatingSystem:Android 14", "", "AppVersion:1.2.0", "", "AppEnvironment:Production", "", "Platform:Android", "", "Uid:42"), mail);
            // A report with nothing set starts with ErrorCount:0.
            Assert.StartsWith("ErrorCount:0" + Environment.NewLine, new UnityUnhandledExceptionDto().ToString());
        }
    }
}

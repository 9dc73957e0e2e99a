/*
 * Checks request and response signatures, each 64 lowercase hex characters derived from the device
 * GUID, the URL and the values a DTO hands over for signing. The tests establish which inputs
 * change a token (stage id, gold, a character id, the data itself). They also establish which
 * inputs do not (dictionary insertion order, the order of traded characters or players). The
 * URL-only token is pinned to a known value.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Burst.Shared.Common;
using Burst.Shared.Dto;
using Burst.Shared.Dto.Battle;
using Burst.Shared.Dto.Battle.Const;
using Burst.Shared.Dto.Battle.Core;
using Burst.Shared.Dto.MultiQuest;
using Xunit;

namespace Burst.Shared.Tests
{
    public class TokenTests
    {
        const string DeviceGuid = "0f8fad5b-d9cb-469f-a165-70867728950e";
        // printf 'SALT_SECRET_PLACEHOLDER<guid>' | sha256sum => 1ea573d2...debe, then
        // printf '1ea573d2...debe/api/battle/continue' | sha256sum
        const string UrlOnlyToken = "ca2d24267ee0bc61f9aa810c6a0fc7227218e5730540c5cbc2243e055c0ff230";

        /// <summary>
        /// The reversed flag only changes the insertion order of both dictionaries. The resulting
        /// entries are identical, with each enemy deck type set to twice the position value.
        /// </summary>
        static CreateBattleParameter BattleParameter(int stageId, bool reversed)
        {
            var parameter = new CreateBattleParameter
            {
                BattleId = 12, StageId = stageId, AreaId = 3, EventNo = 1, QuestType = AppCode.QuestType.メイン, DeckId = 2,
                RoomUsers = new Dictionary<AppCode.DeckPosition, RoomUserDto>(),
                EnemyDeckTypes = new Dictionary<int, BattleConstBase.EnemyDeckType>(),
            };
            var positions = reversed
                ? new[] { AppCode.DeckPosition.Position3, AppCode.DeckPosition.Position1 }
                : new[] { AppCode.DeckPosition.Position1, AppCode.DeckPosition.Position3 };
            foreach (var position in positions)
            {
                parameter.RoomUsers.Add(position, new RoomUserDto { DeckPosition = position });
                parameter.EnemyDeckTypes.Add((int)position, (BattleConstBase.EnemyDeckType)((int)position * 2));
            }
            return parameter;
        }

        [Fact]
        public void CreatePostToken_SignsTheParameterIndependentlyOfDictionaryOrder()
        {
            var token = AuthLogic.CreatePostToken(DeviceGuid, "/api/battle/create", BattleParameter(7, false));

            Assert.Matches(new Regex("^[0-9a-f]{64}$"), token);
            // The same content inserted in reverse order signs the same, while stage 8 instead of
            // 7 changes the token.
            Assert.Equal(token, AuthLogic.CreatePostToken(DeviceGuid, "/api/battle/create", BattleParameter(7, true)));
            Assert.NotEqual(token, AuthLogic.CreatePostToken(DeviceGuid, "/api/battle/create", BattleParameter(8, false)));
            // Without a parameter, only the GUID and URL are signed, which gives the fixed value
            // computed above.
            Assert.Equal(UrlOnlyToken, AuthLogic.CreatePostToken(DeviceGuid, "/api/battle/continue"));
        }

        /// <summary>
        /// Wraps the characters and gold in a character trade selection and signs it for the trade
        /// URL.
        /// </summary>
        static string TradeToken(int gold, params TradeCharacterDto[] characters)
        {
            var selection = new TradeSelectItemDto
            {
                TradeItemType = AppCode.TradeItemType.Character, TradeCharacters = characters, TradeGold = new TradeGoldDto { Gold = gold },
            };
            return AuthLogic.CreatePostToken(DeviceGuid, "/api/trade/select", selection);
        }

        [Fact]
        public void CreatePostToken_SignsTheTradedItemsSortedById()
        {
            var first = new TradeCharacterDto { EquipId = 5, CharacterId = 100 };
            var second = new TradeCharacterDto { EquipId = 9, CharacterId = 200 };
            var token = TradeToken(1, first, second);

            // Gold is part of the signed values.
            Assert.NotEqual(token, TradeToken(1000000, first, second));
            // Changing one character's CharacterId changes the token, so character ids are signed
            // too.
            Assert.NotEqual(token, TradeToken(1, first, new TradeCharacterDto { EquipId = 9, CharacterId = 201 }));
            // Swapping the two characters gives the same token, so their order does not matter.
            Assert.Equal(token, TradeToken(1, second, first));
        }

        /// <summary>
        /// Builds a model with a fixed battle id and turn count, with players in the order given.
        /// </summary>
        static BattleApiModel Model(params AppCode.DeckPosition[] positions)
        {
            var players = new List<BattleCharacterBase>();
            foreach (var position in positions) players.Add(new BattleCharacterBase { DeckPosition = position });
            return new BattleApiModel { BattleId = 40, TurnCount = 2, Players = players.ToArray() };
        }

        [Fact]
        public void GetToken_SignsTheResultDataOrOnlyTheUrl()
        {
            var model = Model(AppCode.DeckPosition.Position1, AppCode.DeckPosition.Position2);
            var token = new ApiActionResult { Data = model }.GetToken(DeviceGuid, "/api/battle/create");

            // GetToken with a signable DTO as Data matches signing that DTO directly as a response
            // token.
            Assert.Equal(AuthLogic.CreateResponseToken(DeviceGuid, "/api/battle/create", model), token);
            // The same URL without data yields a different token, so the model's values enter the
            // signature.
            Assert.NotEqual(AuthLogic.CreateResponseToken(DeviceGuid, "/api/battle/create"), token);
            // Reversing the player order leaves the response token unchanged.
            Assert.Equal(token, new ApiActionResult { Data = Model(AppCode.DeckPosition.Position2, AppCode.DeckPosition.Position1) }
                .GetToken(DeviceGuid, "/api/battle/create"));
            // Data that is no IApiResultDto signs the URL alone.
            Assert.Equal(UrlOnlyToken, new ApiActionResult { Data = "plain" }.GetToken(DeviceGuid, "/api/battle/continue"));
        }
    }
}

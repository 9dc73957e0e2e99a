/*
 * Parameter for creating a battle: stage, area, event, quest type, deck, multi-quest and tutorial
 * flags, an optional helper, and two dictionaries of room users and enemy deck types.
 * TokenProperties turns all of it into an ordered array. It sorts the dictionaries so the same
 * contents always give the same strings, whatever order the entries were added in.
 */
using System.Collections.Generic;
using System.Linq;
using Burst.Shared.Dto.Battle.Const;
using Burst.Shared.Dto.Quest;
using static Burst.Shared.Common.AppCode;
using Burst.Shared.Dto.MultiQuest;

namespace Burst.Shared.Dto.Battle
{
    /// <summary>
    /// バトルパラメータPOCOクラス
    /// </summary>
    public class CreateBattleParameter : IPostParameter
    {
        /// <summary>
        /// 戦闘ID
        /// </summary>
        public long BattleId { get; set; }

        /// <summary> 
        /// 戦闘するステージ(面)ID
        /// </summary>
        public int StageId { get; set; }

        /// <summary>
        /// 戦闘するエリア(章)ID
        /// </summary>
        public int AreaId { get; set; }

        /// <summary>
        /// 戦闘するイベント番号
        /// </summary>
        public int EventNo { get; set; }

        /// <summary>
        /// クエストタイプ
        /// </summary>
        public QuestType QuestType { get; set; }

        /// <summary>
        /// マルチクエストフラグ
        /// </summary>
        public bool IsMultiQuest { get; set; }

        /// <summary>
        /// ユーザーデッキID
        /// </summary>
        public int DeckId { get; set; }

        /// <summary>
        /// チュートリアルフラグ
        /// </summary>
        public bool IsTutorial { get; set; }

        /// <summary>
        /// ヘルパーDTO
        /// </summary>
        public QuestHelperDto Helper { get; set; }

        /// <summary>
        /// ルームメンバー
        /// </summary>
        public Dictionary<DeckPosition, RoomUserDto> RoomUsers { get; set; }

        /// <summary>
        /// 敵デッキタイプ項目
        /// </summary>
        public Dictionary<int, BattleConstBase.EnemyDeckType> EnemyDeckTypes { get; set; }

        public object[] TokenProperties()
        {
            // A null or empty dictionary becomes an empty string. Otherwise entries are sorted by
            // the user's own DeckPosition, not by the key, and each is written as the key's int
            // value, a hyphen and the user's ToString text.
            var roomUsers = (RoomUsers != null && RoomUsers.Any()) ?
                string.Join(" ", RoomUsers.OrderBy(x => x.Value.DeckPosition).Select(x => string.Concat((int)x.Key, "-", x.Value)).ToArray()) :
                string.Empty;
            // Entries are sorted by key, e.g. {2: type 1, 1: type 3} gives "1-3 2-1".
            var enemyDeckTypes = (EnemyDeckTypes != null && EnemyDeckTypes.Any()) ?
                string.Join(" ", EnemyDeckTypes.OrderBy(x => x.Key).Select(x => string.Concat(x.Key, "-", (int)x.Value)).ToArray()) :
                string.Empty;
            // Helper goes in as the object itself and may be null.
            return new object[] { BattleId, StageId, AreaId, EventNo, (int)QuestType, IsMultiQuest, DeckId, IsTutorial, Helper, roomUsers, enemyDeckTypes };
        }
    }
}

/*
 * One slot of a deck: the owner, deck id, position and equipped character id, with the character's
 * details attached when present. TokenProperties lists the ids and the position as an int. It then
 * appends the character's own token values if the character is set.
 */
using Burst.Shared.Common;
using Burst.Shared.Dto.Character;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Burst.Shared.Dto.User {
    /// <summary>
    /// 編成情報詳細テーブル
    /// </summary>
    public class UserDeckDetailDto : IPostParameter, IApiResultDto {
        /// <summary>
        /// ユーザID
        /// </summary>
        public Int32 Uid { get; set; }

        /// <summary>
        /// 編成情報ID
        /// </summary>
        public Int32 DeckId { get; set; }

        /// <summary>
        /// パーティ内の位置
        /// </summary>
        public AppCode.DeckPosition DeckPositionId { get; set; }

        /// <summary>
        /// EquipID character
        /// </summary>
        public long EquipCharacterId { get; set; }



        public UserEquipCharacterDto UserEquipCharacter { get; set; }


        /// <summary>
        /// 署名用の値を引き渡します。
        /// </summary>
        public object[] TokenProperties() {
            var values = new List<object>();
            values.Add(this.Uid);
            values.Add(this.DeckId);
            // The cast makes the position sign as its number, such as "3", not "Position3".
            values.Add((int)this.DeckPositionId);
            values.Add(this.EquipCharacterId);

            // Without a character, only four values are signed. The same ids therefore give
            // different tokens with and without UserEquipCharacter.
            if (this.UserEquipCharacter != null) {
                values.AddRange(this.UserEquipCharacter.TokenProperties());
            }


            return values.ToArray();
        }
    }
}

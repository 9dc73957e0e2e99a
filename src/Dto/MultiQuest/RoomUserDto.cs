/*
 * Carries a multi-quest room member's party position. ToString prints it as an integer, for
 * example DeckPosition:3, in the same format the battle character uses.
 */
using Burst.Shared.Common;

namespace Burst.Shared.Dto.MultiQuest
{
    /// <summary>
    /// マルチクエストのルームメンバー
    /// </summary>
    public class RoomUserDto
    {
        /// <summary>
        /// パーティ内の位置
        /// </summary>
        public AppCode.DeckPosition DeckPosition { get; set; }

        public override string ToString()
        {
            return string.Format("DeckPosition:{0}", (int)this.DeckPosition);
        }
    }
}

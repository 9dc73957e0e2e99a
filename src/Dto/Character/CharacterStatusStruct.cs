namespace Burst.Shared.Dto.Character
{
    /// <summary>
    /// キャラクターステータス構造体
    /// </summary>
    public class CharacterStatusStruct
    {
        /// <summary>
        /// HP
        /// </summary>
        public int HitPoint { get; set; }
        /// <summary>
        /// ATTACK
        /// </summary>
        public int Attack { get; set; }
        /// <summary>
        /// DEFENSE
        /// </summary>
        public int Defense { get; set; }
    }
}

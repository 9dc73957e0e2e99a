namespace Burst.Shared.Dto.Character
{
    /// <summary>
    /// レベルマスタDTO
    /// </summary>
    public class LevelMasterDto
    {
        /// <summary>
        /// キャラクターレベル
        /// </summary>
        public int Level { get; set; }


        /// <summary>
        /// 必要経験値
        /// </summary>
        public int Exp { get; set; }

    }
}

namespace Burst.Shared.Dto.Character
{
    /// <summary>
    /// 限界突破キャラクター料金マスタDTO
    /// </summary>
    public class EvolutionCharacterPriceMasterDto
    {
        /// <summary>
        /// キャラクターID
        /// </summary>
        public int CharacterId { get; set; }


        /// <summary>
        /// 料金
        /// </summary>
        public int Price { get; set; }

    }
}

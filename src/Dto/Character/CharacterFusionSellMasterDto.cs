namespace Burst.Shared.Dto.Character
{
    /// <summary>
    /// キャラクター強化売却マスタDTO
    /// </summary>
    public class CharacterFusionSellMasterDto:IPostParameter,IApiResultDto
    {
        /// <summary>
        /// レアリティ
        /// </summary>
        public int Rarity { get; set; }
        /// <summary>
        /// レベル
        /// </summary>
        public int Level { get; set; }
        /// <summary>
        /// 強化経験値
        /// </summary>
        public int FusionExp { get; set; }
        /// <summary>
        /// 売却料金
        /// </summary>
        public int SellGold { get; set; }
        /// <summary>
        /// Four ordered tokens, appended after the character master tokens in
        /// UserEquipCharacterDto.
        /// </summary>
        public object[] TokenProperties()
        {
            // All four are ints, so the text form never depends on culture.
            return new object[] { Rarity, Level, FusionExp, SellGold };
        }
    }
}

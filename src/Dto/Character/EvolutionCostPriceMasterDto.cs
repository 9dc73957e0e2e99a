namespace Burst.Shared.Dto.Character
{
    /// <summary>
    /// 限界突破コスト料金マスタDTO
    /// </summary>
    public class EvolutionCostPriceMasterDto
    {
        /// <summary>
        /// 天命
        /// </summary>
        public int Cost { get; set; }


        /// <summary>
        /// 料金
        /// </summary>
        public int Price { get; set; }

    }
}

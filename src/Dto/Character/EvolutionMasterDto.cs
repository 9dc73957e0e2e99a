namespace Burst.Shared.Dto.Character
{
    /// <summary>
    /// 限界突破マスタDTO
    /// </summary>
    public class EvolutionMasterDto {


        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }


        /// <summary>
        /// 消費アイテムID１
        /// </summary>
        public int ItemId1 { get; set; }


        /// <summary>
        /// 消費アイテム数１
        /// </summary>
        public int ItemId1Count { get; set; }


        /// <summary>
        /// 消費アイテムID２
        /// </summary>
        public int ItemId2 { get; set; }


        /// <summary>
        /// 消費アイテム数２
        /// </summary>
        public int ItemId2Count { get; set; }


        /// <summary>
        /// 消費アイテムID３
        /// </summary>
        public int ItemId3 { get; set; }


        /// <summary>
        /// 消費アイテム数３
        /// </summary>
        public int ItemId3Count { get; set; }


        /// <summary>
        /// 消費アイテムID４
        /// </summary>
        public int ItemId4 { get; set; }


        /// <summary>
        /// 消費アイテム数４
        /// </summary>
        public int ItemId4Count { get; set; }


        /// <summary>
        /// 消費アイテムID５
        /// </summary>
        public int ItemId5 { get; set; }


        /// <summary>
        /// 消費アイテム数５
        /// </summary>
        public int ItemId5Count { get; set; }

    }
}

namespace Burst.Shared.Dto.Item
{
    /// <summary>
    /// 進化アイテムマスタ
    /// </summary>
    public class EvolutionItemMasterDto
    {
    }
}

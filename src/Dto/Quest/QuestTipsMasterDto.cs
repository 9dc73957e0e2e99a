namespace Burst.Shared.Dto.Quest
{
    /// <summary>
    /// クエストTipsマスタ
    /// </summary>
    public class QuestTipsMasterDto
    {
    }
}

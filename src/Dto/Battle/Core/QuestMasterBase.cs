namespace Burst.Shared.Dto.Battle.Core
{
    /// <summary>
    /// クエストマスターデータ
    /// </summary>
    public class QuestMasterBase
    {
    }
}

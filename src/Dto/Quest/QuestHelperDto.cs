namespace Burst.Shared.Dto.Quest
{
    /// <summary>
    /// ヘルパーDTO
    /// </summary>
    public class QuestHelperDto
    {
    }
}

namespace Burst.Shared.Dto.Battle.Core
{
    /// <summary>
    /// ステージギミック情報
    /// </summary>
    public class StageGimmickMasterDto
    {
    }
}

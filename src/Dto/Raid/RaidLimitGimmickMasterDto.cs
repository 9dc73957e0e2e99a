namespace Burst.Shared.Dto.Raid
{
    /// <summary>
    /// レイドのリミット解除ギミック情報
    /// </summary>
    public class RaidLimitGimmickMasterDto
    {
    }
}

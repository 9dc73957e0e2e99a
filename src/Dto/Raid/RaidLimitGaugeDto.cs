namespace Burst.Shared.Dto.Raid
{
    /// <summary>
    /// レイドのリミットゲージ
    /// </summary>
    public class RaidLimitGaugeDto
    {
    }
}

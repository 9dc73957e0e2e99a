namespace Burst.Shared.Dto.Common
{
    /// <summary>
    /// ダイヤ情報
    /// </summary>
    public class DiamondDto
    {
    }
}

namespace Burst.Shared.Dto.Battle.Core
{
    /// <summary>
    /// 戦闘アクションの結果
    /// </summary>
    public interface IActionResult
    {
    }
}

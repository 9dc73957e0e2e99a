namespace Burst.Shared.Dto
{
    /// <summary>
    /// 署名付きで返すAPIレスポンスDTO
    /// </summary>
    public interface IApiResultDto
    {
        /// <summary>
        /// 署名用の値を引き渡します。
        /// </summary>
        object[] TokenProperties();
    }
}

namespace Burst.Shared.Dto
{
    /// <summary>
    /// 署名付きで送るリクエストパラメータ
    /// </summary>
    public interface IPostParameter
    {
        /// <summary>
        /// 署名用の値を引き渡します。
        /// </summary>
        object[] TokenProperties();
    }
}

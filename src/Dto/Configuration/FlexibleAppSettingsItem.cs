namespace Burst.Shared.Dto.Configuration
{
    /// <summary>
    /// 可変アプリ設定項目
    /// </summary>
    public class FlexibleAppSettingsItem
    {
    }
}

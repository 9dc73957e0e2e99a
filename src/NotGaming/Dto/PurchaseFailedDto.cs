/*
 * Reports a failed purchase outside gameplay. It holds device model, OS, app version and
 * environment, platform, an optional user id, the error message and the stack trace. ToString
 * writes one "Name:value" line per field. ToMailString puts the message and stack trace first and
 * separates every entry with a blank line.
 */
using System;
using System.Linq;
using Burst.Shared.ForDebug;

namespace Burst.Shared.NotGaming.Dto
{
    /// <summary>
    /// ゲーム外
    /// 課金購入失敗情報
    /// </summary>
    public class PurchaseFailedDto
    {
        public String DeviceModel { get; set; }
        public String OperatingSystem { get; set; }
        public String AppVersion { get; set; }
        public String AppEnvironment { get; set; }
        public String Platform { get; set; }
        /// <summary>
        /// Uid is nullable. When it is null, String.Format prints nothing after the colon, as in
        /// "Uid:".
        /// </summary>
        public Int32? Uid { get; set; }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public String Message { get; set; }
        public String StackTrace { get; set; }

        public override string ToString()
        {
            // The fields are written in declaration order, ending with Message and StackTrace.
            var values = new String[]{
                String.Format("{0}:{1}","DeviceModel", DeviceModel),
                String.Format("{0}:{1}","OperatingSystem", OperatingSystem),

                String.Format("{0}:{1}","AppVersion", AppVersion),
                String.Format("{0}:{1}","AppEnvironment", AppEnvironment),
                String.Format("{0}:{1}","Platform", Platform),
                String.Format("{0}:{1}","Uid", Uid),

                String.Format("{0}:{1}","Message", Message),
                string.Format("{0}:{1}","StackTrace", StackTrace),
            };
            return String.Join(Environment.NewLine, values);
        }

        #region CrashReportEmail用
        /// <summary>メール本文用の文字列</summary>
        public string ToMailString()
        {
            // Message and StackTrace are written without labels. String.Join treats a null element
            // as empty, so a missing one leaves an empty line. The final Uid entry has no blank
            // line after it.
            var values = new String[]{
                Message, "",
                StackTrace, "",

                String.Format("{0}:{1}","DeviceModel", DeviceModel), "",
                String.Format("{0}:{1}","OperatingSystem", OperatingSystem), "",

                String.Format("{0}:{1}","AppVersion", AppVersion), "",
                String.Format("{0}:{1}","AppEnvironment", AppEnvironment), "",
                String.Format("{0}:{1}","Platform", Platform), "",
                String.Format("{0}:{1}","Uid", Uid)
            };
            return String.Join(Environment.NewLine, values);
        }
        #endregion
    }
}

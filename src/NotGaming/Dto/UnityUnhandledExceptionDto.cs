/*
 * Reports an unhandled error raised inside Unity. It holds a count, device model, OS, app and
 * platform details, an optional user id, the condition text, trace and scene name. ToString writes
 * labelled lines. ToMailString leads with the bare condition and trace, then the labelled fields,
 * each followed by a blank line.
 */
using System;
using System.Linq;
using Burst.Shared.ForDebug;

namespace Burst.Shared.NotGaming.Dto
{
    /// <summary>
    /// ゲーム外
    /// Unity内部で起こったエラー
    /// </summary>
    public class UnityUnhandledExceptionDto
    {
        /// <summary>
        /// Count is nullable. Both outputs print it as ErrorCount, with null shown as 0, while a
        /// null Uid prints nothing after the colon.
        /// </summary>
        public Int32? Count { get; set; }
        public String DeviceModel { get; set; }
        public String OperatingSystem { get; set; }
        public String AppVersion { get; set; }
        public String AppEnvironment { get; set; }
        public String Platform { get; set; }
        public Int32? Uid { get; set; }

        public String Condition { get; set; }
        public String Trace { get; set; }

        public String SceneName { get; set; }

        public override string ToString()
        {
            // Condition comes right after the device info and before the app details, while Trace
            // and SceneName come last.
            var values = new String[]{
                String.Format("{0}:{1}","ErrorCount", Count ?? 0),
                String.Format("{0}:{1}","DeviceModel", DeviceModel),
                String.Format("{0}:{1}","OperatingSystem", OperatingSystem),
                string.Format("{0}:{1}","Condition", Condition),

                String.Format("{0}:{1}","AppVersion", AppVersion),
                String.Format("{0}:{1}","AppEnvironment", AppEnvironment),
                String.Format("{0}:{1}","Platform", Platform),
                String.Format("{0}:{1}","Uid", Uid),

                string.Format("{0}:{1}","Trace", Trace),

                string.Format("{0}:{1}","SceneName", SceneName),
            };
            return String.Join(Environment.NewLine, values);
        }

        #region CrashReportEmail用
        /// <summary>メール本文用の文字列</summary>
        public string ToMailString()
        {
            // Condition and Trace are unlabelled, and a null one becomes an empty line through
            // String.Join. Every entry except SceneName is followed by an empty string, so entries
            // are separated by one blank line.
            var values = new String[]{
                Condition, "",
                Trace, "",

                String.Format("{0}:{1}","ErrorCount", Count ?? 0), "",
                String.Format("{0}:{1}","DeviceModel", DeviceModel), "",
                String.Format("{0}:{1}","OperatingSystem", OperatingSystem), "",

                String.Format("{0}:{1}","AppVersion", AppVersion), "",
                String.Format("{0}:{1}","AppEnvironment", AppEnvironment), "",
                String.Format("{0}:{1}","Platform", Platform), "",
                String.Format("{0}:{1}","Uid", Uid), "",

                string.Format("{0}:{1}","SceneName", SceneName),
            };
            return String.Join(Environment.NewLine, values);
        }
        #endregion

    }
}

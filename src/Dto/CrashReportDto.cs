/*
 * Carries one crash report: when it happened with its offset, the user id, device identity and
 * model, the OS, and the report text.
 */
using System;

namespace Burst.Shared.Dto {
    public class CrashReportDto {
        public DateTimeOffset Timestamp { get; set; }

        public Int32 Uid { get; set; }

        public String DeviceGuid { get; set; }
        public String DeviceModel { get; set; }
        public String OperatingSystem { get; set; }

        public String Content { get; set; }
    }
}

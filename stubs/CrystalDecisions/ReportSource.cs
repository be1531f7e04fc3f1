// Stand-in for the Crystal Reports runtime's report-source contract, which a report viewer uses to
// create and cache reports.
namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using System;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }

        bool ShareDBLogonInfo { get; set; }

        TimeSpan CacheTimeOut { get; set; }

        ReportDocument CreateReport();

        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        // The stand-in's own default: how long a viewer keeps a cached report.
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(20);
    }

    // A viewer's request for a report; the project's reports key no cache on it.
    public class RequestContext
    {
    }
}

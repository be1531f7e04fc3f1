/*
 * Lets the caching layer work with the PDC clearance report as a component. CreateReport hands out
 * a new report carrying this component's Site. IsCacheable, ShareDBLogonInfo and CacheTimeOut
 * return constants, and their setters are empty.
 */
namespace Open_Miracle.CrystalReports.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedcrptPDCClearanceReport : Component, ICachedReport
    {
        public CachedcrptPDCClearanceReport()
        {
        }

        /// <summary>
        /// A new report object is made on every call. Its Site comes from this component, so both
        /// resolve designer services from the same container, or from none if unsited.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            crptPDCClearanceReport report = new crptPDCClearanceReport();
            report.Site = base.Site;
            return report;
        }

        /// <summary>
        /// No per-request key is derived; the result is null for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
    }
}

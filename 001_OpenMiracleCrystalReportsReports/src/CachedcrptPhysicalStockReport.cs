/*
 * Wraps the physical stock report as a designer component that the Crystal Reports cache can
 * query. Every cache setting is fixed by its getter, and each setter throws the assigned value
 * away. CreateReport builds a new crptPhysicalStockReport on every call.
 */
namespace Open_Miracle.CrystalReports.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedcrptPhysicalStockReport : Component, ICachedReport
    {
        public CachedcrptPhysicalStockReport()
        {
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

        /// <summary>
        /// The timeout comes from the shared CachedReportConstants.DEFAULT_TIMEOUT, so changing
        /// that constant changes this wrapper and its siblings together.
        /// </summary>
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

        public virtual ReportDocument CreateReport()
        {
            crptPhysicalStockReport report = new crptPhysicalStockReport();
            // Handing on the site keeps the new report in this component's container. If this
            // component is unsited, the report's site is null too.
            report.Site = base.Site;
            return report;
        }

        /// <summary>
        /// Ignores the request and always returns null, so this class adds no per-request part to
        /// the cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

/*
 * Supplies crptProductSearchReorderStock to the Crystal Reports cache. The property getters fix
 * the cache policy: cacheable, no shared database logon and the default timeout. Setters are
 * no-ops, so that policy cannot be changed at runtime. CreateReport constructs a new report and
 * passes on this component's site.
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
    public class CachedcrptProductSearchReorderStock : Component, ICachedReport
    {
        public CachedcrptProductSearchReorderStock()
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
        /// Reads CachedReportConstants.DEFAULT_TIMEOUT on each get. An assigned TimeSpan is never
        /// stored.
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
            crptProductSearchReorderStock stock = new crptProductSearchReorderStock();
            // The new report shares this component's site, so it resolves designer services from
            // the same container.
            stock.Site = base.Site;
            return stock;
        }

        /// <summary>
        /// Returns null and never reads the request, so this wrapper gives no request-specific key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

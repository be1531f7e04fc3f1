/*
 * Cache-facing component for crptProductSearchMinimumStock. Its three cache properties are
 * constants behind no-op setters: cacheable, logon info not shared, and the default timeout. Each
 * CreateReport call returns a separate report instance with this component's site attached.
 */
namespace Open_Miracle.CrystalReports.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    /// <summary>
    /// The toolbox icon is taken from the report.bmp resource in the assembly that defines
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedcrptProductSearchMinimumStock : Component, ICachedReport
    {
        public CachedcrptProductSearchMinimumStock()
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
            crptProductSearchMinimumStock stock = new crptProductSearchMinimumStock();
            // A new object per call means no report state is shared between callers. Only the site
            // reference is common to them.
            stock.Site = base.Site;
            return stock;
        }

        /// <summary>
        /// Returns null whatever request is passed, so no custom cache key comes from this class.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

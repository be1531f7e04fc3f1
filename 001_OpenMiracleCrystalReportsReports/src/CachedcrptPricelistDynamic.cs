/*
 * Adapts the dynamic price list report to the caching interface. CreateReport produces a new
 * report sharing this component's Site. The other members report fixed caching settings, and
 * assignments to them have no effect.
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
    public class CachedcrptPricelistDynamic : Component, ICachedReport
    {
        public CachedcrptPricelistDynamic()
        {
        }

        /// <summary>
        /// Each call builds a separate report instance and copies base.Site onto it, so it joins
        /// this component's container if there is one.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            crptPricelistDynamic report = new crptPricelistDynamic();
            report.Site = base.Site;
            return report;
        }

        /// <summary>
        /// The request argument is ignored and null is returned every time.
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

        /// <summary>
        /// Always CachedReportConstants.DEFAULT_TIMEOUT; the empty setter means a designer cannot
        /// shorten or lengthen it.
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
    }
}

/*
 * Exposes the purchase report through the caching interface. CreateReport returns a newly built
 * report sharing this component's Site, and the cache settings are constants whose setters ignore
 * what is assigned.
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
    public class CachedcrptPurchaseReport : Component, ICachedReport
    {
        public CachedcrptPurchaseReport()
        {
        }

        /// <summary>
        /// A new report is created each time. Its Site is taken from this component, so an unsited
        /// component yields an unsited report.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            crptPurchaseReport report = new crptPurchaseReport();
            report.Site = base.Site;
            return report;
        }

        /// <summary>
        /// Whatever request is passed, null is returned and no custom key is formed.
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

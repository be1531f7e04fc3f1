/*
 * Puts the product batch report behind the caching interface. CreateReport returns a new report
 * sited like this component, while cacheability, logon sharing and timeout are hard-coded and
 * their setters ignore input.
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
    public class CachedcrptProductBatchReport : Component, ICachedReport
    {
        public CachedcrptProductBatchReport()
        {
        }

        /// <summary>
        /// Every call constructs a new report and gives it this component's Site, which is null
        /// when the component has not been sited.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            crptProductBatchReport report = new crptProductBatchReport();
            report.Site = base.Site;
            return report;
        }

        /// <summary>
        /// Nothing from the request is used; every call yields null as its key.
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

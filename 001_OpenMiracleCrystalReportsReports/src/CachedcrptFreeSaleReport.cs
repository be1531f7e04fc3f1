/*
 * Exposes one report class to the Crystal Reports caching interface as a designer component.
 * CreateReport builds a new report sited like this component, and the caching members return fixed
 * values while ignoring anything assigned to them.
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
    public class CachedcrptFreeSaleReport : Component, ICachedReport
    {
        public CachedcrptFreeSaleReport()
        {
        }

        /// <summary>
        /// Each call returns a new instance. Copying base.Site puts it in the same container as
        /// this component, and it is left unsited when this component has no site.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            crptFreeSaleReport report = new crptFreeSaleReport();
            report.Site = base.Site;
            return report;
        }

        /// <summary>
        /// The request is never read, so every request gets null rather than a key built from it.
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

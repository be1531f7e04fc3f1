/*
 * Adapts crptProductSearchNegativeStock to the ICachedReport contract. Caching is always on,
 * shared logon is always off and the timeout is the project default, all fixed in getters whose
 * setters discard input. CreateReport is the factory the cache calls for a fresh report, which
 * inherits this component's site.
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
    public class CachedcrptProductSearchNegativeStock : Component, ICachedReport
    {
        public CachedcrptProductSearchNegativeStock()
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
            // Writes to ShareDBLogonInfo are ignored, so it reads false however it is set.
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
            crptProductSearchNegativeStock stock = new crptProductSearchNegativeStock();
            // Copying base.Site keeps the report inside this component's container. A null site is
            // copied as null.
            stock.Site = base.Site;
            return stock;
        }

        /// <summary>
        /// Per-request keying is not used here, because null is returned for every request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

/*
 * Wraps the PDC clearance voucher report for the caching interface. CreateReport makes a fresh
 * voucher object with this component's Site. The caching properties are constants: cacheable, no
 * shared logon info, and the shared default timeout. Their setters drop assigned values.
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
    public class CachedcrptPDCClearanceVoucher : Component, ICachedReport
    {
        public CachedcrptPDCClearanceVoucher()
        {
        }

        /// <summary>
        /// A fresh voucher object comes back on each call. Its Site is copied from this component,
        /// so it is unsited when this component is.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            crptPDCClearanceVoucher voucher = new crptPDCClearanceVoucher();
            voucher.Site = base.Site;
            return voucher;
        }

        /// <summary>
        /// Null is returned whatever the request holds; no custom cache key is computed.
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

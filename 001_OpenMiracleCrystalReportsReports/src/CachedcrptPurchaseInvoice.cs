/*
 * Makes the purchase invoice report available to the caching interface as a component.
 * CreateReport creates a new invoice report with this component's Site. The caching properties
 * return constant values and discard assignments.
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
    public class CachedcrptPurchaseInvoice : Component, ICachedReport
    {
        public CachedcrptPurchaseInvoice()
        {
        }

        /// <summary>
        /// Returns a new invoice object per call. Assigning base.Site ties it to the same designer
        /// container as this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            crptPurchaseInvoice invoice = new crptPurchaseInvoice();
            invoice.Site = base.Site;
            return invoice;
        }

        /// <summary>
        /// No key is built from the request; the method returns null for all requests.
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

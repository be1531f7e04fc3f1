/*
 * Typed wrapper over the embedded purchase invoice layout. The resource-name overrides point the
 * ReportClass base at its .rpt, and the Section properties give positional access to the
 * definition it loads. Setters on the overrides discard their values, so the names and the
 * generator flag are fixed.
 */
namespace Open_Miracle.CrystalReports.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class crptPurchaseInvoice : ReportClass
    {
        public crptPurchaseInvoice()
        {
        }

        public override string FullResourceName
        {
            get
            {
                // This is the namespace followed by the ResourceName file name, matching the
                // embedded resource that holds the layout.
                return "Open_Miracle.CrystalReports.Reports.crptPurchaseInvoice.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "crptPurchaseInvoice.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Each SectionN returns Sections[N-1] from the base definition on each read; for example,
        /// Section4 reads index 3. The attributes hide these properties from the property grid and
        /// from designer serialization.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}

/*
 * Typed wrapper over the embedded PDC clearance voucher layout. The resource-name overrides tell
 * the ReportClass base which .rpt to load. Five Section properties give positional access to the
 * loaded report definition. The setters accept values but store nothing, so the names and the
 * generator flag cannot be changed from outside.
 */
namespace Open_Miracle.CrystalReports.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class crptPDCClearanceVoucher : ReportClass
    {
        public crptPDCClearanceVoucher()
        {
        }

        public override string FullResourceName
        {
            get
            {
                // This is the namespace plus the file name given by ResourceName, and it must
                // match the name under which the .rpt is embedded.
                return "Open_Miracle.CrystalReports.Reports.crptPDCClearanceVoucher.rpt";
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
                return "crptPDCClearanceVoucher.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Each SectionN returns Sections[N-1] from the base definition at the time of the call;
        /// for example, Section5 reads index 4. The attributes hide these properties from the
        /// property grid and from designer serialization.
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

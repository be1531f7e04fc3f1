/*
 * Binds the embedded PDC clearance layout to a typed class. FullResourceName and ResourceName tell
 * the ReportClass base which .rpt resource to load, and the Section properties index into the
 * definition it loads. The setters are empty, so these names and the generator flag stay fixed.
 */
namespace Open_Miracle.CrystalReports.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class crptPDCClearanceReport : ReportClass
    {
        public crptPDCClearanceReport()
        {
        }

        public override string FullResourceName
        {
            get
            {
                // The qualified name is the namespace followed by the same file name that
                // ResourceName returns. Both strings must stay in step if the .rpt is renamed.
                return "Open_Miracle.CrystalReports.Reports.crptPDCClearanceReport.rpt";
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
                return "crptPDCClearanceReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// SectionN reads ReportDefinition.Sections[N-1] on every call; for example, Section3 reads
        /// index 2. Nothing is cached here. The attributes keep these properties out of the
        /// property grid and designer-generated code.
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

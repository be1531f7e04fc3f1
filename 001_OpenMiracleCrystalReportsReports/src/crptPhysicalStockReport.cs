/*
 * A typed report class that tells its base class where its layout is stored, through fixed
 * resource names. Section1 to Section5 index the base report definition's section list by
 * position, so SectionN is the Nth section in the layout's order and is never looked up by name.
 * All three name and flag properties ignore assignment.
 */
namespace Open_Miracle.CrystalReports.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// Typed wrapper for the embedded physical stock report layout. Both resource names must match the
    /// embedded .rpt file.
    /// </summary>
    public class crptPhysicalStockReport : ReportClass
    {
        /// <summary>
        /// Does no work itself; the layout is only reached when a Section property reads
        /// ReportDefinition.
        /// </summary>
        public crptPhysicalStockReport()
        {
        }

        public override string FullResourceName
        {
            get
            {
                // Exact embedded resource path; the setter is empty.
                return "Open_Miracle.CrystalReports.Reports.crptPhysicalStockReport.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // Always true; assignments are ignored.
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
                // The bare file name; FullResourceName is this name prefixed with the namespace,
                // and the tests require both forms.
                return "crptPhysicalStockReport.rpt";
            }
            // Assigning another name is silently dropped, so the resource cannot be redirected at
            // run time.
            set
            {
            }
        }

        /// <summary>
        /// Hidden from property grids and from designer code generation, because the value comes
        /// from the loaded layout and is never set.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                // Positional access; fewer than five sections in the layout makes later accessors
                // throw.
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                // Index 1 is the second section in layout order. Section3 to Section5 follow the
                // same rule with indexes 2 to 4.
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

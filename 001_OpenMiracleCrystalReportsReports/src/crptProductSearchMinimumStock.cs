/*
 * Typed wrapper for the embedded report crptProductSearchMinimumStock.rpt. The resource properties
 * return fixed strings that ReportClass uses to find the layout inside the assembly. The five
 * Section properties index the loaded definition positionally, from 0 to 4. The cache component
 * CachedcrptProductSearchMinimumStock constructs this class whenever it needs a report.
 */
namespace Open_Miracle.CrystalReports.Reports
{
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;

    public class crptProductSearchMinimumStock : ReportClass
    {
        public crptProductSearchMinimumStock()
        {
        }

        /// <summary>
        /// Fixed file name of the layout. Assignments are ignored by the empty setter.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "crptProductSearchMinimumStock.rpt";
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

        /// <summary>
        /// Equals the namespace joined to ResourceName with a dot, giving
        /// "Open_Miracle.CrystalReports.Reports.crptProductSearchMinimumStock.rpt". Both strings
        /// must change together if the resource is renamed.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Open_Miracle.CrystalReports.Reports.crptProductSearchMinimumStock.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Hidden from the property grid and designer serialization. Returns the first section, at
        /// index 0.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        /// <summary>
        /// Section4 is position 3. Positions follow the section order in the .rpt layout, not
        /// section names.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// Reads Sections[4], so this getter fails on a layout with fewer than five sections.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}

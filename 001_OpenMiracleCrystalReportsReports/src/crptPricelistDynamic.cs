/*
 * Typed wrapper over the embedded dynamic price list layout. The resource names tell the
 * ReportClass base which .rpt to load. The Section properties index the loaded ReportDefinition,
 * and six parameter properties index DataDefinition.ParameterFields. Every property reads through
 * to the base at call time, and the setters on the overridden properties store nothing.
 */
namespace Open_Miracle.CrystalReports.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class crptPricelistDynamic : ReportClass
    {
        public crptPricelistDynamic()
        {
        }

        public override string FullResourceName
        {
            get
            {
                // This is the namespace joined to the file name that ResourceName returns.
                // Changing one without the other leaves the two names describing different
                // resources.
                return "Open_Miracle.CrystalReports.Reports.crptPricelistDynamic.rpt";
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
                return "crptPricelistDynamic.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// SectionN returns Sections[N-1] of the loaded definition; for example, Section2 reads
        /// index 1. Like the parameter properties below, these are hidden from the property grid
        /// and kept out of designer-generated code.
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

        /// <summary>
        /// Parameter_field2 reads position 0 of ParameterFields, not position 1. The names and
        /// positions of the first two parameter properties are crossed, so code that sets
        /// parameters by position must use this mapping.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_field2
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        /// <summary>
        /// Parameter_field1 reads position 1, the reverse of what its number suggests.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_field1
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        /// <summary>
        /// From here on, each number is one above its index: Parameter_field3 reads 2, and so on up
        /// to Parameter_field6, which reads 5. Six positions, 0 to 5, are exposed in all.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_field3
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_field4
        {
            get
            {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_field5
        {
            get
            {
                return base.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_field6
        {
            get
            {
                return base.DataDefinition.ParameterFields[5];
            }
        }
    }
}

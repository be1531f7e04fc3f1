// Stand-in for the Crystal Reports runtime's report engine, written for this project's typed
// reports: a report reads its layout (a plain XML file of sections and parameter fields) from the
// embedded resource that its FullResourceName names, and renders nothing.
namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// Has no members in this stub, unlike the Crystal Reports ReportDocument, which loads, exports
    /// and prints reports.
    /// </summary>
    public class ReportDocument : Component
    {
    }

    public class ReportClass : ReportDocument
    {
        private ReportDefinition reportDefinition;

        private DataDefinition dataDefinition;

        public virtual string FullResourceName { get; set; }

        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public ReportDefinition ReportDefinition
        {
            get
            {
                LoadLayout();
                return reportDefinition;
            }
        }

        public DataDefinition DataDefinition
        {
            get
            {
                LoadLayout();
                return dataDefinition;
            }
        }

        private void LoadLayout()
        {
            if (reportDefinition != null)
            {
                return;
            }
            // The layout lies in the typed report's own assembly, under its full resource name.
            using (Stream stream = GetType().Assembly.GetManifestResourceStream(FullResourceName))
            {
                if (stream == null)
                {
                    throw new FileNotFoundException("Report layout resource not found: " + FullResourceName, FullResourceName);
                }
                // Parses the resource as XML; real Crystal Reports .rpt files are a binary format
                // that this stub cannot read.
                XElement layout = XDocument.Load(stream).Root;
                dataDefinition = new DataDefinition(
                    layout.Elements("ParameterField").Select(e => new ParameterFieldDefinition((string)e.Attribute("Name"))));
                reportDefinition = new ReportDefinition(layout.Elements("Section").Select(e => new Section((string)e.Attribute("Name"))));
            }
        }
    }

    public class ReportDefinition
    {
        internal ReportDefinition(IEnumerable<Section> sections)
        {
            Sections = sections.ToList().AsReadOnly();
        }

        public ReadOnlyCollection<Section> Sections { get; private set; }
    }

    public class Section
    {
        internal Section(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class DataDefinition
    {
        internal DataDefinition(IEnumerable<IParameterField> fields)
        {
            ParameterFields = fields.ToList().AsReadOnly();
        }

        public ReadOnlyCollection<IParameterField> ParameterFields { get; private set; }
    }

    public class ParameterFieldDefinition : IParameterField
    {
        internal ParameterFieldDefinition(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}

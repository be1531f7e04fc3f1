// Stand-in for the Crystal Reports runtime's shared types: only what this project's reports name.
namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
    }

    // Named only by the cached reports' ToolboxBitmap attribute.
    public class ExportOptions
    {
    }
}

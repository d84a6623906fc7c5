// Stand-in for the ActiveReports reporting engine's Excel file formats (the engine is not served by any registry here).
namespace DataDynamics.ActiveReports.Export.Xls
{
    public enum FileFormat
    {
        Xls97Plus
    }
}

// Stand-in for the ActiveReports reporting engine's TIFF compression schemes (the engine is not served by any registry here).
namespace DataDynamics.ActiveReports.Export.Tiff
{
    public enum CompressionScheme
    {
        None,
        Lzw
    }
}

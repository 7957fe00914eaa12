/*
 * Lists sources of mass surface data; Invalid is -1, so EnergyData is 0 and Surface is 1.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal enum MassSurfaceDataSourceProxy
    {
        Invalid = -1,
        EnergyData,
        Surface
    }
}

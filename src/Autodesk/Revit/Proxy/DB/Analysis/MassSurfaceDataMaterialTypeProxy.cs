/*
 * Lists two material kinds for mass surface data: construction-based at -2 and normal at 0.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal enum MassSurfaceDataMaterialTypeProxy
    {
        MaterialByConstruction = -2,
        NormalMaterial = 0
    }
}

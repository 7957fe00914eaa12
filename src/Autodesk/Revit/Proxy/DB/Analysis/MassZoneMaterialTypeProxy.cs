/*
 * Declares two material options with the explicit backing values -2 and 0.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis;

internal enum MassZoneMaterialTypeProxy
{
	MaterialBySurfaceType = -2,
	NormalMaterial = 0
}

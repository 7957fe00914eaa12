/*
 * Declares three named states, backed by the implicit values 0, 1 and 2.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis;

internal enum MassZoneLevelCutStateProxy
{
	NotCut,
	Cut,
	NotCutButCoincident
}

// Stand-in for the host application's ElementId; the host is not rebuilt here.
namespace Autodesk.Revit.DB;

public class ElementId(long value)
{
	public long Value { get; } = value;
}

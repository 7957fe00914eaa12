// Stand-in for the host application's Document; the host is not rebuilt here.
namespace Autodesk.Revit.DB;

public class Document
{
}

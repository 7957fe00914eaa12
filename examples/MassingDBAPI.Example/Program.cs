/*
 * For each numeric id argument, creates and disposes a zone and an energy-model proxy over one
 * shared document, then prints four enums' values and this assembly's inline-namespace attributes.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;

[assembly: vc.cppcli.attributes.q.CppInlineNamespace("Analysis")]
[assembly: vc.cppcli.attributes.e.CppInlineNamespace("Proxy")]

if (args.Length == 0)
{
	Console.Error.WriteLine("usage: dotnet run --project examples/MassingDBAPI.Example -- ELEMENT_ID...");
	return 1;
}
var document = new Document();
// long.Parse throws on any argument that is not an integer, which ends the run at that point.
foreach (var id in args.Select(long.Parse))
	foreach (var proxy in new ElementProxy[] { new MassZoneProxy(new ElementId(id), document), new MassEnergyAnalyticalModelProxy(new ElementId(id), document) })
	{
		using (proxy)
			Console.WriteLine($"{proxy.GetType().Name} proxies element {proxy.ElementId.Value}");
		// This runs after the using block, so it reports what ElementId holds after disposal,
		// which ElementProxy.Dispose(bool) sets to null.
		Console.WriteLine($"  disposed, still holds the element: {proxy.ElementId != null}");
	}
new MassSurfaceDataProxy().Dispose();
Console.WriteLine("MassSurfaceDataProxy made and disposed");
foreach (var type in new[] { typeof(MassZoneMaterialTypeProxy), typeof(MassZoneLevelCutStateProxy), typeof(MassSurfaceDataMaterialTypeProxy), typeof(MassSurfaceDataSourceProxy) })
	foreach (var value in Enum.GetValues(type))
		Console.WriteLine($"{type.Name}.{value} = {(int)value}");
// Matching on the simple type name lists the attributes from both attribute namespaces.
foreach (var attribute in typeof(Program).Assembly.CustomAttributes.Where(a => a.AttributeType.Name == "CppInlineNamespaceAttribute"))
	Console.WriteLine($"{attribute.AttributeType.Namespace} inline namespace: {attribute.ConstructorArguments[0].Value}");
return 0;

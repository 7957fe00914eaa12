/*
 * Checks proxy disposal by overriding ReleaseUnmanagedResources to log its disposing flag.
 * Explicit Dispose should log true and clear the element and document. Finalizing abandoned
 * proxies should log false. The assembly's inline-namespace attributes should survive in metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Xunit;

[assembly: vc.cppcli.attributes.q.CppInlineNamespace("q1")]
[assembly: vc.cppcli.attributes.q.CppInlineNamespace("q2")]
[assembly: vc.cppcli.attributes.e.CppInlineNamespace("e1")]

namespace MassingDBAPI.Tests;

public class ProxyTests
{
	class Zone(List<bool> log) : MassZoneProxy(new ElementId(7), new Document())
	{
		internal override void ReleaseUnmanagedResources(bool disposing) => log.Add(disposing);
	}

	class Model(List<bool> log) : MassEnergyAnalyticalModelProxy(new ElementId(8), new Document())
	{
		internal override void ReleaseUnmanagedResources(bool disposing) => log.Add(disposing);
	}

	class Surface(List<bool> log) : MassSurfaceDataProxy
	{
		internal override void ReleaseUnmanagedResources(bool disposing) => log.Add(disposing);
	}

	[Fact]
	public void DisposingAZoneOrModelReleasesAndLetsTheElementGo()
	{
		var log = new List<bool>();
		foreach (ElementProxy proxy in new ElementProxy[] { new Zone(log), new Model(log) })
		{
			using (proxy)
				Assert.NotNull(proxy.ElementId);
			Assert.Null(proxy.ElementId);
			Assert.Null(proxy.Document);
		}
		Assert.Equal([true, true], log);
	}

	[Fact]
	public void DisposingSurfaceDataReleasesManaged()
	{
		var log = new List<bool>();
		new Surface(log).Dispose();
		Assert.Equal([true], log);
	}

	/// <summary>
	/// NoInlining keeps the new proxies' references in this frame only, so after it returns they
	/// are unreachable and GC.Collect can finalize them.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	static void Abandon(List<bool> log)
	{
		new Zone(log).Dispose();
		_ = new Zone(log);
		_ = new Model(log);
		_ = new Surface(log);
	}

	[Fact]
	public void UndisposedProxiesAreFinalizedAndDisposedOnesAreNot()
	{
		var log = new List<bool>();
		Abandon(log);
		GC.Collect();
		GC.WaitForPendingFinalizers();
		// The first Zone is disposed, logging true, and must not log again when collected. The
		// three abandoned proxies log false each, and Order puts false before true.
		Assert.Equal([false, false, false, true], log.Order());
	}

	[Fact]
	public void InlineNamespacesAreKeptInMetadata()
	{
		// Filtering on the full type name reads the q and e attributes separately.
		string[] Read(string ns) => typeof(ProxyTests).Assembly.CustomAttributes
			.Where(a => a.AttributeType.FullName == ns + ".CppInlineNamespaceAttribute")
			.Select(a => (string)a.ConstructorArguments[0].Value).Order().ToArray();
		Assert.Equal(["q1", "q2"], Read("vc.cppcli.attributes.q"));
		Assert.Equal(["e1"], Read("vc.cppcli.attributes.e"));
	}
}

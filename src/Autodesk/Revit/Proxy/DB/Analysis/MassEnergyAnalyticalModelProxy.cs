/*
 * Wraps an element, given by id and document, as an ElementProxy whose Dispose runs the
 * ReleaseUnmanagedResources hook and then, even if that throws, the base Dispose with the same
 * flag.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Proxy.DB.Analysis;

internal class MassEnergyAnalyticalModelProxy(ElementId elementId, Document document) : ElementProxy(elementId, document)
{
	private void DisposeManagedAndNative()
	{
		ReleaseUnmanagedResources(true);
	}

	private void DisposeNativeOnly()
	{
		ReleaseUnmanagedResources(false);
	}

	internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	/// <summary>
	/// Releases unmanaged and - optionally managed - resources
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				DisposeManagedAndNative();
				// The finally still runs base.Dispose(true) before returning, so the native-only
				// path below is skipped.
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		try
		{
			DisposeNativeOnly();
		}
		finally
		{
			base.Dispose(false);
		}
	}
}

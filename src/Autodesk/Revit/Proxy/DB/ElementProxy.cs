/*
 * Holds an element id and document for a proxy and clears both on disposal, whether from Dispose
 * or the finalizer; Dispose then suppresses finalization.
 */
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Proxy.DB;

internal class ElementProxy(ElementId elementId, Document document) : IDisposable
{
	internal ElementId ElementId { get; private set; } = elementId;

	internal Document Document { get; private set; } = document;

	protected ElementProxy() : this(null, null)
	{
	}

	~ElementProxy()
	{
		Dispose(false);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		ElementId = null;
		Document = null;
	}
}

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class MassSurfaceDataProxy : ElementProxy
    {
        private void DisposeManaged()
        {
            ReleaseUnmanagedResources(disposing: true);
        }

        private void DisposeUnmanaged()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeManaged();
                }
                finally
                {
                    base.Dispose(disposing: true);
                }

                return;
            }
            try
            {
                DisposeUnmanaged();
            }
            finally
            {
                base.Dispose(disposing: false);
            }
        }
    }
}

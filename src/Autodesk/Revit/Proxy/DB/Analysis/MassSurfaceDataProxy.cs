/*
 * Routes disposal of a mass surface data element proxy through one overridable release hook. It
 * then hands off to the base element proxy's disposal with the same flag, and a finally block
 * ensures this runs even if the hook throws.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class MassSurfaceDataProxy : ElementProxy
    {
        private void DisposeManagedAndNative()
        {
            ReleaseUnmanagedResources(disposing: true);
        }

        private void DisposeNativeOnly()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        /// <summary>
        /// Does nothing here; overrides get true from explicit disposal and false from the
        /// native-only path.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeManagedAndNative();
                }
                finally
                {
                    base.Dispose(disposing: true);
                }

                return;
            }
            try
            {
                DisposeNativeOnly();
            }
            finally
            {
                base.Dispose(disposing: false);
            }
        }
    }
}

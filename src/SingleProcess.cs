/*
 * Holds a native semaphore handle. On disposal it gives back one count if this instance owns it,
 * closes the handle and clears its fields.
 */
using System;

namespace Lorriro.AppMiscs
{
    public class SingleProcess : IDisposable
    {
        private unsafe void* m_hSemaphore;
        private string m_szProcessId;
        private bool m_bOwnerSemaphore;
        public unsafe SingleProcess()
        {
            m_hSemaphore = null;
            m_szProcessId = null;
        }
        unsafe void CloseSemaphore()
        {
            // Null and the -1 invalid-handle value are skipped, so a later call after the fields
            // are cleared does nothing.
            if (m_hSemaphore != null && m_hSemaphore != (void*)(-1))
            {
                // Only an owning instance releases, so a count it never took is not added to the
                // semaphore.
                if (m_bOwnerSemaphore)
                {
                    NativeMethods.ReleaseSemaphore(m_hSemaphore, 1, null);
                }
                NativeMethods.CloseHandle(m_hSemaphore);
                m_hSemaphore = null;
                m_szProcessId = null;
                m_bOwnerSemaphore = false;
            }
        }
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                // Native cleanup runs only on explicit disposal, not from a finalizer path.
                CloseSemaphore();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        public static int AppWindowPropertyValue = 40270;
    }
}

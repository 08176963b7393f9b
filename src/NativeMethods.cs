/*
 * Declares unsafe P/Invoke signatures that take raw pointer handles, for releasing a semaphore and
 * closing a kernel handle.
 */
using System.Runtime.InteropServices;

namespace Lorriro.AppMiscs
{
    // The Windows functions SingleProcess calls, from kernel32.dll.
    internal static unsafe class NativeMethods
    {
        /// <summary>
        /// Returns nonzero on success; lpPreviousCount may be null when the prior count isn't
        /// needed.
        /// </summary>
        [DllImport("kernel32.dll")]
        internal static extern int ReleaseSemaphore(void* hSemaphore, int lReleaseCount, int* lpPreviousCount);
        [DllImport("kernel32.dll")]
        internal static extern int CloseHandle(void* hObject);
    }
}

/*
 * Wraps the Win32 SetErrorMode call so the process can ask Windows not to show its critical-error
 * message boxes and to return those errors to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace DorvaVan
{
    public static class CCRErrorMode
    {
        [Flags]
        public enum ErrorModes : uint
        {
            SYSTEM_DEFAULT = 0x0,
            SEM_FAILCRITICALERRORS = 0x0001,
            SEM_NOALIGNMENTFAULTEXCEPT = 0x0004,
            SEM_NOGPFAULTERRORBOX = 0x0002,
            SEM_NOOPENFILEERRORBOX = 0x8000
}

[DllImport("kernel32.dll")]
        static extern ErrorModes SetErrorMode(ErrorModes uMode);

        [DllImport("kernel32.dll")]
        static extern ErrorModes GetErrorMode();

        public static void SetError()
        {
            // This replaces the whole process error mode with this one flag, and the previous mode
            // that the call returns is dropped.
            SetErrorMode(ErrorModes.SEM_FAILCRITICALERRORS);
        }
    }
}

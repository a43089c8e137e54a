using System;
using System.Runtime.InteropServices;

namespace ScreenCamera
{
    /// <summary>
    /// Tells whether the launcher that starts this UI is running: the launcher holds a named
    /// file mapping for as long as it runs.
    /// </summary>
    class SharedMem : IDisposable
    {
        const uint FILE_MAP_READ = 0x0004;

        [DllImport("kernel32")]
        static extern IntPtr OpenFileMapping(uint dwDesiredAccess, bool bInheritHandle, string lpName);
        [DllImport("kernel32")]
        static extern bool CloseHandle(IntPtr hObject);

        IntPtr hMapping = IntPtr.Zero;

        public bool IsProxyRunning(string name)
        {
            Dispose();
            hMapping = OpenFileMapping(FILE_MAP_READ, false, name);
            return hMapping != IntPtr.Zero;
        }

        public void Dispose()
        {
            if (hMapping != IntPtr.Zero) CloseHandle(hMapping);
            hMapping = IntPtr.Zero;
        }
    }
}

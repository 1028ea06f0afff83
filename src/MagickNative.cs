using System;
using System.IO;
using System.Runtime.InteropServices;

namespace dotPicDraw
{
    /// <summary>
    /// Under Mono on Linux, Magick.NET's native library carries a GLib of its own, which clashes
    /// with the system GLib that libgdiplus has loaded and aborts the process. Loading the library
    /// first with RTLD_DEEPBIND keeps its GLib to itself; Magick.NET then finds it already loaded.
    /// Nothing is done on Windows.
    /// </summary>
    internal static class MagickNative
    {
        private const int RTLD_NOW = 2;
        private const int RTLD_DEEPBIND = 8;

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string fileName, int flags);

        public static void Load()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                return;
            }
            // Only the library of this machine's architecture loads; the other one is refused.
            foreach (string name in new[] { "libMagick.Native-Q8-x64.dll.so", "libMagick.Native-Q8-arm64.dll.so" })
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
                if (File.Exists(path))
                {
                    dlopen(path, RTLD_NOW | RTLD_DEEPBIND);
                }
            }
        }
    }
}

/*
 * Static entry point whose Initialize forwards straight to the interop layer.
 */
using System.Runtime;

namespace Ralnomex
{
    public class QtWebEngine
    {
        public static void Initialize()
        {
            QtWebEngineInterop.Initialize();
        }
    }
}

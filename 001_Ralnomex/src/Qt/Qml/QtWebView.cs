/*
 * Exposes a static call that forwards web view initialization to native interop.
 */
using Ralnomex.Internal.Qml;

namespace Ralnomex.Qt.Qml
{
    public class QtWebView
    {
        public static void Initialize()
        {
            QtWebViewInterop.Initialize();
        }
    }
}

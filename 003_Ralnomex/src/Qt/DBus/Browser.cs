/*
 * Proxy for a browser D-Bus service at path "/", where each method sends one call and the URL goes
 * as a single-element list argument.
 */
using System.Collections.Generic;

namespace Ralnomex.Qt.DBus
{
    public class Browser: QDBusInterface
    {
        public Browser()
            : base("org.sailfishos.browser", "/", "org.sailfishos.browser")
        {
        }

        public void ActivateNewTabView()
            => Call("activateNewTabView");

        public void OpenUrl(string url)
            => Call("openUrl", new List<string>() { url });
    }
}

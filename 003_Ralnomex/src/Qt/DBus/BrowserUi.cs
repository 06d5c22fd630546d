/*
 * Follows the same pattern as the browser proxy but targets the UI service at "/ui" and adds
 * openSettings; each method sends one D-Bus call and returns nothing.
 */
using System.Collections.Generic;

namespace Ralnomex.Qt.DBus
{
    public class BrowserUi: QDBusInterface
    {
        public BrowserUi()
            : base("org.sailfishos.browser.ui", "/ui", "org.sailfishos.browser.ui")
        {
        }

        public void ActivateNewTabView()
            => Call("activateNewTabView");

        public void OpenSettings()
            => Call("openSettings");

        public void OpenUrl(string url)
            => Call("openUrl", new List<string>() { url });
    }
}

/*
 * Calls methods on the D-Bus service org.sailfishos.browser.ui at object path "/ui" to open a new
 * tab view, the settings or a URL.
 */
using System;
using System.Collections.Generic;
using Ralnomex.Qt.DBus;

// ReSharper disable InconsistentNaming
// ReSharper disable IdentifierTypo
namespace Ralnomex.Silica.DBus
{
    public class BrowserUi : QDBusInterface
    {
        public BrowserUi() : base("org.sailfishos.browser.ui", "/ui", "org.sailfishos.browser.ui", null)
        { }

        public void ActivateNewTabView()
        {
            // Array.Empty sends the call with no arguments.
            Call("activateNewTabView", Array.Empty<object>());
        }

        public void OpenSettings()
        {
            Call("openSettings", Array.Empty<object>());
        }

        public void OpenUrl(string url)
        {
            // As in Browser.OpenUrl, the URL goes as a one-element string list.
            Call("openUrl", new object[] { new List<string> { url } });
        }
    }
}

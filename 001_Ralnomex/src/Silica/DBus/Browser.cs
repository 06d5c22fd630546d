/*
 * Calls methods on the D-Bus service org.sailfishos.browser at object path "/" through
 * QDBusInterface.
 */
using System;
using System.Collections.Generic;
using Ralnomex.Qt.DBus;

// ReSharper disable InconsistentNaming
// ReSharper disable IdentifierTypo
namespace Ralnomex.Silica.DBus
{
    public class Browser : QDBusInterface
    {
        public Browser() : base("org.sailfishos.browser", "/", "org.sailfishos.browser", null)
        { }

        public void ActivateNewTabView()
        {
            Call("activateNewTabView", Array.Empty<object>());
        }

        public void OpenUrl(string url)
        {
            // The URL is sent wrapped in a one-element string list, not as a bare string.
            Call("openUrl", new object[] { new List<string> { url } });
        }
    }
}

namespace Ralnomex.Silica.DBus {
    using System.Collections.Generic;
    using Ralnomex.Qt.DBus;
    
    
    /// <summary>
    /// BrowserUi
    /// </summary>
    public class BrowserUi : QDBusInterface {
        
        /// <summary>Construct a QBrowserUi.</summary>
        public BrowserUi() : 
                base("org.sailfishos.browser.ui", "/ui", "org.sailfishos.browser.ui", null) {
        }
        
        /// <summary>Calls through QDBus: ActivateNewTabView.</summary>
        /// <exception cref="Ralnomex.Qt.DBus.QDBusException">Thrown when calling DBus fails.</exception>
        public void ActivateNewTabView() {
            this.Call("activateNewTabView");
        }
        
        /// <summary>Calls through QDBus: OpenSettings.</summary>
        /// <exception cref="Ralnomex.Qt.DBus.QDBusException">Thrown when calling DBus fails.</exception>
        public void OpenSettings() {
            this.Call("openSettings");
        }
        
        /// <summary>Calls through QDBus: OpenUrl.</summary>
        /// <exception cref="Ralnomex.Qt.DBus.QDBusException">Thrown when calling DBus fails.</exception>
        public void OpenUrl(string url) {
            this.Call("openUrl", new List<object> {url});
        }
    }
}

namespace Ralnomex.Silica.DBus {
    using System.Collections.Generic;
    using Ralnomex.Qt.DBus;
    
    
    /// <summary>
    /// Browser
    /// </summary>
    public class Browser : QDBusInterface {
        
        /// <summary>Construct a QBrowser.</summary>
        public Browser() : 
                base("org.sailfishos.browser", "/", "org.sailfishos.browser", null) {
        }
        
        /// <summary>Calls through QDBus: ActivateNewTabView.</summary>
        /// <exception cref="Ralnomex.Qt.DBus.QDBusException">Thrown when calling DBus fails.</exception>
        public void ActivateNewTabView() {
            this.Call("activateNewTabView");
        }
        
        /// <summary>Calls through QDBus: OpenUrl.</summary>
        /// <exception cref="Ralnomex.Qt.DBus.QDBusException">Thrown when calling DBus fails.</exception>
        public void OpenUrl(string url) {
            this.Call("openUrl", new List<object> {url});
        }
    }
}

using Ralnomex.Internal;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Static-only access to the process-wide default locale held by the native side.
    /// </summary>
    public class QLocale
    {
        /// <summary>
        /// Set the default application locale. It is called with the locale
        /// name which consists of the ISO 639 language code followed by an underscore and
        /// the ISO 3166 country code, e.g. "pt_BR".
        /// The language and country codes can also be separated by a hyphen instead of an underscore,
        /// for example "pt-BR" (however the standardized locale name uses underscore).
        /// </summary>
        /// <param name="name">Locale name</param>
        /// <returns>Previous default if given a standard locale name, otherwise empty if first
        /// called or invalid</returns>
        public static string SetDefault(string name)
        {
            // Returns the previous default. The result is empty on the first call or when the name
            // is invalid, so an empty string does not mean there was no previous default.
            return Utilities.ContainerToString(QLocaleInterop.SetDefaultName(name));
        }
    }
}

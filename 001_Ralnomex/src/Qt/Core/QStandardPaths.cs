/*
 * Static wrappers around the native standard-paths lookup. Each call passes a StandardLocation as
 * an int and turns the native reply into a managed string or string array.
 */
using System;
using System.Linq;

using Ralnomex.Internal;
using Ralnomex.Internal.Qml;

namespace Ralnomex.Qt.Core
{
    public static class QStandardPaths
    {
        [Flags]
        public enum LocateOptions
        {
            LocateFile,
            LocateDirectory
        }

        /// <summary>
        /// The members are numbered explicitly past CacheLocation, and native code relies on these
        /// numbers. AppLocalDataLocation = 9 has the same value as the implicit 9 of DataLocation,
        /// so the two names are one value and compare equal.
        /// </summary>
        public enum StandardLocation
        {
            DesktopLocation,
            DocumentsLocation,
            FontsLocation,
            ApplicationsLocation,
            MusicLocation,
            MoviesLocation,
            PicturesLocation,
            TempLocation,
            HomeLocation,
            DataLocation,
            CacheLocation,
            GenericCacheLocation = 15,
            GenericDataLocation = 11,
            RuntimeLocation = 12,
            ConfigLocation = 13,
            DownloadLocation = 14,
            GenericConfigLocation = 16,
            AppDataLocation = 17,
            AppLocalDataLocation = 9,
            AppConfigLocation = 18
        }

        public static string DisplayName(StandardLocation type)
        {
            return Utilities.ContainerToString(QStandardPathsInterop.DisplayName((int)type));
        }

        public static string WritableLocation(StandardLocation type)
        {
            return Utilities.ContainerToString(QStandardPathsInterop.WritableLocation((int)type));
        }

        public static string[] StandardLocations(StandardLocation type)
        {
            // The native list is disposed once it has been copied, and non-string entries are
            // dropped.
            using (var list = new NetVariantList(QStandardPathsInterop.StandardLocations((int)type)))
            {
                return list.ToObjects().OfType<string>().ToArray();
            }
        }
    }
}

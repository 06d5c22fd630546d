/*
 * Wraps the native font database. Its static methods register application fonts from a file, a
 * byte array or an embedded assembly resource, and return the id the native side assigns, which
 * RemoveApplicationFont later accepts.
 */
namespace Ralnomex.Qt.Gui
{
    using Ralnomex.Internal.Types;
    using System;
    using System.IO;
    using System.Reflection;

    public class QFontDatabase : NetQTObject
    {
        internal QFontDatabase(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer)
        {
        }

        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            QFontDatabaseInterop.Destructor(ptr);
        }

        public static int AddApplicationFont(string fileName)
        {
            return QFontDatabaseInterop.AddApplicationFont(fileName);
        }

        public static int AddApplicationFontFromData(byte[] fontData)
        {
            // The array length is passed alongside the data; a null array throws
            // NullReferenceException here.
            return QFontDatabaseInterop.AddApplicationFontFromData(fontData, fontData.Length);
        }

        public static bool RemoveAllApplicationFonts()
        {
            // Any nonzero native result counts as success, here and in RemoveApplicationFont.
            return QFontDatabaseInterop.RemoveAllApplicationFonts() != 0;
        }

        public static bool RemoveApplicationFont(int id)
        {
            return QFontDatabaseInterop.RemoveApplicationFont(id) != 0;
        }

        public QFontDatabase() : base(QFontDatabaseInterop.Constructor(), true)
        {
        }

        public static int AddApplicationFontFromResources(Assembly assembly, string name)
        {
            // GetManifestResourceStream returns null when no resource has this name, which makes
            // the method return -1.
            Stream stream = assembly.GetManifestResourceStream(name);
            if (stream != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // The whole resource is copied into memory first so it can be passed on as one
                    // byte array.
                    stream.CopyTo(ms);
                    return AddApplicationFontFromData(ms.ToArray());
                }
            }
            else
            {
                return -1;
            }
        }
    }
}

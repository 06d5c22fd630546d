using Ralnomex.Internal;
using System.Reflection;

namespace Ralnomex.Qt.Gui
{

	/// <summary>
	/// Provides information about the fonts available in the underlying window system.
	/// </summary>
	/// <remarks>
	/// QFontDatabase is a support class used with QFont.
	/// See the enum QFont::StyleStrategy for information about how to choose the preferred strategy
	/// for selecting or rejecting fonts based on their type.
	/// <para>Qt supports using outline or bitmap fonts as well as scalable fonts whereas window systems make different types available. You can turn off support for individual types with QGuiApplication::setFontDatabaseFlags().</para>
	/// </remarks>
	public class QFontDatabase : BaseDisposable
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="QFontDatabase" /> class.
		/// </summary>
		public QFontDatabase()
            : base(QFontDatabaseInterop.Create(), true)
        {
        }

        /// <summary>
        /// Destroys the native font database object when this wrapper owns it.
        /// </summary>
        protected override void DisposeUnmanaged(System.IntPtr ptr)
        {
			QFontDatabaseInterop.Destroy(ptr);
        }
        /// <summary>
        /// Returns the native font id, or -1 when the native call fails, as in
        /// AddApplicationFontFromData.
        /// </summary>
        public static int AddApplicationFont(string fileName)
		{
			return QFontDatabaseInterop.AddApplicationFont(fileName);
		}
		/// <summary>
		/// Adds the fonts stored in fontData to the application font database.
		/// </summary>
		/// <remarks>
		/// The font family name can be queried using applicationFontFamilies() with the handle returned by this function.
        /// <para>The format is auto-detected. See applicationFontFamilies() for a list of registered font families.</para>
		/// <para>Returns an ID that can be used with applicationFontFamilies() and removeApplicationFont() or -1 if adding the font failed.</para>
		/// <para>This function unconditionally adds the font to the application font database, regardless of whether or not the font data is valid. To ensure that fonts will be successfully added to the database, wrap the memory passed to the function in a memory-based QBuffer and pass it to addApplicationFont() instead. That function will check if the memory contains a valid font before adding it to the database.</para>
		/// <para>Note: Qt currently does not support changing the addition or removal of application fonts after the event dispatch loop has started, and therefore this function should only be called before the QApplication object is created.</para>
		/// </remarks>
		/// <param name="fontData">The font data.</param>
		/// <returns>System.Int32.</returns>
		public static int AddApplicationFontFromData(byte[] fontData)
		{
			// Throws NullReferenceException when fontData is null, because Length is read before
			// the native call.
			return QFontDatabaseInterop.AddApplicationFontFromData(fontData, fontData.Length);
		}

		public static int AddApplicationFontFromResources(Assembly assembly, string name)
		{
			// GetManifestResourceStream returns null for an unknown name; that case returns -1,
			// the same as a failed add.
			var strm = assembly.GetManifestResourceStream(name);
            if(strm != null) {
				// The whole resource is copied into memory because the native call needs a byte
				// array and its length.
				using (var ms = new System.IO.MemoryStream()) {
					strm.CopyTo(ms);
					return AddApplicationFontFromData(ms.ToArray());
				}
			}
			return -1;
		}
    }
}

using Ralnomex.Internal;

namespace Ralnomex.Qt.Gui
{
    /// <summary>
    /// Never owns its handle, so disposing releases nothing; the clipboard object belongs to the
    /// native application.
    /// </summary>
    public class QClipboard : BaseDisposable
    {
        internal QClipboard(System.IntPtr handle)
            : base(handle, false)
        {
        }

        protected override void DisposeUnmanaged(System.IntPtr ptr)
        {
        }
        public enum Mode
        {
            /// <summary>
            /// The numeric values are passed as ints and must stay in the native order: Clipboard
            /// 0, Selection 1, FindBuffer 2.
            /// </summary>
            Clipboard, //< The system clipboard is used for data transfer. This is the default mode. For example, when copying text between applications this mode should be used.
            Selection, //< indicates that data should be stored and retrieved from the global mouse selection. Support for Selection is provided only on systems with a global mouse selection (e.g. X11).
            FindBuffer //< indicates that data should be stored and retrieved from the Find buffer. This mode is used for holding search strings on macOS.
        }

        public string GetText(Mode mode = Mode.Clipboard)
        {
            return Utilities.ContainerToString(QClipboardInterop.GetText(Handle, (int)mode));
        }
        public void SetText(string text, Mode mode = Mode.Clipboard)
        {
            QClipboardInterop.SetText(Handle, text, (int)mode);
        }

        /// <summary>
        /// Always uses the Clipboard mode; call GetText or SetText to reach the Selection or
        /// FindBuffer modes.
        /// </summary>
        public string Text { get { return GetText(); } set { SetText(value); } }
    }
}

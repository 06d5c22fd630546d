/*
 * Wraps a native clipboard handle so that managed code can read and write text in one of three
 * clipboard modes. Each call passes the mode to the interop layer as its integer position in Mode.
 */
namespace Ralnomex.Qt.Gui
{
    using Ralnomex.Internal.Types;
    using Internal;
    using System;

    public class QClipboard : NetQTObject
    {
        /// <summary>
        /// Values are sent as their ordinal, from 0 for Clipboard to 2 for FindBuffer, so the
        /// member order must stay as it is.
        /// </summary>
        public enum Mode
        {
            Clipboard,
            Selection,
            FindBuffer
        }

        public string GetText(Mode mode = Mode.Clipboard)
        {
            return Utilities.ContainerToString(QClipboardInterop.GetText(this.Container, (int)mode));
        }

        public void SetText(string text, Mode mode = Mode.Clipboard)
        {
            QClipboardInterop.SetText(this.Container, text, (int)mode);
        }

        public string Text
        {
            get
            {
                return GetText(Mode.Clipboard);
            }
            set
            {
                SetText(value, Mode.Clipboard);
            }
        }

        internal QClipboard(IntPtr container, bool ownsContainer = true) : base(container, ownsContainer)
        {
        }

        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            // Do not need to free static / singleton objects
        }
    }
}

/*
 * Wraps a GUI-type application object. The public constructors pass AppType.Gui to the base class,
 * and each member forwards to the shared application interop with this handle.
 */
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Qml;
using System;

namespace Ralnomex.Qt.Gui
{
    public class QGuiApplication : QCoreApplication
    {
        public QGuiApplication()
            : this(null, 0)
        {
        }
        public QGuiApplication(string[] args, int flags = 0)
            : base((int)AppType.Gui, args, flags)
        {
        }
        internal QGuiApplication(IntPtr existingApp)
            : base(existingApp)
        {
        }

        public bool Load(string path = null)
        {
            return QCoreApplicationInterop.Load(Handle, path);

        }

        public bool Raise()
        {
            return QCoreApplicationInterop.Raise(Handle);
        }

        public QQmlEngine Engine
        {
            get
            {
                // A zero pointer yields null; otherwise a non-owning wrapper is returned, so
                // disposing it leaves the engine alive, and each read builds a new wrapper.
                var p = QCoreApplicationInterop.GetEngineContainer(Handle);
                if (p != IntPtr.Zero)
                {
                    return new QQmlEngine(p, false);
                }
                return null;
            }
        }

        public void SetWindowIcon(string pngFilePath)
        {
            QCoreApplicationInterop.SetWindowIcon(Handle, pngFilePath);
        }
    }
}

/*
 * Managed front end for the native GUI application. Instance members act on this object's
 * container, while static members such as Exit, PrimaryScreen or Clipboard call the interop layer
 * without one. Getters that return Qt objects wrap native pointers through CreateQObject with
 * ownership false, whereas WindowIcon and Clipboard create owning wrappers. MainWindow ties these
 * together by looking for a window first among the QML application engine's root objects and then
 * under the application's root item.
 */
namespace Ralnomex.Qt.Gui
{
    using Ralnomex;
    using Ralnomex.Internal;
    using Ralnomex.Qt.Core;
    using Ralnomex.Qt.Qml;
    using Ralnomex.Qt.Quick;
    using System;
    using System.Linq;

    public class QGuiApplication : QCoreApplication
    {
        /// <summary>
        /// Chains to the public constructor with null arguments and flags 0, which in turn passes
        /// type 1 to the protected constructor.
        /// </summary>
        public QGuiApplication() : this((string[])null, 0)
        {
        }

        public QGuiApplication(string[] args, int flags = 0) : this(1, args, flags)
        {
        }

        /// <summary>
        /// Lets subclasses choose the type value handed to QCoreApplication; the public
        /// constructors always pass 1.
        /// </summary>
        protected QGuiApplication(int type, string[] args, int flags = 0) : base(type, args, flags)
        {
        }

        internal QGuiApplication(IntPtr existingApp) : base(existingApp)
        {
        }

        /// <summary>
        /// A null path is passed through to the native side unchanged, and the result is true only
        /// when the native call returns exactly 1.
        /// </summary>
        public virtual bool Load(string path = null)
        {
            return QGuiApplicationInterop.Load(Container, path) == 1;
        }

        public bool Raise()
        {
            return QGuiApplicationInterop.Raise(Container) == 1;
        }

        public virtual int Exec()
        {
            return QGuiApplicationInterop.Exec();
        }

        public static void Exit(int returnCode = 0)
        {
            QGuiApplicationInterop.Exit(returnCode);
        }

        public static void Quit()
        {
            // Same as Exit(0).
            Exit();
        }

        public QQmlEngine Engine
        {
            get
            {
                return CreateQObject<QQmlEngine>(QGuiApplicationInterop.GetEngineContainer(Container), false);
            }
        }

        public QQuickItem RootObject
        {
            get
            {
                return CreateQObject<QQuickItem>(QGuiApplicationInterop.GetRootObject(Container), false);
            }
        }

        public string ApplicationDisplayName
        {
            get
            {
                return Utilities.ContainerToString(QGuiApplicationInterop.ApplicationDisplayName(Container));
            }
            set
            {
                QGuiApplicationInterop.SetApplicationDisplayName(Container, value);
            }
        }

        public QIcon WindowIcon
        {
            get
            {
                // Each read makes a new owning QIcon wrapper; setting null throws
                // NullReferenceException because value.Container is read directly.
                return new QIcon(QGuiApplicationInterop.WindowIcon(Container), true);
            }
            set
            {
                QGuiApplicationInterop.SetWindowIcon(Container, value.Container);
            }
        }

        /// <summary>
        /// Because ApplicationSuspended is 0, HasFlag(ApplicationSuspended) returns true for every
        /// value, so test for it with == instead.
        /// </summary>
        [Flags]
        public enum ApplicationStates
        {
            ApplicationSuspended = 0x0,
            ApplicationHidden = 0x0001,
            ApplicationInactive = 0x0002,
            ApplicationActive = 0x0004
        }

        public ApplicationStates ApplicationState
        {
            get
            {
                return (ApplicationStates)QGuiApplicationInterop.ApplicationState(Container);
            }
        }

        public bool QuitOnLastWindowClosed
        {
            get
            {
                return QGuiApplicationInterop.QuitOnLastWindowClosed(Container) == 1;
            }
            set
            {
                // Booleans cross the boundary as a byte, 1 for true and 0 for false, and the
                // getter treats only 1 as true.
                QGuiApplicationInterop.SetQuitOnLastWindowClosed(Container, (byte)(value ? 1 : 0));
            }
        }

        public Qt.LayoutDirection LayoutDirection
        {
            get
            {
                return (Qt.LayoutDirection)QGuiApplicationInterop.LayoutDirection(Container);
            }
            set
            {
                QGuiApplicationInterop.SetLayoutDirection(Container, (int)value);
            }
        }

        public string PlatformName
        {
            get
            {
                return Utilities.ContainerToString(QGuiApplicationInterop.PlatformName(Container));
            }
        }

        public float DevicePixelRatio
        {
            get
            {
                return QGuiApplicationInterop.DevicePixelRatio(Container);
            }
        }

        public QObject FocusObject
        {
            get
            {
                return CreateQObject<QObject>(QGuiApplicationInterop.FocusObject(Container), false);
            }
        }

        public static QScreen PrimaryScreen
        {
            get
            {
                return CreateQObject<QScreen>(QGuiApplicationInterop.PrimaryScreen(), false); 
            }
        }

        public static QWindow FocusWindow
        {
            get
            {
                return CreateQObject<QWindow>(QGuiApplicationInterop.FocusWindow(), false);
            }
        }

        public static QClipboard Clipboard
        {
            get
            {
                // A new wrapper is made on every read. It owns its container, yet
                // QClipboard.DisposeUnmanaged frees nothing, so disposing it leaves the native
                // clipboard in place.
                return new QClipboard(QGuiApplicationInterop.Clipboard(), true);
            }
        }

        public static bool IsLeftToRight => QGuiApplicationInterop.IsLeftToRight() == 1;

        public static bool IsRightToLeft => QGuiApplicationInterop.IsRightToLeft() == 1;

        public static bool DesktopSettingsAware
        {
            get
            {
                return QGuiApplicationInterop.DesktopSettingsAware() == 1;
            }
            set
            {
                QGuiApplicationInterop.SetDesktopSettingsAware((byte)(value ? 1 : 0));
            }
        }

        /// <summary>
        /// Returns the first window it finds, or null. It tries the QML application engine's first
        /// root object if that is a QQuickWindow, then that object's Window if it is a QQuickItem,
        /// and last the Window of this application's RootObject.
        /// </summary>
        public static QQuickWindow MainWindow
        {
            get
            {
                QQuickWindow root = null;

                if (root == null)
                {
                    // The cast yields null when QQmlEngine.Instance is not a
                    // QQmlApplicationEngine, and this whole step is then skipped.
                    QQmlApplicationEngine qmlEngine = QQmlEngine.Instance as QQmlApplicationEngine;
                    if (qmlEngine != null)
                    {
                        // FirstOrDefault gives null when the engine has no root objects, and both
                        // casts below then fail.
                        QObject rootObject = qmlEngine.RootObjects().FirstOrDefault();
                        QQuickWindow rootWindow = rootObject as QQuickWindow;
                        if (rootWindow != null)
                        {
                            root = rootWindow;
                        }
                        else
                        {
                            QQuickItem rootQuickItem = rootObject as QQuickItem;
                            if (rootQuickItem != null)
                            {
                                root = rootQuickItem.Window;
                            }
                        }
                    }
                }

                if (root == null)
                {
                    QGuiApplication guiApplication = QCoreApplication.Instance as QGuiApplication;
                    if (guiApplication != null)
                    {
                        // RootObject may be null, in which case ?. leaves root null and the
                        // property returns null.
                        root = guiApplication.RootObject?.Window;
                    }
                }

                return root;
            }
        }
    }
}

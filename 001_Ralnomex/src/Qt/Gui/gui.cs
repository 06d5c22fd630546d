/*
 * Wraps native Qt GUI objects (pixmaps, screens, surface formats, touch events with their touch
 * points, and windows) as .NET classes. Their members pass through to interop calls on the stored
 * Container handle. Native integers are cast directly to enums, native booleans count as true only
 * when they are 1, and strings are converted by Utilities.ContainerToString. Pixmaps from
 * FromImage, the default surface format, window icons and touch-point positions are wrapped as
 * owning their handles. A window's Screen is wrapped without ownership. GrabWindow and
 * QWindow.Screen turn a zero pointer into null.
 */
using Ralnomex.Interop;
using System;
using System.Drawing;
using System.Linq;
using Ralnomex.Qt.Core;
using static Ralnomex.Qt.Gui.QWindow;

namespace Ralnomex.Qt.Gui
{
    /// <see href="https://doc.qt.io/qt-6/qpixmap.html" />
    public class QPixmap : Ralnomex.Internal.Types.NetQTObject
    {
        /// <summary>
        /// Wrap an existing QPixmap
        /// </summary>
        internal QPixmap(nint existing, bool ownsContainer = true) : base(existing, ownsContainer) { }
        /// <summary>
        /// Default construction gives an empty pixmap; FromData starts from one and fills it.
        /// </summary>
        public QPixmap() : base(QPixmapInterop.Constructor()) { }
        /// <summary>
        /// Size is split into its Width and Height for the width/height overload.
        /// </summary>
        public QPixmap(Size size) : this(size.Width, size.Height) { }
        public QPixmap(int width, int height) : base(QPixmapInterop.ConstructorSize(width, height)) { }
        /// <summary>
        /// A null format is passed through to the native constructor unchanged.
        /// </summary>
        public QPixmap(string fileName, string? format = null) : base(QPixmapInterop.ConstructorFile(fileName, format)) { }
        /// <summary>
        /// The image's Container goes to the native conversion, and the resulting pixmap is wrapped
        /// as owning its handle. flags defaults to AutoColor and is sent as its integer value.
        /// </summary>
        public static QPixmap FromImage(QImage image, Qt.ImageConversionFlags flags = Qt.ImageConversionFlags.AutoColor) => new QPixmap(QPixmapInterop.FromImage(image.Container, (int)flags));
        protected override void DisposeUnmanaged(nint ptr) => QPixmapInterop.Destructor(ptr);
        public bool IsNull => QPixmapInterop.IsNull(Container) == 1;
        public int Width => QPixmapInterop.Width(Container);
        public int Height => QPixmapInterop.Height(Container);
        /// <summary>
        /// The array and its Length are both passed, so the native side reads exactly
        /// imageData.Length bytes. A null array throws NullReferenceException before the native
        /// call.
        /// </summary>
        public bool LoadFromData(byte[] imageData, string? format = null, Qt.ImageConversionFlags flags = Qt.ImageConversionFlags.AutoColor) => QPixmapInterop.LoadFromData(Container, imageData, imageData.Length, format, (int)flags) == 1;
        /// <summary>
        /// Returns the pixmap whether or not the data loaded, because LoadFromData's result is not
        /// checked here. IsNull on the result shows whether anything was decoded.
        /// </summary>
        public static QPixmap FromData(byte[] imageData, string? format = null, Qt.ImageConversionFlags flags = Qt.ImageConversionFlags.AutoColor)
        {
            var ret = new QPixmap();
            ret.LoadFromData(imageData, format, flags);
            return ret;
        }
    }

    /// <see href="https://doc.qt.io/qt-6/qscreen.html" />
    public class QScreen : QObject
    {
        /// <summary>
        /// Wrap an existing QScreen
        /// </summary>
        internal QScreen(nint container, bool ownsContainer = true) : base(container, ownsContainer) { }

        public int Depth => QScreenInterop.Depth(Container);

        public float DevicePixelRatio => QScreenInterop.DevicePixelRatio(Container);

        public float LogicalDotsPerInch => QScreenInterop.LogicalDotsPerInch(Container);

        public float LogicalDotsPerInchX => QScreenInterop.LogicalDotsPerInchX(Container);

        public float LogicalDotsPerInchY => QScreenInterop.LogicalDotsPerInchY(Container);

        public string Name => Ralnomex.Internal.Utilities.ContainerToString(QScreenInterop.Name(Container));

        /// <summary>
        /// Orientation values are cast straight from native integers into Qt.ScreenOrientations.
        /// </summary>
        public Qt.ScreenOrientations NativeOrientation => (Qt.ScreenOrientations)QScreenInterop.NativeOrientation(Container);

        public Qt.ScreenOrientations Orientation => (Qt.ScreenOrientations)QScreenInterop.Orientation(Container);

        public float PhysicalDotsPerInch => QScreenInterop.PhysicalDotsPerInch(Container);

        public float PhysicalDotsPerInchX => QScreenInterop.PhysicalDotsPerInchX(Container);

        public float PhysicalDotsPerInchY => QScreenInterop.PhysicalDotsPerInchY(Container);

        public Qt.ScreenOrientations PrimaryOrientation => (Qt.ScreenOrientations)QScreenInterop.PrimaryOrientation(Container);

        public int RefreshRate => QScreenInterop.RefreshRate(Container);

        /// <summary>
        /// With the defaults (window id 0, width and height of -1), Qt grabs the whole screen
        /// starting at x, y. A zero pointer from the native grab becomes null instead of an empty
        /// image.
        /// </summary>
        public QImage? GrabWindow(long wId = 0, int x = 0, int y = 0, int width = -1, int height = -1)
        {
            var result = QScreenInterop.GrabWindow(Container, wId, x, y, width, height);
            if (result == IntPtr.Zero) return null;
            return new QImage(result);
        }
    }

    // ---------- NetQTObject ----------
    /// <see href="https://doc.qt.io/qt-6/qsurfaceformat.html" />
    public class QSurfaceFormat : Ralnomex.Internal.Types.NetQTObject
    {
        /// <summary>
        /// options is sent as its integer flags value; for example, DebugContext |
        /// ResetNotification is 0x000A.
        /// </summary>
        public QSurfaceFormat(FormatOptions options) : base(QSurfaceFormatInterop.Constructor((int)options)) { }
        public QSurfaceFormat() : base(QSurfaceFormatInterop.Constructor()) { }
        /// <summary>
        /// Wrap an existing QSurfaceFormat
        /// </summary>
        internal QSurfaceFormat(nint container, bool ownsContainer = true) : base(container, ownsContainer) { }
        protected override void DisposeUnmanaged(nint ptr) => QSurfaceFormatInterop.Destructor(ptr);

        /// <summary>
        /// The value is forwarded in both directions with no range check here.
        /// </summary>
        public int Samples
        {
            get => QSurfaceFormatInterop.Samples(Container);
            set { QSurfaceFormatInterop.SetSamples(Container, value); }
        }

        /// <summary>
        /// Both numbers are read through out parameters in one native call and returned as a tuple.
        /// For example, after SetVersion(3, 3) this gives (3, 3).
        /// </summary>
        public (int major, int minor) Version()
        {
            QSurfaceFormatInterop.GetVersion(Container, out var major, out var minor);
            return (major, minor);
        }

        public void SetVersion(int major, int minor)
        {
            QSurfaceFormatInterop.SetVersion(Container, major, minor);
         }

        public static QSurfaceFormat DefaultFormat
        {
            // Each read creates a new wrapper that owns the handle the interop call returns.
            get => new QSurfaceFormat(QSurfaceFormatInterop.DefaultFormat());

            // Assigning null sends a zero pointer to the native setter.
            set { QSurfaceFormatInterop.SetDefaultFormat(value != null ? value.Container : IntPtr.Zero); }
        }

        // enum 'ColorSpace',
        public enum ColorSpaceEnum
        {
            DefaultColorSpace,
            // a colorspace depending on the window system
            sRGBColorSpace
            // the standard RGB color space
        }

        /// <summary>
        /// Options,
        /// </summary>
        [Flags]
        public enum FormatOptions
        {
            StereoBuffers = 0x0001,
            DebugContext = 0x0002,
            DeprecatedFunctions = 0x0004,
            /// <summary>
            /// request that reset notification behavior is supported in the OpenGL context. This makes it possible to recover from graphics resets.
            /// </summary>
            ResetNotification = 0x0008
        }

        // enum 'OpenGLContextProfile',
        public enum OpenGLContextProfileEnum
        {
            NoProfile,
            CoreProfile,
            CompatibilityProfile
        }

        // enum 'RenderableType',
        public enum RenderableTypeEnum
        {
            /// <summary>
            /// The values are 0, 1, 2 and then 4 for OpenVG, so a native value of 3 would cast to
            /// an unnamed member.
            /// </summary>
            DefaultRenderableType,
            OpenGL,
            OpenGLES,
            OpenVG = 4
        }

        // enum 'SwapBehavior',
        public enum SwapBehaviorEnum
        {
            /// <summary>
            /// Implicit values run 0 to 3 in declaration order.
            /// </summary>
            DefaultSwapBehavior,
            SingleBuffer,
            DoubleBuffer,
            TripleBuffer
        }
    }

    // ---------- QInputEvent ----------
    /// <see href="https://doc.qt.io/qt-6/qtouchevent.html" />
    public class QTouchEvent : Ralnomex.Qt.Core.QInputEvent
    {
        /// <summary>
        /// Wrap an existing QTouchEvent
        /// </summary>
        internal QTouchEvent(nint existing, bool ownsContainer = true) : base(existing, ownsContainer) { }

        /// <summary>
        /// Each read asks the native event again and builds a new wrapper; nothing is cached.
        /// </summary>
        public QObject Target => QObject.CreateQObject<QObject>(QTouchEventInterop.Target(Container), false);
        public QWindow Window => QObject.CreateQObject<QWindow>(QTouchEventInterop.Window(Container), false);

        /// <summary>
        /// Converts the entries of the native list to objects and keeps only those that are
        /// TouchPoint; entries of any other type are dropped. An empty list gives an empty array.
        /// </summary>
        public TouchPoint[] TouchPoints()
        {
            // The list is wrapped with ownership and disposed when the method returns, after the
            // conversion has finished.
            using var dict = new Ralnomex.Internal.Qml.NetVariantList(QTouchEventInterop.TouchPoints(Container), true);
            return dict.ToObjects().OfType<TouchPoint>().ToArray();
        }

        /// <see href="https://doc.qt.io/qt-6/qtouchevent-touchpoint.html" />
        public class TouchPoint : Ralnomex.Internal.Types.NetQTObject
        {
            /// <summary>
            /// Wrap an existing QTouchEvent.TouchPoint
            /// </summary>
            internal TouchPoint(nint existing, bool ownsContainer = true) : base(existing, ownsContainer) { }
            /// <summary>
            /// Touch points are freed through their own destructor entry in QTouchEventInterop.
            /// </summary>
            protected override void DisposeUnmanaged(nint container) => QTouchEventInterop.TouchPointDestructor(container);

            /// <summary>
            /// Cast from the native bit mask. A value of 3 means both Pen and Token are set.
            /// </summary>
            public InfoFlag Flags => (InfoFlag)QTouchEventInterop.TouchPointFlags(Container);
            public int Id => QTouchEventInterop.TouchPointId(Container);
            /// <summary>
            /// Each position getter creates a new QPointF that owns the returned native point, so
            /// repeated reads give separate objects.
            /// </summary>
            public QPointF LastNormalizedPos => new QPointF(QTouchEventInterop.TouchPointLastNormalizedPos(Container), true);
            public QPointF LastPos => new QPointF(QTouchEventInterop.TouchPointLastPos(Container), true);
            public QPointF LastScenePos => new QPointF(QTouchEventInterop.TouchPointLastScenePos(Container), true);
            public QPointF LastScreenPos => new QPointF(QTouchEventInterop.TouchPointLastScreenPos(Container), true);
            public QPointF NormalizedPos => new QPointF(QTouchEventInterop.TouchPointNormalizedPos(Container), true);
            public QPointF Pos => new QPointF(QTouchEventInterop.TouchPointPos(Container), true);
            public float Pressure => QTouchEventInterop.TouchPointPressure(Container);
            public QPointF ScenePos => new QPointF(QTouchEventInterop.TouchPointScenePos(Container), true);
            public QPointF ScreenPos => new QPointF(QTouchEventInterop.TouchPointScreenPos(Container), true);
            public QPointF StartNormalizedPos => new QPointF(QTouchEventInterop.TouchPointStartNormalizedPos(Container), true);
            public QPointF StartPos => new QPointF(QTouchEventInterop.TouchPointStartPos(Container), true);
            public QPointF StartScenePos => new QPointF(QTouchEventInterop.TouchPointStartScenePos(Container), true);
            public QPointF StartScreenPos => new QPointF(QTouchEventInterop.TouchPointStartScreenPos(Container), true);
            /// <summary>
            /// Cast directly from the native integer into Qt.TouchPointStates.
            /// </summary>
            public Qt.TouchPointStates State => (Qt.TouchPointStates)QTouchEventInterop.TouchPointState(Container);
        }

        /// <summary>
        /// Pen and Token each have their own bit, so HasFlag can tell them apart.
        /// </summary>
        [Flags]
        public enum InfoFlag
        {
            Pen = 0x0001, // it's a pen/stylus device
            Token = 0x0002 // it's a token
        }
    }

    // ---- QObject -----
    /// <see href="https://doc.qt.io/qt-6/qwindow.html" />
    public class QWindow : QObject
    {
        /// <summary>
        /// Wrap an existing QWindow
        /// </summary>
        internal QWindow(nint container, bool ownsContainer = true) : base(container, ownsContainer) { }

        /// <summary>
        /// A null screen is sent as a zero pointer, which leaves the choice of screen to the native
        /// constructor.
        /// </summary>
        public QWindow(QScreen? targetScreen = null) : this(QWindowInterop.ConstructorScreen(targetScreen != null ? targetScreen.Container : IntPtr.Zero)) { }
        /// <summary>
        /// parent's Container is read directly, so passing null throws NullReferenceException.
        /// </summary>
        public QWindow(QWindow parent) : this(QWindowInterop.ConstructorParent(parent.Container)) { }

        public bool IsActive => QWindowInterop.IsActive(Container) == 1;

        public Qt.ScreenOrientations ContentOrientation => (Qt.ScreenOrientations)QWindowInterop.ContentOrientation(Container);

        public Qt.WindowFlags Flags => (Qt.WindowFlags)QWindowInterop.Flags(Container);

        /// <summary>
        /// The platform window id as a 64-bit integer, the same type that QScreen.GrabWindow takes
        /// for wId.
        /// </summary>
        public long WinId => QWindowInterop.WinId(Container);

        /// <summary>
        /// Each geometry setter makes its own native call, so setting X and then Y moves the window
        /// in two separate steps.
        /// </summary>
        public int X
        {
            get => QWindowInterop.X(Container);
            set => QWindowInterop.SetX(Container, value);
        }

        public int Y
        {
            get => QWindowInterop.Y(Container);
            set => QWindowInterop.SetY(Container, value);
        }

        public int Width
        {
            get => QWindowInterop.Width(Container);
            set => QWindowInterop.SetWidth(Container, value);
        }

        public int Height
        {
            get => QWindowInterop.Height(Container);
            set => QWindowInterop.SetHeight(Container, value);
        }

        public int MinimumWidth
        {
            get => QWindowInterop.MinimumWidth(Container);
            set => QWindowInterop.SetMinimumWidth(Container, value);
        }

        public int MinimumHeight
        {
            get => QWindowInterop.MinimumHeight(Container);
            set => QWindowInterop.SetMinimumHeight(Container, value);
        }

        public int MaximumWidth
        {
            get => QWindowInterop.MaximumWidth(Container);
            set => QWindowInterop.SetMaximumWidth(Container, value);
        }

        public int MaximumHeight
        {
            get => QWindowInterop.MaximumHeight(Container);
            set => QWindowInterop.SetMaximumHeight(Container, value);
        }

        public Qt.WindowModality Modality
        {
            get => (Qt.WindowModality)QWindowInterop.Modality(Container);
            set => QWindowInterop.SetModality(Container, (int)value);
        }

        public float Opacity
        {
            get => QWindowInterop.Opacity(Container);
            set => QWindowInterop.SetOpacity(Container, value);
        }

        public string Title
        {
            get => Ralnomex.Internal.Utilities.ContainerToString(QWindowInterop.Title(Container));
            // Title is read through ContainerToString and written by passing the .NET string
            // directly to the interop call.
            set => QWindowInterop.SetTitle(Container, value);
        }

        /// <summary>
        /// Cast as integers in both directions, using VisibilityEnum's explicit numbers rather than
        /// its declaration order.
        /// </summary>
        public VisibilityEnum Visibility
        {
            get => (VisibilityEnum)QWindowInterop.Visibility(Container);
            set => QWindowInterop.SetVisibility(Container, (int)value);
        }

        public bool IsVisible
        {
            get => QWindowInterop.IsVisible(Container) == 1;
            // The bool is sent as a byte, 1 for true and 0 for false.
            set => QWindowInterop.SetVisible(Container, (byte)(value ? 1 : 0));
        }

        /// <see href="https://doc.qt.io/qt-6/qwindow.html#close" />
        public bool Close() => QWindowInterop.Close(Container) == 1;
        /// <see href="https://doc.qt.io/qt-6/qwindow.html#hide" />
        public void Hide() => QWindowInterop.Hide(Container);
        /// <see href="https://doc.qt.io/qt-6/qwindow.html#lower" />
        public void Lower() => QWindowInterop.Lower(Container);
        /// <see href="https://doc.qt.io/qt-6/qwindow.html#raise" />
        public void Raise() => QWindowInterop.Raise(Container);

        /// <summary>
        /// Each get wraps the native icon with ownership, giving a new QIcon on every read. The
        /// setter reads value.Container, so assigning null throws NullReferenceException.
        /// </summary>
        public QIcon Icon
        {
            get => new QIcon(QWindowInterop.Icon(Container), true);
            set => QWindowInterop.SetIcon(Container, value.Container);
        }

        public bool IsExposed => QWindowInterop.IsExposed(Container) == 1;

        public bool IsModal => QWindowInterop.IsModal(Container) == 1;

        public bool IsTopLevel => QWindowInterop.IsTopLevel(Container) == 1;
        
        /// <see href="https://doc.qt.io/qt-6/qwindow.html#showFullScreen" />
        public void ShowFullScreen() => QWindowInterop.ShowFullScreen(Container);
        /// <see href="https://doc.qt.io/qt-6/qwindow.html#showMaximized" />
        public void ShowMaximized() => QWindowInterop.ShowMaximized(Container);
        /// <see href="https://doc.qt.io/qt-6/qwindow.html#showMinimized" />
        public void ShowMinimized() => QWindowInterop.ShowMinimized(Container);
        /// <see href="https://doc.qt.io/qt-6/qwindow.html#showNormal" />
        public void ShowNormal() => QWindowInterop.ShowNormal(Container);
        /// <see href="https://doc.qt.io/qt-6/qwindow.html#show" />
        public void Show() => QWindowInterop.Show(Container);
        /// <see href="https://doc.qt.io/qt-6/qwindow.html#requestActivate" />
        public void RequestActivate() => QWindowInterop.RequestActivate(Container);
        /// <see href="https://doc.qt.io/qt-6/qwindow.html#requestUpdate" />
        public void RequestUpdate() => QWindowInterop.RequestUpdate(Container);
        /// <see href="https://doc.qt.io/qt-6/qwindow.html#create" />
        public void Create() => QWindowInterop.Create(Container);
        /// <see href="https://doc.qt.io/qt-6/qwindow.html#destroy" />
        public void Destroy() => QWindowInterop.Destroy(Container);

        /// <summary>
        /// Implicit values: ExcludeTransients 0, IncludeTransients 1.
        /// </summary>
        public enum AncestorModeEnum
        {
            ExcludeTransients,
            IncludeTransients
        }

        /// <summary>
        /// The numbers are explicit and declared out of order. Sorted, they run Hidden 0,
        /// AutomaticVisibility 1, Windowed 2, Minimized 3, Maximized 4, FullScreen 5.
        /// </summary>
        public enum VisibilityEnum
        {
            Windowed = 2,
            Minimized = 3,
            Maximized = 4,
            FullScreen = 5,
            AutomaticVisibility = 1,
            Hidden = 0
        }

        public float DevicePixelRatio => QWindowInterop.DevicePixelRatio(Container);

        public string FilePath => Ralnomex.Internal.Utilities.ContainerToString(QWindowInterop.FilePath(Container));

        /// <summary>
        /// A zero pointer gives null. Otherwise the screen is wrapped with ownsContainer false, and
        /// assigning null sends a zero pointer to the native setter.
        /// </summary>
        public QScreen? Screen
        {
            get
            {
                var x = QWindowInterop.Screen(Container);
                return x == IntPtr.Zero ? null : new QScreen(x, false);
            }
            set { QWindowInterop.SetScreen(Container, value != null ? value.Container : IntPtr.Zero); }
        }
    }
}

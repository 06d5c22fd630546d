using Ralnomex.Internal.Types;
using Ralnomex.Qt.Gui;

using System;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Managed wrapper over a native event pointer. Subclasses are chosen by CreateQEvent from the
    /// native event type, so a cast to QMouseEvent or QTouchEvent only holds for events built
    /// through that factory.
    /// </summary>
    public class QEvent : NetQTObject
    {
        /// <summary>
        /// Creates a QEvent object for the provided container
        /// </summary>
        /// <param name="container">Container</param>
        /// <param name="ownsContainer">If true, calls the C++ deconstructor when .NET object is disposed</param>
        /// <returns>QEvent-based object</returns>
        internal static QEvent CreateQEvent(nint container, bool ownsContainer = false)
        {
            // A null native pointer yields null rather than a wrapper, so callers must null-check
            // events that come from native code.
            if (container == IntPtr.Zero)
            {
                return null;
            }

            // The type is read from the native object before any wrapper exists, because that type
            // decides which managed subclass to build.
            switch ((TypeEnum)QEventInterop.Type(container))
            {
                // Every mouse type, including the non-client-area ones, maps to QMouseEvent. A new
                // mouse-like type added to TypeEnum must also be listed here, or it falls through
                // to a plain QEvent and loses the X, Y and button accessors.
                case TypeEnum.MouseButtonPress:
                case TypeEnum.MouseButtonRelease:
                case TypeEnum.MouseButtonDblClick:
                case TypeEnum.MouseMove:
                case TypeEnum.NonClientAreaMouseMove:
                case TypeEnum.NonClientAreaMouseButtonPress:
                case TypeEnum.NonClientAreaMouseButtonRelease:
                case TypeEnum.NonClientAreaMouseButtonDblClick:
                    return new QMouseEvent(container, ownsContainer);
                // The four touch phases share one wrapper type.
                case TypeEnum.TouchBegin:
                case TypeEnum.TouchUpdate:
                case TypeEnum.TouchEnd:
                case TypeEnum.TouchCancel:
                    return new QTouchEvent(container, ownsContainer);
                default:
                    break;
            }

            // Any type not listed above, including user-registered types, gets the base wrapper
            // with the same ownership flag.
            return new QEvent(container, ownsContainer);
        }

        /// <summary>
        /// Registers an event type
        /// </summary>
        /// <param name="hint">Can be left at -1 to automatically generate an id</param>
        public static int RegisterEventType(int hint = -1)
        {
            // A hint of -1 asks the native side to pick a free id. The returned id is the one to
            // use, since it may differ from the hint when that id is already taken.
            return QEventInterop.RegisterEventType(hint);
        }

        /// <summary>
        /// Constructs a new QEvent of type given by type. The accept parameter flag
        /// is set by default to false, but use accept to change this.
        /// </summary>
        public QEvent(TypeEnum type) : base(QEventInterop.Constructor((int)type), true) { }

        /// <summary>
        /// Wraps the pointer provided
        /// </summary>
        /// <param name="existing">Container</param>
        /// <param name="ownsContainer">If true, calls the C++ deconstructor when .NET object is disposed</param>
        internal QEvent(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer) { }

        /// <summary>
        /// Gets or sets whether the receiver should stop processing this event and
        /// the event should be propagated to the parent.
        /// </summary>
        public bool Accepted
        {
            get
            {
                // Native booleans cross the boundary as a byte, so only 1 counts as true here.
                return QEventInterop.IsAccepted(Container) == 1;
            }
            set
            {
                // Written as an explicit 0 or 1 byte to match the native side's encoding of bool.
                QEventInterop.SetAccepted(Container, (byte)(value ? 1 : 0));
            }
        }

        /// <summary>
        /// Sets the accept flag of the event object, the equivalent of setting
        /// Accepted to true.
        /// </summary>
        public void Accept()
        {
            QEventInterop.Accept(Container);
        }

        /// <summary>
        /// The ignore() function clears the accept parameter of the event object,
        /// the equivalent of setting Accepted to false.
        /// </summary>
        public void Ignore()
        {
            QEventInterop.Ignore(Container);
        }

        /// <summary>
        /// Returns true if this event was sent by e.g. the operating system to the
        /// application's event loop; otherwise returns false, e.g. if this event
        /// was sent with QCoreApplication::sendEvent.
        /// </summary>
        public bool Spontaneous
        {
            get
            {
                return QEventInterop.Spontaneous(Container) == 1;
            }
        }

        /// <summary>
        /// Returns the event type.
        /// </summary>
        public TypeEnum Type
        {
            get
            {
                // The raw int is cast without a range check. Custom types between User and MaxUser
                // come back as unnamed enum values.
                return (TypeEnum)QEventInterop.Type(Container);
            }
        }

        /// <summary>
        /// NetQTObject inherting class calls this to delete the Container when this object
        /// is destructed if OwnsContainer is true.
        /// </summary>
        /// <param name="ptr">Pointer to container</param>
        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            // Runs only when the wrapper owns the native event. The factory defaults ownsContainer
            // to false so that events borrowed from the native event loop are not destroyed twice.
            QEventInterop.Destructor(ptr);
        }

        /// <summary>
        /// This enum type defines the valid event types in Qt.
        /// </summary>
        public enum TypeEnum
        {
            None = 0,
            ActionAdded = 114,
            ActionChanged = 113,
            ActionRemoved = 115,
            ActivationChange = 99,
            ApplicationActivate = 121,
            /// <summary>
            /// An alias with the same numeric value, so a switch cannot list both names as separate
            /// cases.
            /// </summary>
            ApplicationActivated = ApplicationActivate,
            ApplicationDeactivate = 122,
            ApplicationFontChange = 36,
            ApplicationLayoutDirectionChange = 37,
            ApplicationPaletteChange = 38,
            ApplicationStateChange = 214,
            ApplicationWindowIconChange = 35,
            ChildAdded = 68,
            ChildPolished = 69,
            ChildRemoved = 71,
            Clipboard = 40,
            Close = 19,
            CloseSoftwareInputPanel = 200,
            ContentsRectChange = 178,
            ContextMenu = 82,
            CursorChange = 183,
            DeferredDelete = 52,
            DragEnter = 60,
            DragLeave = 62,
            DragMove = 61,
            Drop = 63,
            DynamicPropertyChange = 170,
            EnabledChange = 98,
            Enter = 10,
            EnterEditFocus = 150,
            EnterWhatsThisMode = 124,
            Expose = 206,
            FileOpen = 116,
            FocusIn = 8,
            FocusOut = 9,
            FocusAboutToChange = 23,
            FontChange = 97,
            Gesture = 198,
            GestureOverride = 202,
            GrabKeyboard = 188,
            GrabMouse = 186,
            GraphicsSceneContextMenu = 159,
            GraphicsSceneDragEnter = 164,
            GraphicsSceneDragLeave = 166,
            GraphicsSceneDragMove = 165,
            GraphicsSceneDrop = 167,
            GraphicsSceneHelp = 163,
            GraphicsSceneHoverEnter = 160,
            GraphicsSceneHoverLeave = 162,
            GraphicsSceneHoverMove = 161,
            GraphicsSceneMouseDoubleClick = 158,
            GraphicsSceneMouseMove = 155,
            GraphicsSceneMousePress = 156,
            GraphicsSceneMouseRelease = 157,
            GraphicsSceneMove = 182,
            GraphicsSceneResize = 181,
            GraphicsSceneWheel = 168,
            Hide = 18,
            HideToParent = 27,
            HoverEnter = 127,
            HoverLeave = 128,
            HoverMove = 129,
            IconDrag = 96,
            IconTextChange = 101,
            InputMethod = 83,
            InputMethodQuery = 207,
            KeyboardLayoutChange = 169,
            KeyPress = 6,
            KeyRelease = 7,
            LanguageChange = 89,
            LayoutDirectionChange = 90,
            LayoutRequest = 76,
            Leave = 11,
            LeaveEditFocus = 151,
            LeaveWhatsThisMode = 125,
            LocaleChange = 88,
            NonClientAreaMouseButtonDblClick = 176,
            NonClientAreaMouseButtonPress = 174,
            NonClientAreaMouseButtonRelease = 175,
            NonClientAreaMouseMove = 173,
            MacSizeChange = 177,
            MetaCall = 43,
            ModifiedChange = 102,
            MouseButtonDblClick = 4,
            MouseButtonPress = 2,
            MouseButtonRelease = 3,
            MouseMove = 5,
            MouseTrackingChange = 109,
            Move = 13,
            NativeGesture = 197,
            OrientationChange = 208,
            Paint = 12,
            PaletteChange = 39,
            ParentAboutToChange = 131,
            ParentChange = 21,
            PlatformPanel = 212,
            PlatformSurface = 217,
            Polish = 75,
            PolishRequest = 74,
            QueryWhatsThis = 123,
            ReadOnlyChange = 106,
            RequestSoftwareInputPanel = 199,
            Resize = 14,
            ScrollPrepare = 204,
            Scroll = 205,
            Shortcut = 117,
            ShortcutOverride = 51,
            Show = 17,
            ShowToParent = 26,
            SockAct = 50,
            StateMachineSignal = 192,
            StateMachineWrapped = 193,
            StatusTip = 112,
            StyleChange = 100,
            TabletMove = 87,
            TabletPress = 92,
            TabletRelease = 93,
            TabletEnterProximity = 171,
            TabletLeaveProximity = 172,
            TabletTrackingChange = 219,
            ThreadChange = 22,
            Timer = 1,
            ToolBarChange = 120,
            ToolTip = 110,
            ToolTipChange = 184,
            TouchBegin = 194,
            TouchCancel = 209,
            TouchEnd = 196,
            TouchUpdate = 195,
            UngrabKeyboard = 189,
            UngrabMouse = 187,
            UpdateLater = 78,
            UpdateRequest = 77,
            WhatsThis = 111,
            WhatsThisClicked = 118,
            Wheel = 31,
            WinEventAct = 132,
            WindowActivate = 24,
            WindowBlocked = 103,
            WindowDeactivate = 25,
            WindowIconChange = 34,
            WindowStateChange = 105,
            WindowTitleChange = 33,
            WindowUnblocked = 104,
            WinIdChange = 203,
            ZOrderChange = 126,
            /// <summary>
            /// Custom event ids registered with RegisterEventType fall between User and MaxUser
            /// inclusive.
            /// </summary>
            User = 1000,
            MaxUser = 65535
        }
    }
}

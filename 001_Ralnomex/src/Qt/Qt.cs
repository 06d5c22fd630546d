/*
 * Mirrors Qt enumerations as .NET enums, most marked [Flags] so members combine with bitwise OR,
 * and offers static helpers that forward to native interop. The environment helpers pass names
 * straight through. The version helpers turn the returned native string container into text with
 * Utilities.ContainerToString and parse it as a System.Version.
 */
using System;
using System.Runtime.CompilerServices;
using Ralnomex.Internal;

// ReSharper disable InconsistentNaming
namespace Ralnomex.Qt
{
    public class Qt
    {
        /// <summary>
        /// Every top-level type except Widget and SubWindow carries the Window bit 0x1, so Dialog
        /// is 0x2|0x1 = 0x3. Type values share low bits rather than owning one each: Drawer is 0x7,
        /// which contains all bits of Dialog (0x3) and Sheet (0x5), so HasFlag(Dialog) is also true
        /// for a Drawer.
        /// </summary>
        [Flags]
        public enum WindowFlags
        {
            Widget = 0x00000000,
            Window = 0x00000001,
            Dialog = 0x00000002 | Window,
            Sheet = 0x00000004 | Window,
            Drawer = 0x00000006 | Window,
            Popup = 0x00000008 | Window,
            Tool = 0x0000000a | Window,
            ToolTip = 0x0000000c | Window,
            SplashScreen = 0x0000000e | Window,
            Desktop = 0x00000010 | Window,
            /// <summary>
            /// SubWindow is 0x12 with no Window bit, so masking it with Window gives zero.
            /// </summary>
            SubWindow = 0x00000012,
            ForeignWindow = 0x00000020 | Window,
            CoverWindow = 0x00000040 | Window
        }

        [Flags]
        public enum MouseButtons
        {
            NoButton = 0x00000000,
            /// <summary>
            /// 0x07ffffff sets bits 0 through 26, the span from LeftButton (0x1) up to
            /// ExtraButton24 (0x04000000), so it covers every single-button member.
            /// </summary>
            AllButtons = 0x07ffffff,
            LeftButton = 0x00000001,
            RightButton = 0x00000002,
            MidButton = 0x00000004,
            /// <summary>
            /// Aliases reuse the same bit, so MidButton equals MiddleButton and ToString may print
            /// either name.
            /// </summary>
            MiddleButton = MidButton,
            BackButton = 0x00000008,
            XButton1 = BackButton,
            ExtraButton1 = BackButton,
            ForwardButton = 0x00000010,
            XButton2 = ForwardButton,
            ExtraButton2 = ForwardButton,
            TaskButton = 0x00000020,
            ExtraButton3 = TaskButton,
            ExtraButton4 = 0x00000040,
            ExtraButton5 = 0x00000080,
            ExtraButton6 = 0x00000100,
            ExtraButton7 = 0x00000200,
            ExtraButton8 = 0x00000400,
            ExtraButton9 = 0x00000800,
            ExtraButton10 = 0x00001000,
            ExtraButton11 = 0x00002000,
            ExtraButton12 = 0x00004000,
            ExtraButton13 = 0x00008000,
            ExtraButton14 = 0x00010000,
            ExtraButton15 = 0x00020000,
            ExtraButton16 = 0x00040000,
            ExtraButton17 = 0x00080000,
            ExtraButton18 = 0x00100000,
            ExtraButton19 = 0x00200000,
            ExtraButton20 = 0x00400000,
            ExtraButton21 = 0x00800000,
            ExtraButton22 = 0x01000000,
            ExtraButton23 = 0x02000000,
            ExtraButton24 = 0x04000000
        }

        [Flags]
        public enum Edges
        {
            TopEdge = 0x1,
            LeftEdge = 0x2,
            RightEdge = 0x4,
            BottomEdge = 0x8
        }

        [Flags]
        public enum ScreenOrientations
        {
            /// <summary>
            /// PrimaryOrientation is zero, so HasFlag(PrimaryOrientation) is true for any value;
            /// test it with equality. The four rotations are single bits that can be OR-ed into a
            /// mask.
            /// </summary>
            PrimaryOrientation = 0,
            LandscapeOrientation = 0x02,
            PortraitOrientation = 0x01,
            InvertedLandscapeOrientation = 0x08,
            InvertedPortraitOrientation = 0x04
        }

        [Flags]
        public enum ImageConversionFlags
        {
            /// <summary>
            /// AutoColor, DiffuseDither, ThresholdAlphaDither and AutoDither all equal 0, so a zero
            /// value names all of them at once. ColorOnly is 0x3 and includes MonoOnly's 0x2 bit,
            /// so HasFlag(MonoOnly) is also true for ColorOnly.
            /// </summary>
            AutoColor = 0x00000000,
            ColorOnly = 0x00000003,
            MonoOnly = 0x00000002,
            DiffuseDither = 0x00000000,
            OrderedDither = 0x00000010,
            ThresholdDither = 0x00000020,
            ThresholdAlphaDither = 0x00000000,
            OrderedAlphaDither = 0x00000004,
            DiffuseAlphaDither = 0x00000008,
            PreferDither = 0x00000040,
            AvoidDither = 0x00000080,
            AutoDither = 0x00000000,
            NoOpaqueDetection = 0x00000100,
            NoFormatConversion = 0x00000200
        }

        public enum MouseEventFlags
        {
            MouseEventCreatedDoubleClick = 0x00000001
        }
 
        /// <summary>
        /// Each modifier is one bit between bit 25 (0x02000000) and bit 30 (0x40000000), so
        /// modifiers OR together and leave bits below 25 clear.
        /// </summary>
        [Flags]
        public enum KeyboardModifier
        {
            NoModifier = 0x00000000,
            ShiftModifier = 0x02000000,
            ControlModifier = 0x04000000,
            AltModifier = 0x08000000,
            MetaModifier = 0x10000000,
            KeypadModifier = 0x20000000,
            GroupSwitchModifier = 0x40000000
        }

        [Flags]
        public enum TouchPointStates
        {
            TouchPointPressed = 0x0001,
            TouchPointMoved = 0x0002,
            TouchPointStationary = 0x0004,
            TouchPointReleased = 0x0008
        }

        [Flags]
        public enum WindowStates
        {
            /// <summary>
            /// The four states other than WindowNoState are single bits, so a maximized active
            /// window is 0x2|0x8 = 0xA.
            /// </summary>
            WindowNoState = 0x00000000,
            WindowMinimized = 0x00000001,
            WindowMaximized = 0x00000002,
            WindowFullScreen = 0x00000004,
            WindowActive = 0x00000008
        }

        /// <summary>
        /// This enum and the ones after it have no explicit values, so members are numbered 0, 1, 2
        /// and so on in declaration order; inserting or reordering members changes their numbers.
        /// </summary>
        public enum ClipOperation
        {
            NoClip,
            ReplaceClip,
            IntersectClip
        }

        public enum AspectRatioMode
        {
            IgnoreAspectRatio,
            KeepAspectRatio,
            KeepAspectRatioByExpanding
        }

        public enum WindowModality
        {
            NonModal,
            WindowModal,
            ApplicationModal
        }

        public enum TimerType
        {
            PreciseTimer,
            CoarseTimer,
            VeryCoarseTimer
        }

        public enum LayoutDirection
        {
            LeftToRight,
            RightToLeft,
            LayoutDirectionAuto
        }

        public enum FocusReason
        {
            MouseFocusReason,
            TabFocusReason,
            BacktabFocusReason,
            ActiveWindowFocusReason,
            PopupFocusReason,
            ShortcutFocusReason,
            MenuBarFocusReason,
            OtherFocusReason
        }

        public enum TransformationMode
        {
            FastTransformation,
            SmoothTransformation
        }

        public static bool PutEnv(string name, string value)
        {
            // True only when the native call returns exactly 1; any other code gives false.
            return QtInterop.PutEnv(name, value) == 1;
        }

        public static string GetEnv(string name)
        {
            // Returns whatever Utilities.ContainerToString makes of the native result; the name is
            // passed on unchanged.
            return Utilities.ContainerToString(QtInterop.GetEnv(name));
        }

        public static Version GetQtVersion()
        {
            var str = Utilities.ContainerToString(QtInterop.QtVersion());
            // Version.Parse needs two to four dot-separated numbers, e.g. "5.6.3" gives Major 5,
            // Minor 6, Build 3; a null or differently shaped string throws.
            return Version.Parse(str);
        }

        public static Version GetVersion()
        {
            // Parsed the same way as GetQtVersion, but from the string that QtInterop.Version
            // returns instead of QtInterop.QtVersion.
            var str = Utilities.ContainerToString(QtInterop.Version());
            return Version.Parse(str);
        }
    }
}

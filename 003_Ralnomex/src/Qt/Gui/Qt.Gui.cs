/*
 * Wraps native Qt GUI objects (icons, screens, surface formats and windows) as managed classes.
 * Each wrapper holds a native pointer in Container and forwards every property and method to a
 * static interop function, brought into scope by the using static lines. Native booleans come back
 * as 1 for true, and boolean setters send a byte of 1 or 0. Enum values cross as ints and are cast
 * back, and native strings are converted through Utilities.ContainerToString. Getters that return
 * objects build a new owning wrapper on each read, and where checked, a zero pointer becomes null.
 */
using System;
using Ralnomex.Internal;
using static Ralnomex.Qt.Gui.QIconInterop;
using static Ralnomex.Qt.Gui.QScreenInterop;
using static Ralnomex.Qt.Gui.QSurfaceFormatInterop;
using static Ralnomex.Qt.Gui.QWindowInterop;

namespace Ralnomex.Qt.Gui;

//Type: QIcon
public class QIcon : Internal.Types.NetQTObject
{
	//Constructor Native
	internal QIcon (IntPtr existing, bool ownsContainer = true) : base (existing, ownsContainer)
	{
	}

	//Constructor Simple
	public QIcon () : base (QIconInterop.Constructor (), true)
	{
	}

	//Constructor File
	public QIcon (string fileName) : base (ConstructorFile (fileName), true)
	{
	}

	//Destructor
	protected override void DisposeUnmanaged (IntPtr ptr)
	{
		// Hands ptr to the native icon destructor.
		QIconInterop.Destructor (ptr);
	}

	//Method:IsNull
	public bool IsNull {
		get {
			return IsNull (Container) == 1;
		}
	}

	//Method:IsMask
	public bool IsMask {
		get {
			return IsMask (Container) == 1;
		}
		set {
			// Maps true to byte 1 and false to 0 for the native setter.
			SetIsMask (Container, (byte)(value ? 1 : 0));
		}
	}
}

//Type: QScreen
public class QScreen : Core.QObject
{
	//Constructor Native
	internal QScreen(IntPtr container, bool ownsContainer = true) : base (container, ownsContainer)
	{
	}

	//Property:Depth
	public int Depth {
		get {
			return Depth (Container);
		}
	}

	//Property:DevicePixelRatio
	public float DevicePixelRatio {
		get {
			// This call is qualified explicitly because QWindowInterop, which is also imported
			// statically, exposes a DevicePixelRatio as well.
			return QScreenInterop.DevicePixelRatio (Container);
		}
	}

	//Property:LogicalDotsPerInch
	public float LogicalDotsPerInch {
		get {
			return LogicalDotsPerInch (Container);
		}
	}

	//Property:LogicalDotsPerInchX
	public float LogicalDotsPerInchX {
		get {
			return LogicalDotsPerInchX (Container);
		}
	}

	//Property:LogicalDotsPerInchY
	public float LogicalDotsPerInchY {
		get {
			return LogicalDotsPerInchY (Container);
		}
	}

	//Property:Name
	public string Name {
		get {
			return Utilities.ContainerToString (Name (Container));
		}
	}

	//Property:NativeOrientation
	public Qt.ScreenOrientations NativeOrientation {
		get {
			// The native int is cast straight to the enum, with no range check, as the other
			// orientation getters also do.
			return (Qt.ScreenOrientations)NativeOrientation (Container);
		}
	}

	//Property:Orientation
	public Qt.ScreenOrientations Orientation {
		get {
			return (Qt.ScreenOrientations)Orientation (Container);
		}
	}

	//Property:PhysicalDotsPerInch
	public float PhysicalDotsPerInch {
		get {
			return PhysicalDotsPerInch (Container);
		}
	}

	//Property:PhysicalDotsPerInchX
	public float PhysicalDotsPerInchX {
		get {
			return PhysicalDotsPerInchX (Container);
		}
	}

	//Property:PhysicalDotsPerInchY
	public float PhysicalDotsPerInchY {
		get {
			return PhysicalDotsPerInchY (Container);
		}
	}

	//Property:PrimaryOrientation
	public Qt.ScreenOrientations PrimaryOrientation {
		get {
			return (Qt.ScreenOrientations)PrimaryOrientation (Container);
		}
	}

	//Property:RefreshRate
	public int RefreshRate {
		get {
			return RefreshRate (Container);
		}
	}

	//Method:GrabWindow
	public QImage GrabWindow (long wId = 0, int x = 0, int y = 0, int width = -1, int height = -1)
	{
		// The defaults (wId 0, x and y 0, width and height -1) are passed to native code
		// unchanged. A zero result yields null; otherwise the new QImage wrapper owns the native
		// image.
		var ret = QScreenInterop.GrabWindow (Container, wId, x, y, width, height);
		return ret == IntPtr.Zero ? null : new QImage (ret, true);
	}
}

//Type: QSurfaceFormat
public class QSurfaceFormat : Internal.Types.NetQTObject
{
	//Constructor FormatOptions
	public QSurfaceFormat (QSurfaceFormat.FormatOptions options) : base (Constructor ((int)options), true)
	{
	}

	//Constructor Simple
	public QSurfaceFormat () : base (QSurfaceFormatInterop.Constructor (), true)
	{
	}

	//Constructor Native
	internal QSurfaceFormat (IntPtr container, bool ownsContainer = true) : base (container, ownsContainer)
	{
	}

	//Destructor
	protected override void DisposeUnmanaged (IntPtr ptr)
	{
		QSurfaceFormatInterop.Destructor (Container);
	}

	//Property:Samples
	public int Samples {
		get {
			return Samples (Container);
		}
		set {
			// Forwards the value straight to the native format, with no range check on the managed
			// side.
			SetSamples (Container, value);
		}
	}

	//Method:Version
	public (int Major, int Minor) Version ()
	{
		// The native call fills two out ints, which come back as a named tuple. For example, a
		// native 4 and 1 give (Major: 4, Minor: 1).
		GetVersion (Container, out var major, out var minor);
		return (major, minor);
	}

	//Method:SetVersion
	public void SetVersion (int major, int minor)
	{
		QSurfaceFormatInterop.SetVersion (Container, major, minor);
	}

	//Property:DefaultFormat
	public static QSurfaceFormat DefaultFormat { 
		get {
			// Each read wraps a fresh native result with ownership, so two reads give two distinct
			// wrapper objects.
			return new QSurfaceFormat (DefaultFormat (), true);
		}
		set {
			// Null is sent as a zero pointer; otherwise the value's native pointer is passed.
			SetDefaultFormat (value == null ? IntPtr.Zero : value.Container);
		}
	}

	//Enum:RenderableType
	public enum RenderableTypeEnum {
		DefaultRenderableType = 0,
		OpenGL = 1,
		OpenGLES = 2,
		OpenVG = 4,
	}

	//Enum:SwapBehavior
	public enum SwapBehaviorEnum {
		DefaultSwapBehavior = 0,
		SingleBuffer = 1,
		DoubleBuffer = 2,
		TripleBuffer = 3,
	}

	//Enum:FormatOption
	[Flags]
	public enum FormatOptions {
		/// <summary>
		/// These bits combine, so StereoBuffers | DebugContext is 3, and the options constructor
		/// sends that as an int.
		/// </summary>
		StereoBuffers = 1,
		DebugContext = 2,
		DeprecatedFunctions = 4,
		ResetNotification = 8,
	}

	//Enum:ColorSpace
	public enum ColorSpaceEnum {
		DefaultColorSpace = 0,
		sRGBColorSpace = 1,
	}

	//Enum:OpenGLContextProfile
	public enum OpenGLContextProfileEnum {
		NoProfile = 0,
		CoreProfile = 1,
		CompatibilityProfile = 2,
	}
}

//Type: QWindow
public class QWindow : Ralnomex.Qt.Core.QObject
{
	//Constructor Native
	internal QWindow (IntPtr container, bool ownsContainer = true) : base (container, ownsContainer)
	{
	}

	//Constructor Screen
	public QWindow (QScreen targetScreen = null) : this (ConstructorScreen (((targetScreen == null) ? IntPtr.Zero : targetScreen.Container)), true)
	{
	}

	//Constructor Window
	public QWindow (QWindow parent) : this (ConstructorParent (parent.Container), true)
	{
	}

	//Method:IsActive
	public bool IsActive {
		get {
			return IsActive (Container) == 1;
		}
	}

	//Property:ContentOrientation
	public Qt.ScreenOrientations ContentOrientation {
		get {
			return (Qt.ScreenOrientations)ContentOrientation (Container);
		}
	}

	//Property:Flags
	public Qt.WindowFlags Flags {
		get {
			// The native int is reinterpreted as the window flags enum without any validation.
			return (Qt.WindowFlags)Flags (Container);
		}
	}

	//Property:WinId
	public long WinId {
		get {
			return WinId (Container);
		}
	}

	//Property:X
	public int X {
		get {
			return X (Container);
		}
		set {
			// Each setter forwards immediately, and each getter reads back from the native window,
			// since no managed cache is kept.
			SetX (Container, value);
		}
	}

	//Property:Y
	public int Y {
		get {
			return Y (Container);
		}
		set {
			SetY (Container, value);
		}
	}

	//Property:Width
	public int Width {
		get {
			return Width (Container);
		}
		set {
			SetWidth (Container, value);
		}
	}

	//Property:Height
	public int Height {
		get {
			return Height (Container);
		}
		set {
			SetHeight (Container, value);
		}
	}

	//Property:MinimumWidth
	public int MinimumWidth {
		get {
			return MinimumWidth (Container);
		}
		set {
			SetMinimumWidth (Container, value);
		}
	}

	//Property:MinimumHeight
	public int MinimumHeight {
		get {
			return MinimumHeight (Container);
		}
		set {
			SetMinimumHeight (Container, value);
		}
	}

	//Property:MaximumWidth
	public int MaximumWidth {
		get {
			return MaximumWidth (Container);
		}
		set {
			SetMaximumWidth (Container, value);
		}
	}

	//Property:MaximumHeight
	public int MaximumHeight {
		get {
			return MaximumHeight (Container);
		}
		set {
			SetMaximumHeight (Container, value);
		}
	}

	//Property:Modality
	public Qt.WindowModality Modality {
		get {
			return (Qt.WindowModality)Modality (Container);
		}
		set {
			// The enum crosses to native code as its int value.
			SetModality (Container, (int)value);
		}
	}

	//Property:Opacity
	public float Opacity {
		get {
			return Opacity (Container);
		}
		set {
			SetOpacity (Container, value);
		}
	}

	//Property:Title
	public string Title {
		get {
			return Utilities.ContainerToString (Title (Container));
		}
		set {
			SetTitle (Container, value);
		}
	}

	//Property:Visibility
	public QWindow.VisibilityEnum Visibility {
		get {
			return (Ralnomex.Qt.Gui.QWindow.VisibilityEnum)Visibility (Container);
		}
		set {
			SetVisibility (Container, (int)value);
		}
	}

	//Property:IsVisible
	public bool IsVisible {
		get {
			return IsVisible (Container) == 1;
		}
		set {
			// The setter goes through SetVisible with byte 1 or 0, while the getter reads
			// IsVisible.
			SetVisible (Container, (byte)(value ? 1 : 0));
		}
	}

	//Method:Close
	public bool Close ()
	{
		// Returns true only when the native close reports 1.
		return QWindowInterop.Close (Container) == 1;
	}

	//Method:Hide
	public void Hide ()
	{
		QWindowInterop.Hide (Container);
	}

	//Method:Lower
	public void Lower ()
	{
		QWindowInterop.Lower (Container);
	}

	//Method:Raise
	public void Raise ()
	{
		QWindowInterop.Raise (Container);
	}

	//Property:Icon
	public QIcon Icon {
		get {
			// Each read creates a new owning QIcon around the native icon.
			return new QIcon (Icon (Container), true);
		}
		set {
			// Requires a non-null icon, because value.Container is read directly and null throws
			// NullReferenceException.
			SetIcon (Container, value.Container);
		}
	}

	//Property:IsExposed
	public bool IsExposed {
		get {
			return IsExposed (Container) == 1;
		}
	}

	//Property:IsModal
	public bool IsModal {
		get {
			return IsModal (Container) == 1;
		}
	}

	//Property:IsTopLevel
	public bool IsTopLevel {
		get {
			return IsTopLevel (Container) == 1;
		}
	}

	//Method:ShowFullScreen
	public void ShowFullScreen ()
	{
		QWindowInterop.ShowFullScreen (Container);
	}

	//Method:ShowMaximized
	public void ShowMaximized ()
	{
		QWindowInterop.ShowMaximized (Container);
	}

	//Method:ShowMinimized
	public void ShowMinimized ()
	{
		QWindowInterop.ShowMinimized (Container);
	}

	//Method:ShowNormal
	public void ShowNormal ()
	{
		QWindowInterop.ShowNormal (Container);
	}

	//Method:Show
	public void Show ()
	{
		QWindowInterop.Show (Container);
	}

	//Method:RequestActivate
	public void RequestActivate ()
	{
		QWindowInterop.RequestActivate (Container);
	}

	//Method:RequestUpdate
	public void RequestUpdate ()
	{
		QWindowInterop.RequestUpdate (Container);
	}

	//Method:Create
	public void Create ()
	{
		QWindowInterop.Create (Container);
	}

	//Method:Destroy
	public void Destroy ()
	{
		QWindowInterop.Destroy (Container);
	}

	//Property:DevicePixelRatio
	public float DevicePixelRatio {
		get {
			// This call is qualified because QScreenInterop, also imported statically, has its own
			// DevicePixelRatio.
			return QWindowInterop.DevicePixelRatio (Container);
		}
	}

	//Property:FilePath
	public string FilePath {
		get {
			return Utilities.ContainerToString (FilePath (Container));
		}
	}

	//Property:Screen
	public QScreen Screen {
		get {
			var ret = Screen (Container);
			// A zero pointer gives null; otherwise each read builds a new owning QScreen.
			return ret == IntPtr.Zero ? null : new QScreen (ret, true);
		}
		set {
			// Null is sent as a zero pointer.
			SetScreen (Container, (value == null ? IntPtr.Zero : value.Container));
		}
	}

	//Enum:AncestorMode
	public enum AncestorModeEnum {
		ExcludeTransients = 0,
		IncludeTransients = 1,
	}

	//Enum:Visibility
	public enum VisibilityEnum {
		/// <summary>
		/// The values are declared out of numeric order. Hidden is 0, so default(VisibilityEnum) is
		/// Hidden.
		/// </summary>
		Windowed = 2,
		Minimized = 3,
		Maximized = 4,
		FullScreen = 5,
		AutomaticVisibility = 1,
		Hidden = 0,
	}
}

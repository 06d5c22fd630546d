/*
 * Reads a native touch event and its touch points through opaque handles. Target, Window and
 * TouchPoints take the event handle. Every TouchPoint member calls into the touchPoint_ entry
 * points with a single handle, still under the parameter name container. Positions are not
 * marshalled as coordinates; each position getter returns another IntPtr. Only
 * TouchPointDestructor releases anything.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Gui {
	internal struct QTouchEventInterop {
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_target")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr Target(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_window")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr Window(IntPtr container);

		/// <summary>
		/// Returns one IntPtr for the whole set of points rather than a managed array, and no count
		/// is returned alongside it.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoints")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr TouchPoints(IntPtr container);

		/// <summary>
		/// This is the only release call in the struct. It takes a touch-point handle; no
		/// destructor is declared for the event itself or for the handles returned by Target,
		/// Window or TouchPoints.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_destructor")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void TouchPointDestructor(IntPtr container);

		/// <summary>
		/// Flags and Id come back as raw ints that the caller interprets.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_flags")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int TouchPointFlags(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_id")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int TouchPointId(IntPtr container);

		/// <summary>
		/// The position getters form three families (last, current and start), each in plain,
		/// normalized, scene and screen form, twelve in all. Every one of them returns an IntPtr
		/// handle instead of x and y values.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_lastNormalizedPos")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr TouchPointLastNormalizedPos(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_lastPos")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr TouchPointLastPos(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_lastScenePos")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr TouchPointLastScenePos(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_lastScreenPos")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr TouchPointLastScreenPos(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_normalizedPos")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr TouchPointNormalizedPos(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_pos")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr TouchPointPos(IntPtr container);

		/// <summary>
		/// Pressure is the only touch-point value returned directly as a float.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_pressure")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static float TouchPointPressure(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_scenePos")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr TouchPointScenePos(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_screenPos")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr TouchPointScreenPos(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_startNormalizedPos")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr TouchPointStartNormalizedPos(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_startPos")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr TouchPointStartPos(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_startScenePos")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr TouchPointStartScenePos(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_startScreenPos")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr TouchPointStartScreenPos(IntPtr container);

		/// <summary>
		/// State is returned as an int code, like flags and id.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qtouchevent_touchPoint_state")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int TouchPointState(IntPtr container);
	}
}

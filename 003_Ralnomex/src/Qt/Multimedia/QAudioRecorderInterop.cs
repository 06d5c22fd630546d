/*
 * Binds the RalnomexNative exports for an audio recorder. Create takes an opaque parent pointer
 * and returns the recorder handle, which every other call here takes first to query inputs or
 * select one by name.
 */
using Ralnomex.DynamicLoading;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Multimedia
{
	/// <summary>
	/// Direct interop for `QAudioRecorder`.
	/// </summary>
	internal struct QAudioRecorderInterop
	{
		/// <summary>
		/// The parent is an opaque pointer passed through as is; the returned pointer is the handle
		/// the other calls take.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiorecorder_create"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Create(IntPtr /* opaque */ parent);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiorecorder_audioInput"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr AudioInput(IntPtr /* opaque */ audioRecorder);
		/// <summary>
		/// The input name crosses as UTF-16 text valid only for the call, while every name or
		/// description coming back is a raw pointer.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiorecorder_setAudioInput"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetAudioInput(IntPtr /* opaque */ audioRecorder, [MarshalAs(UnmanagedType.LPWStr)] string name);
		/// <summary>
		/// Looks up a description for the given UTF-16 name; the result still has to be converted
		/// by the caller.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiorecorder_audioInputDescription"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr AudioInputDescription(IntPtr /* opaque */ audioRecorder, [MarshalAs(UnmanagedType.LPWStr)] string name);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiorecorder_defaultAudioInput"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr DefaultAudioInput(IntPtr /* opaque */ audioRecorder);
		/// <summary>
		/// Returns one pointer for the whole set of inputs; its layout is known only to the native
		/// side.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qaudiorecorder_audioInputs"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr AudioInputs(IntPtr /* opaque */ audioRecorder);
	}
}

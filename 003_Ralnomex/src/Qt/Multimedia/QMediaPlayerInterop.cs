/*
 * Binds the RalnomexNative exports for a media player. Create takes a parent pointer and an int of
 * flags and returns the handle that every other call takes first. Media is assigned with SetMedia
 * from opaque media and stream pointers, and playback is driven with Play, Pause and Stop, while
 * position, duration, rate, volume, mute and status are read or written. Status, state, error and
 * audio role cross as plain ints, and the error string comes back as a raw pointer.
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
	/// Direct interop for `QMediaPlayer`.
	/// </summary>
	internal struct QMediaPlayerInterop
	{
		/// <summary>
		/// Flags are a bare int passed unchanged; the parent is an opaque pointer.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_create"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Create(IntPtr /* opaque */ parent, int flags);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_isAudioAvailable"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsAudioAvailable(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_audioRole"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int AudioRole(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_setAudioRole"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetAudioRole(IntPtr /* opaque */ handle, int role);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_bufferStatus"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int BufferStatus(IntPtr /* opaque */ handle);

		/// <summary>
		/// CurrentMedia and Media are separate exports, and both return opaque pointers rather than
		/// managed objects.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_currentMedia"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr CurrentMedia(IntPtr /* opaque */ handle);

		/// <summary>
		/// Duration and position are 64-bit long values, and SetPosition takes the same width.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_duration"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern long Duration(IntPtr /* opaque */ handle);

		/// <summary>
		/// The error text comes back as a raw pointer that the caller has to convert.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_errorString"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr ErrorString(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_media"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Media(IntPtr /* opaque */ handle);

		/// <summary>
		/// Takes both a media pointer and a stream pointer and, unlike the other setters here,
		/// returns an IntPtr whose meaning is set by the native export.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_setMedia"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr SetMedia(IntPtr /* opaque */ handle, IntPtr /* opaque */ media, IntPtr /* opaque */ stream);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_mediaStatus"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int MediaStatus(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_isMuted"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsMuted(IntPtr /* opaque */ handle);

		/// <summary>
		/// The bool parameter is marshalled by default as a four-byte BOOL, the same as the bool
		/// returns.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_setMuted"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetMuted(IntPtr /* opaque */ handle, bool muted);

		/// <summary>
		/// Playback rate crosses as a 32-bit float in both directions.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_playbackRate"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern float PlaybackRate(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_setPlaybackRate"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetPlaybackRate(IntPtr /* opaque */ handle, float rate);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_position"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern long Position(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_setPosition"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetPosition(IntPtr /* opaque */ handle, long position);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_isSeekable"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsSeekable(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_state"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int State(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_isVideoAvailable"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern bool IsVideoAvailable(IntPtr /* opaque */ handle);

		/// <summary>
		/// Player volume is an int, unlike the float used by QAudioOutputInterop; no clamping
		/// happens in managed code.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_volume"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Volume(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_setVolume"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void SetVolume(IntPtr /* opaque */ handle, int volume);

		/// <summary>
		/// Pause, Play and Stop take only the handle and return nothing, so any failure has to be
		/// read afterwards through Error or ErrorString.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_pause"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Pause(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_play"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Play(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_stop"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern void Stop(IntPtr /* opaque */ handle);

		[DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_error"), ]
		[SuppressUnmanagedCodeSecurity]
		internal static extern int Error(IntPtr /* opaque */ handle);
	}
}

/*
 * Declares the managed entry points into the RalnomexNative library for a native media-player
 * object. Constructor returns an IntPtr. Every other member takes an IntPtr named container as its
 * first argument and forwards the call to a fixed exported symbol. The struct has no fields, so
 * all player state lives on the native side. Each binding is resolved by name on its first call,
 * so a missing library or symbol shows up then as DllNotFoundException or
 * EntryPointNotFoundException, not when the assembly loads.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Multimedia
{
    unsafe internal struct QMediaPlayerInterop
    {
        /// <summary>
        /// SuppressUnmanagedCodeSecurity, repeated on every import in these files, skips the
        /// runtime's per-call security stack walk. flags crosses as a plain Int32, so a caller
        /// using an enum must cast it.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_constructor")]
        internal static extern IntPtr Constructor(IntPtr parent, Int32 flags);

        /// <summary>
        /// Booleans come back as one byte rather than a marshaled bool, so the caller tests the
        /// byte for zero or nonzero. IsMuted, IsSeekable and IsVideoAvailable use the same
        /// convention.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_isAudioAvailable")]
        internal static extern byte IsAudioAvailable(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_audioRole")]
        internal static extern Int32 AudioRole(IntPtr container);


        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_setAudioRole")]
        internal static extern void SetAudioRole(IntPtr container, int role);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_bufferStatus")]
        internal static extern Int32 BufferStatus(IntPtr container);

        /// <summary>
        /// CurrentMedia and Media both return plain IntPtr values, so the marshaler cannot tell
        /// them apart or check what they point to.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_currentMedia")]
        internal static extern IntPtr CurrentMedia(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_duration")]
        internal static extern Int64 Duration(IntPtr container);

        /// <summary>
        /// ErrorString returns a pointer rather than a String, so any conversion to managed text
        /// happens after the call.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_errorString")]
        internal static extern IntPtr ErrorString(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_media")]
        internal static extern IntPtr Media(IntPtr container);

        /// <summary>
        /// SetMedia takes two independent pointers, media and stream, and also returns a pointer.
        /// IntPtr is passed through unchanged, so IntPtr.Zero for either argument reaches the
        /// native side as is.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_setMedia")]
        internal static extern IntPtr SetMedia(IntPtr container, IntPtr media, IntPtr stream);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_mediaStatus")]
        internal static extern Int32 MediaStatus(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_isMuted")]
        internal static extern byte IsMuted(IntPtr container);

        /// <summary>
        /// muted is sent as one byte, mirroring the byte IsMuted returns, so a bool has to be
        /// turned into zero or nonzero before the call.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_setMuted")]
        internal static extern void SetMuted(IntPtr container, byte muted);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_playbackRate")]
        internal static extern Single PlaybackRate(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_setPlaybackRate")]
        internal static extern void SetPlaybackRate(IntPtr container, Single rate);

        /// <summary>
        /// Position and SetPosition, like Duration, use Int64, so large values pass without
        /// truncation. For example, 3,000,000,000 arrives intact where an Int32 would overflow.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_position")]
        internal static extern Int64 Position(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_setPosition")]
        internal static extern void SetPosition(IntPtr container, Int64 position);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_isSeekable")]
        internal static extern byte IsSeekable(IntPtr container);

        /// <summary>
        /// State, MediaStatus and Error each return a bare Int32 code. C# casts any integer to an
        /// enum without error, so an unexpected code is not rejected here.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_state")]
        internal static extern Int32 State(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_isVideoAvailable")]
        internal static extern byte IsVideoAvailable(IntPtr container);

        /// <summary>
        /// Volume is an Int32 here, while the recorder and sound-effect imports use Single, so
        /// volume values need conversion between them.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_volume")]
        internal static extern Int32 Volume(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_setVolume")]
        internal static extern void SetVolume(IntPtr container, Int32 volume);

        /// <summary>
        /// Pause, Play and Stop return nothing, so their outcome can only be observed afterwards
        /// through State, Error or ErrorString.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_pause")]
        internal static extern void Pause(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_play")]
        internal static extern void Play(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_stop")]
        internal static extern void Stop(IntPtr container);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qmediaplayer_error")]
        internal static extern Int32 Error(IntPtr container);
    }
}

using System;

namespace Ralnomex.AndroidApp.Interop;

// Delegate types

internal delegate bool _JniMarshal_PPZJ_Z(IntPtr jnienv, IntPtr klass, bool p0, long p1);

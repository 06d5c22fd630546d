/*
 * Declares the managed entry points into the RalnomexNative library for a native floating-point
 * rectangle, which managed code reaches only through an opaque IntPtr handle. A handle comes from
 * one of the two Constructor overloads, is passed as the first argument to every accessor, mover
 * and query, and is given back through Destructor; the struct itself keeps no state. Coordinates
 * cross as 32-bit floats, yes/no answers as single bytes, and points, offsets and other rectangles
 * as further IntPtr handles. Every declaration carries SuppressUnmanagedCodeSecurity, which on
 * runtimes with code access security skips the per-call permission stack walk.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Core {
    /// <summary>
    /// Holds only static extern declarations and no fields, so it serves as a holder of P/Invoke
    /// bindings and never needs an instance.
    /// </summary>
    internal struct QRectFInterop {
        /// <summary>
        /// Each C# overload is bound to its own export name, because the C exports cannot share
        /// one; Constructor() binds here, while Constructor(1f, 2f, 3f, 4f) binds to the
        /// constructorCoord export below.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_constructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor();
        /// <summary>
        /// Floats go by value and are matched to the native parameters by position only, in x, y,
        /// width, height order; swapping two of them here would still compile and silently misplace
        /// the rectangle.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_constructorCoord")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(float x, float y, float width, float height);
        /// <summary>
        /// The handle must not be used after this call; within this struct it is the one export
        /// that takes a rectangle handle for release.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_destructor")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Destructor(IntPtr container);
        /// <summary>
        /// Returned as byte rather than bool so the marshaller copies a single byte instead of
        /// applying the default four-byte BOOL conversion; callers turn it into a bool themselves,
        /// as with every byte result below.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_isNull")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte IsNull(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_x")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern float X(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_y")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern float Y(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_setX")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetX(IntPtr container, float x);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_setY")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetY(IntPtr container, float y);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_width")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern float Width(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_height")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern float Height(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_setWidth")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetWidth(IntPtr container, float width);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_setHeight")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetHeight(IntPtr container, float height);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_top")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern float Top(IntPtr container);
        /// <summary>
        /// Setters and the Move methods return void, so any change is made to the object behind the
        /// handle rather than handed back as a value.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_setTop")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetTop(IntPtr container, float top);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_bottom")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern float Bottom(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_setBottom")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetBottom(IntPtr container, float bottom);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_left")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern float Left(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_setLeft")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetLeft(IntPtr container, float left);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_right")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern float Right(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_setRight")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void SetRight(IntPtr container, float right);
        /// <summary>
        /// Corner and center queries return an IntPtr handle instead of two floats, so the point
        /// data stays on the native side and the caller receives only an address.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_bottomLeft")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr BottomLeft(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_bottomRight")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr BottomRight(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_center")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Center(IntPtr container);
        /// <summary>
        /// The three contains bindings go to three exports: one takes a point handle, one a
        /// rectangle handle, and the float form lets a caller test a point without first creating a
        /// point object.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_containsPoint")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte ContainsPoint(IntPtr container, IntPtr pointContainer);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_containsRectangle")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte ContainsRectangle(IntPtr container, IntPtr rectangleContainer);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_contains")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern byte Contains(IntPtr container, float x, float y);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_topLeft")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr TopLeft(IntPtr container);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_topRight")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr TopRight(IntPtr container);
        /// <summary>
        /// Translate(h, 5f, -2f) binds to translate, while Translate(h, offsetHandle) binds to
        /// translateOffset; both return void, unlike the Translated pair below.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_translate")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Translate(IntPtr container, float dx, float dy);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_translateOffset")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void Translate(IntPtr container, IntPtr offsetContainer);
        /// <summary>
        /// These forms return an IntPtr rather than void, so their result arrives as a separate
        /// handle alongside the one passed in.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_translated")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Translated(IntPtr container, float dx, float dy);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_translatedOffset")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Translated(IntPtr container, IntPtr offsetContainer);
        /// <summary>
        /// Takes a second rectangle handle and, like Translated, delivers its result as a handle.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_united")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr United(IntPtr container, IntPtr rectangleContainer);
        /// <summary>
        /// The Move bindings take a single float when one edge coordinate is given, or a position
        /// handle when a corner or center point is given.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_moveBottom")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void MoveBottom(IntPtr container, float y);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_moveBottomLeft")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void MoveBottomLeft(IntPtr container, IntPtr positionContainer);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_moveBottomRight")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void MoveBottomRight(IntPtr container, IntPtr positionContainer);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_moveCenter")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void MoveCenter(IntPtr container, IntPtr positionContainer);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_moveLeft")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void MoveLeft(IntPtr container, float x);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_moveRight")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void MoveRight(IntPtr container, float x);
        /// <summary>
        /// MoveTo(h, 3f, 4f) binds to moveTo, while MoveTo(h, positionHandle) binds to
        /// moveToPosition.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_moveTo")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void MoveTo(IntPtr container, float x, float y);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_moveToPosition")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void MoveTo(IntPtr container, IntPtr positionContainer);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_moveTop")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void MoveTop(IntPtr container, float y);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_moveTopLeft")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void MoveTopLeft(IntPtr container, IntPtr positionContainer);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_moveTopRight")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void MoveTopRight(IntPtr container, IntPtr positionContainer);
        /// <summary>
        /// Returns its result as a handle, like the other bindings that produce a rectangle.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qrectf_normalized")]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Normalized(IntPtr container);
    }
}

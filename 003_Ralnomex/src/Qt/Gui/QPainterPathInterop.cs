/*
 * Declares the P/Invoke entry points for building and combining native QPainterPath objects in
 * RalnomexNative. A handle from Create is extended in place by the rectangle, move, line, arc and
 * path-joining calls. Intersected, Subtracted, United, Simplified and ToReversed each return a
 * further IntPtr, which Qt's matching operations produce as a new path, leaving their inputs
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Gui
{
    // Wrapper for native type 'QPainterPath'
    internal struct QPainterPathInterop
    {
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_create"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr Create();
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_destroy"), SuppressUnmanagedCodeSecurity]
        internal extern static void Destroy(IntPtr painterPath);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_addRect"), SuppressUnmanagedCodeSecurity]
        internal extern static void AddRect(IntPtr painterPath, Single x, Single y, Single width, Single height);
        /// <summary>
        /// absoluteSize selects Qt's size mode: true treats xRadius and yRadius as lengths, false
        /// as percentages of half the width and height, from 0 to 100.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_addRoundedRect"), SuppressUnmanagedCodeSecurity]
        internal extern static void AddRoundedRect(IntPtr painterPath, Single x, Single y, Single w, Single h, Single xRadius, Single yRadius, Boolean absoluteSize);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_lineTo"), SuppressUnmanagedCodeSecurity]
        internal extern static void LineTo(IntPtr painterPath, Single x, Single y);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_moveTo"), SuppressUnmanagedCodeSecurity]
        internal extern static void MoveTo(IntPtr painterPath, Single x, Single y);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_closeSubpath"), SuppressUnmanagedCodeSecurity]
        internal extern static void CloseSubpath(IntPtr painterPath);
        /// <summary>
        /// Adds a straight line from this path's last point to the first point of connectPath and
        /// continues from there, whereas AddPath appends the other path as closed subpaths.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_connectPath"), SuppressUnmanagedCodeSecurity]
        internal extern static void ConnectPath(IntPtr painterPath, IntPtr connectPath);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_addPath"), SuppressUnmanagedCodeSecurity]
        internal extern static void AddPath(IntPtr painterPath, IntPtr addPath);
        /// <summary>
        /// Angles are in degrees, counter-clockwise from three o'clock, and Qt first lines from the
        /// current point to the arc start; startAngle 0 with sweepLength 90 on box 0,0,100,100 runs
        /// from 100,50 to 50,0.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_arcTo"), SuppressUnmanagedCodeSecurity]
        internal extern static void ArcTo(IntPtr painterPath, Single x, Single y, Single width, Single height, Single startAngle, Single sweepLength);
        /// <summary>
        /// Moves to the point at angle on the ellipse without drawing, so a following ArcTo starts
        /// there with no joining line.
        /// </summary>
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_arcMoveTo"), SuppressUnmanagedCodeSecurity]
        internal extern static void ArcMoveTo(IntPtr painterPath, Single x, Single y, Single width, Single height, Single angle);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_intersected"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr Intersected(IntPtr painterPath, IntPtr intersected);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_subtracted"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr Subtracted(IntPtr painterPath, IntPtr subtracted);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_united"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr United(IntPtr painterPath, IntPtr united);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_simplified"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr Simplified(IntPtr painterPath);
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qpainterpath_toReversed"), SuppressUnmanagedCodeSecurity]
        internal extern static IntPtr ToReversed(IntPtr painterPath);
    }
} // Ralnomex.Qt.Gui

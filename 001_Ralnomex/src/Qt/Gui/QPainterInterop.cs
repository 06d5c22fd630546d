/*
 * Declares the native painting entry points in RalnomexNative. Constructor creates a painter
 * handle from an image pointer, and that handle is passed as paintedItem to the drawing, state and
 * resource calls, then released through Destructor. Colours and font families are not sent as
 * values: RegisterColor and RegisterFontFamily turn a string into an int id for one painter
 * handle. That id is what the pen, brush, fill, background and font calls take, and FreeColor or
 * FreeFontFamily hand it back. Many shapes come in an int version and a float version suffixed F.
 * GetStringSize is the only call that needs no painter handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Gui
{
    /// <summary>
    /// Contains all the QPainter P/Invoke definitions.
    /// </summary>
    internal struct QPainterInterop
    {
        /// <summary>
        /// Takes an image pointer at creation and returns the handle that every later call receives
        /// as paintedItem. Begin also takes an image, so a handle can be given a target at either
        /// point.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_constructor" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern IntPtr Constructor( IntPtr image );
        
        /// <summary>
        /// The painter handle is a plain IntPtr with no finalizer, so this call has to be made
        /// explicitly. Ids registered on the handle should be freed before it is destroyed, because
        /// FreeColor and FreeFontFamily need the handle.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_destructor" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void Destructor( IntPtr paintedItem );
        
        /// <summary>
        /// IsActive, Begin and End return a byte rather than bool, which keeps a one-byte width
        /// instead of the four-byte BOOL the marshaller assumes for bool.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_isActive" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern byte IsActive( IntPtr paintedItem );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_begin" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern byte Begin( IntPtr paintedItem, IntPtr image );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_end" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern byte End( IntPtr paintedItem );
        
        /// <summary>
        /// Sets the pen from a registered colour id, an int width and three int-coded styles.
        /// Because RegisterColor is itself called per handle, the id must come from RegisterColor
        /// on this same paintedItem and must not yet have been freed.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setPen" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetPen( IntPtr paintedItem, int colorId, int width, int style, int capStyle, int joinStyle );
        
        /// <summary>
        /// ResetPen and ResetBrush take no colour id, so they need no earlier RegisterColor call.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_resetPen" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void ResetPen( IntPtr paintedItem );
        
        /// <summary>
        /// Only a colour id crosses here, so no other brush attributes can be passed through this
        /// entry point.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setBrush" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetBrush( IntPtr paintedItem, int colorId );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_resetBrush" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void ResetBrush( IntPtr paintedItem );
        
        /// <summary>
        /// Sets family, the three style flags and the pixel size in one native call, while the
        /// single-attribute setters below change one of these at a time. fontFamilyId must come
        /// from RegisterFontFamily on this handle, and each flag is a byte.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setFont" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetFont( IntPtr paintedItem, int fontFamilyId, byte isBold, byte isItalic, byte isUnderline, int pxSize );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setFontFamily" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetFontFamily( IntPtr paintedItem, int fontFamilyId );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setFontBold" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetFontBold( IntPtr paintedItem, byte isBold );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setFontItalic" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetFontItalic( IntPtr paintedItem, byte isItalic );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setFontUnderline" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetFontUnderline( IntPtr paintedItem, byte isUnderline );
        
        /// <summary>
        /// Size is an int pixel count, the same unit as the sizePx taken by GetStringSize.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setFontSize" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetFontSize( IntPtr paintedItem, int pxSize );
        
        /// <summary>
        /// Text goes in as UTF-16 with a single anchor point; DrawTextRect instead takes a box and
        /// an int flags value.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawText" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawText( IntPtr paintedItem, int x, int y, [ MarshalAs( UnmanagedType.LPWStr ) ] string text );

        /// <summary>
        /// flags crosses as a plain int, so any combination of flag bits has to be formed by the
        /// caller first.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawTextRect" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawTextRect( IntPtr paintedItem, int x, int y, int width, int height, int flags, [ MarshalAs( UnmanagedType.LPWStr ) ] string text );

        /// <summary>
        /// The same call with float geometry, and flags still an int.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawTextRectF" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawTextRectF( IntPtr paintedItem, float x, float y, float width, float height, int flags, [ MarshalAs( UnmanagedType.LPWStr ) ] string text );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawRect" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawRect( IntPtr paintedItem, int x, int y, int width, int height );

        /// <summary>
        /// DrawRectF is the float counterpart of DrawRect; the four values are x, y, width and
        /// height, not two corners.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawRectF" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawRectF( IntPtr paintedItem, float x, float y, float width, float height );
        
        /// <summary>
        /// Fills with an explicit colour id, so the id has to be registered and not yet freed when
        /// this runs. For example, an id returned by RegisterColor can be passed here repeatedly
        /// until FreeColor is called with it.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_fillRectColor" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void FillRectColor( IntPtr paintedItem, int x, int y, int width, int height, int colorId );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_fillRectColorF" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void FillRectColorF( IntPtr paintedItem, float x, float y, float width, float height, int colorId );
        
        /// <summary>
        /// FillRect and FillRectF take no colour, unlike FillRectColor, so whatever they fill with
        /// comes from the painter's native state.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_fillRect" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void FillRect( IntPtr paintedItem, int x, int y, int width, int height );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_fillRectF" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void FillRectF( IntPtr paintedItem, float x, float y, float width, float height );

        /// <summary>
        /// Paths arrive as raw pointers. DrawPath, StrokePath and FillPath rely on the painter's
        /// current state, while StrokePathColor and FillPathColor take an explicit registered
        /// colour id.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawPath" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawPath( IntPtr paintedItem, IntPtr path );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_strokePathColor" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void StrokePathColor( IntPtr paintedItem, IntPtr path, int colorId );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_strokePath" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void StrokePath( IntPtr paintedItem, IntPtr path );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_fillPathColor" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void FillPathColor( IntPtr paintedItem, IntPtr path, int colorId );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_fillPath" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void FillPath( IntPtr paintedItem, IntPtr path );

        /// <summary>
        /// Returns an int id for colorString, tied to this painter handle. A colour is used in this
        /// order: RegisterColor gives an id; SetPen, SetBrush, FillRectColor, FillRectColorF,
        /// StrokePathColor, FillPathColor and SetBackground accept it as often as needed; and
        /// FreeColor ends its use.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_registerColor" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern int RegisterColor( IntPtr paintedItem, [ MarshalAs( UnmanagedType.LPWStr ) ] string colorString );

        /// <summary>
        /// Takes the same handle and id that RegisterColor produced; an id passed here should not
        /// be handed to the colour-taking calls again.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_freeColor" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void FreeColor( IntPtr paintedItem, int colorId );

        /// <summary>
        /// Works like RegisterColor but for font family strings. The id feeds SetFont and
        /// SetFontFamily, and FreeFontFamily releases it.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_registerFontFamily" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern int RegisterFontFamily( IntPtr paintedItem, [ MarshalAs( UnmanagedType.LPWStr ) ] string fontFamilyString );
        
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_freeFontFamily" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void FreeFontFamily( IntPtr paintedItem, int fontFamilyId );

        /// <summary>
        /// Sequential layout keeps width then height in their declared order as two 32-bit ints, so
        /// the native function can return this struct by value with matching field offsets.
        /// </summary>
        [StructLayout( LayoutKind.Sequential )]
        public struct StringSizeResult
        {
            public int width;
            public int height;
        }
        
        /// <summary>
        /// Measures text without a painter handle. The font is named directly as a string instead
        /// of by a registered id, and sizePx uses the same pixel unit as SetFontSize. Both strings
        /// cross as UTF-16, and the two ints come back in StringSizeResult.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_getStringSize" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern StringSizeResult GetStringSize(
            [MarshalAs( UnmanagedType.LPWStr )] string fontFamily,
            int sizePx,
            [MarshalAs( UnmanagedType.LPWStr )] string text );

        /// <summary>
        /// Arc, chord and pie share the rectangle-plus-two-angles shape, and the angles are passed
        /// unchanged to the native side. Qt's own QPainter arc functions count angles in sixteenths
        /// of a degree, so a quarter turn is 90 × 16 = 1440 and a full circle is 5760.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawArc" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawArc( IntPtr paintedItem, int x, int y, int width, int height, int startAngle, int spanAngle );

        /// <summary>
        /// Same geometry and angle parameters as DrawArc.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawChord" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawChord( IntPtr paintedItem, int x, int y, int width, int height, int startAngle, int spanAngle );

        /// <summary>
        /// points crosses as a pointer to the array's elements, so the native side learns the
        /// length only from pointCount, which must not exceed points.Length. For a triangle, a
        /// three-element array is passed with pointCount 3.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawConvexPolygon" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawConvexPolygon( IntPtr paintedItem, QPainterPoint[] points, int pointCount );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawEllipse" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawEllipse( IntPtr paintedItem, int x, int y, int width, int height );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawEllipseF" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawEllipseF( IntPtr paintedItem, float x, float y, float width, float height );
        
        /// <summary>
        /// The point and the source rectangle cross by value as structs, and flags crosses as the
        /// underlying integer of QPainter.ImageConversionFlag.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawImage" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawImage( IntPtr paintedItem, QPainterPoint point, IntPtr image, QPainterRect sourceRect, QPainter.ImageConversionFlag flags );

        /// <summary>
        /// The image is named image here and imageContainer in the float variant, but both are raw
        /// handles with the same role.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawImageRect" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawImageRect( IntPtr paintedItem, int x, int y, int width, int height, IntPtr image );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawImageRectF" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawImageRectF( IntPtr paintedItem, float x, float y, float width, float height, IntPtr imageContainer );

        /// <summary>
        /// Pixmaps have only a float variant here, and the pixmap crosses as a raw handle, as in
        /// QIconInterop.ConstructorPixmap.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawPixmapRectF" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawPixmapRectF( IntPtr paintedItem, float x, float y, float width, float height, IntPtr pixmapContainer );

        /// <summary>
        /// Takes the two endpoints as four ints, not a position plus a size.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawLine" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawLine( IntPtr paintedItem, int x1, int y1, int x2, int y2 );

        /// <summary>
        /// Same rectangle-plus-angles shape as DrawArc, so the same angle units apply.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawPie" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawPie( IntPtr paintedItem, int x, int y, int width, int height, int startAngle, int spanAngle );

        /// <summary>
        /// DrawPoint and DrawPointF take a single coordinate pair, as int or float.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawPoint" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawPoint( IntPtr paintedItem, int x, int y );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawPointF" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawPointF( IntPtr paintedItem, float x, float y );

        /// <summary>
        /// Same pointCount rule as DrawConvexPolygon, with oddFill sent as a byte; the F variant
        /// takes QPainterPointF elements.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawPolygon" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawPolygon( IntPtr paintedItem, QPainterPoint[] points, int pointCount, byte oddFill );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawPolygonF" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawPolygonF( IntPtr paintedItem, QPainterPointF[] points, int pointCount, byte oddFill );

        /// <summary>
        /// Polylines take the same array-plus-count pair but no fill flag.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawPolyline" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawPolyline( IntPtr paintedItem, QPainterPoint[] points, int pointCount );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawPolylineF" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawPolylineF( IntPtr paintedItem, QPainterPointF[] points, int pointCount );

        /// <summary>
        /// Geometry is int while the radii are float; absoluteSize is a byte flag.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_drawRoundedRect" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void DrawRoundedRect( IntPtr paintedItem, int x, int y, int w, int h, float xRadius, float yRadius, byte absoluteSize );

        /// <summary>
        /// Takes a plain int rectangle and no colour.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_eraseRect" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void EraseRect( IntPtr paintedItem, int x, int y, int width, int height );

        /// <summary>
        /// SetBackground takes a registered colour id, and SetBackgroundMode takes its opaque flag
        /// as a byte.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setBackground" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetBackground( IntPtr paintedItem, int colorId );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setBackgroundMode" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetBackgroundMode( IntPtr paintedItem, byte opaque );

        /// <summary>
        /// operation is an int code; SetClipping below turns clipping on or off with a byte.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setClipRect" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetClipRect( IntPtr paintedItem, int x, int y, int width, int height, int operation );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setClipRectF" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetClipRectF( IntPtr paintedItem, float x, float y, float width, float height, int operation );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setClipping" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetClipping( IntPtr paintedItem, byte enable );

        /// <summary>
        /// mode crosses as a plain int, so the caller supplies the native code value.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setCompositionMode" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetCompositionMode( IntPtr paintedItem, int mode );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setLayoutDirection" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetLayoutDirection( IntPtr paintedItem, int dir );

        /// <summary>
        /// opacity crosses as a 4-byte float.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setOpacity" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetOpacity( IntPtr paintedItem, float opacity );

        /// <summary>
        /// hint crosses as the underlying integer of QPainter.RenderHint, and on as a byte.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_setRenderHint" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void SetRenderHint( IntPtr paintedItem, QPainter.RenderHint hint, byte on );

        /// <summary>
        /// Shear, Translate and Scale each take a pair of 4-byte floats for the horizontal and
        /// vertical amounts.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_shear" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void Shear( IntPtr paintedItem, float sh, float sv );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_translate" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void Translate( IntPtr paintedItem, float dx, float dy );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_scale" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void Scale( IntPtr paintedItem, float sx, float sy );

        /// <summary>
        /// Save and Restore take only the handle, so any saved state is kept on the native side,
        /// not in managed code.
        /// </summary>
        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_save" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void Save( IntPtr paintedItem );

        [ DllImport( "RalnomexNative", EntryPoint = "ralnomex_qpainter_restore" ) ]
        [ SuppressUnmanagedCodeSecurity ]
        internal static extern void Restore( IntPtr paintedItem );
    }
}

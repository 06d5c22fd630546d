// Stand-in for the maker's RalnomexNative library: painting, forwarded to QPainter and
// QPainterPath. Managed code paints through a NetPainter: the QPainter of one paint call and the
// colours that managed code registered with it by name. Paths handed out are new heap copies that
// their wrappers free.
#include "ralnomex.h"

#include <QColor>
#include <QHash>
#include <QPainter>
#include <QPainterPath>
#include <QVector>

#include "painter.h"

static QPainter* painter(void* container)
{
    return static_cast<NetPainter*>(container)->painter;
}

// Ralnomex.Qt.Gui.QPainterPoint.
struct PainterPoint
{
    int32_t x;
    int32_t y;
};

RALNOMEX_EXPORT void ralnomex_qpainter_save(void* container)
{
    painter(container)->save();
}

RALNOMEX_EXPORT void ralnomex_qpainter_restore(void* container)
{
    painter(container)->restore();
}

RALNOMEX_EXPORT void ralnomex_qpainter_translate(void* container, float dx, float dy)
{
    painter(container)->translate(dx, dy);
}

RALNOMEX_EXPORT void ralnomex_qpainter_scale(void* container, float sx, float sy)
{
    painter(container)->scale(sx, sy);
}

RALNOMEX_EXPORT void ralnomex_qpainter_setOpacity(void* container, float opacity)
{
    painter(container)->setOpacity(opacity);
}

RALNOMEX_EXPORT void ralnomex_qpainter_setRenderHint(void* container, int32_t hint, uint8_t on)
{
    painter(container)->setRenderHint(static_cast<QPainter::RenderHint>(hint), on != 0);
}

// The id under which the colour named by the string is kept until ralnomex_qpainter_freeColor.
RALNOMEX_EXPORT int32_t ralnomex_qpainter_registerColor(void* container, const char16_t* colorString)
{
    auto* netPainter = static_cast<NetPainter*>(container);
    const int32_t id = ++netPainter->lastColorId;
    netPainter->colors.insert(id, QColor(fromUtf16(colorString)));
    return id;
}

RALNOMEX_EXPORT void ralnomex_qpainter_freeColor(void* container, int32_t colorId)
{
    static_cast<NetPainter*>(container)->colors.remove(colorId);
}

static QColor color(void* container, int32_t colorId)
{
    return static_cast<NetPainter*>(container)->colors.value(colorId);
}

RALNOMEX_EXPORT void ralnomex_qpainter_setPen(void* container, int32_t colorId, int32_t width, int32_t style, int32_t capStyle, int32_t joinStyle)
{
    painter(container)->setPen(QPen(QBrush(color(container, colorId)), width, static_cast<Qt::PenStyle>(style),
                                    static_cast<Qt::PenCapStyle>(capStyle), static_cast<Qt::PenJoinStyle>(joinStyle)));
}

RALNOMEX_EXPORT void ralnomex_qpainter_setBrush(void* container, int32_t colorId)
{
    painter(container)->setBrush(color(container, colorId));
}

RALNOMEX_EXPORT void ralnomex_qpainter_setClipRect(void* container, int32_t x, int32_t y, int32_t width, int32_t height, int32_t operation)
{
    painter(container)->setClipRect(x, y, width, height, static_cast<Qt::ClipOperation>(operation));
}

RALNOMEX_EXPORT void ralnomex_qpainter_drawEllipse(void* container, int32_t x, int32_t y, int32_t width, int32_t height)
{
    painter(container)->drawEllipse(x, y, width, height);
}

RALNOMEX_EXPORT void ralnomex_qpainter_drawPoint(void* container, int32_t x, int32_t y)
{
    painter(container)->drawPoint(x, y);
}

RALNOMEX_EXPORT void ralnomex_qpainter_drawPolyline(void* container, const PainterPoint* points, int32_t pointCount)
{
    QVector<QPoint> polyline;
    for (int i = 0; i < pointCount; i++)
        polyline.append(QPoint(points[i].x, points[i].y));
    painter(container)->drawPolyline(polyline.constData(), polyline.size());
}

static QPainterPath& path(void* container)
{
    return *static_cast<QPainterPath*>(container);
}

RALNOMEX_EXPORT void ralnomex_qpainter_drawPath(void* container, void* painterPath)
{
    painter(container)->drawPath(path(painterPath));
}

RALNOMEX_EXPORT void* ralnomex_qpainterpath_constructor()
{
    return new QPainterPath();
}

RALNOMEX_EXPORT void ralnomex_qpainterpath_destructor(void* container)
{
    delete static_cast<QPainterPath*>(container);
}

RALNOMEX_EXPORT void ralnomex_qpainterpath_addRect(void* container, float x, float y, float width, float height)
{
    path(container).addRect(x, y, width, height);
}

RALNOMEX_EXPORT void ralnomex_qpainterpath_addRoundedRect(void* container, float x, float y, float width, float height, float xRadius, float yRadius, uint8_t absoluteSize)
{
    path(container).addRoundedRect(x, y, width, height, xRadius, yRadius, absoluteSize ? Qt::AbsoluteSize : Qt::RelativeSize);
}

RALNOMEX_EXPORT void ralnomex_qpainterpath_moveTo(void* container, float x, float y)
{
    path(container).moveTo(x, y);
}

RALNOMEX_EXPORT void ralnomex_qpainterpath_lineTo(void* container, float x, float y)
{
    path(container).lineTo(x, y);
}

RALNOMEX_EXPORT void ralnomex_qpainterpath_arcTo(void* container, float x, float y, float width, float height, float startAngle, float sweepLength)
{
    path(container).arcTo(x, y, width, height, startAngle, sweepLength);
}

RALNOMEX_EXPORT void ralnomex_qpainterpath_arcMoveTo(void* container, float x, float y, float width, float height, float angle)
{
    path(container).arcMoveTo(x, y, width, height, angle);
}

RALNOMEX_EXPORT void ralnomex_qpainterpath_closeSubpath(void* container)
{
    path(container).closeSubpath();
}

RALNOMEX_EXPORT void ralnomex_qpainterpath_connectPath(void* container, void* other)
{
    path(container).connectPath(path(other));
}

RALNOMEX_EXPORT void ralnomex_qpainterpath_addPath(void* container, void* other)
{
    path(container).addPath(path(other));
}

RALNOMEX_EXPORT void* ralnomex_qpainterpath_intersected(void* container, void* other)
{
    return new QPainterPath(path(container).intersected(path(other)));
}

RALNOMEX_EXPORT void* ralnomex_qpainterpath_subtracted(void* container, void* other)
{
    return new QPainterPath(path(container).subtracted(path(other)));
}

RALNOMEX_EXPORT void* ralnomex_qpainterpath_united(void* container, void* other)
{
    return new QPainterPath(path(container).united(path(other)));
}

RALNOMEX_EXPORT void* ralnomex_qpainterpath_simplified(void* container)
{
    return new QPainterPath(path(container).simplified());
}

RALNOMEX_EXPORT void* ralnomex_qpainterpath_toReversed(void* container)
{
    return new QPainterPath(path(container).toReversed());
}

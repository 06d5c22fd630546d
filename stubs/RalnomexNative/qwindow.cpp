// Stand-in for the maker's RalnomexNative library: windows, screens and surface formats,
// forwarded to QWindow, QScreen and QSurfaceFormat. Grabbed images and surface formats are new heap
// copies that their wrappers free.
#include "ralnomex.h"

#include <QIcon>
#include <QImage>
#include <QPixmap>
#include <QScreen>
#include <QSurfaceFormat>
#include <QWindow>

static QWindow* window(void* container)
{
    return static_cast<QWindow*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qwindow_constructorScreen(void* screen)
{
    return new QWindow(static_cast<QScreen*>(screen));
}

RALNOMEX_EXPORT void* ralnomex_qwindow_constructorParent(void* parent)
{
    return new QWindow(window(parent));
}

// Creates the platform window of an existing window (QWindow::create).
RALNOMEX_EXPORT void ralnomex_qwindow_create(void* container)
{
    window(container)->create();
}

RALNOMEX_EXPORT void ralnomex_qwindow_destroy(void* container)
{
    window(container)->destroy();
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_isActive(void* container)
{
    return toBool(window(container)->isActive());
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_isExposed(void* container)
{
    return toBool(window(container)->isExposed());
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_isModal(void* container)
{
    return toBool(window(container)->isModal());
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_isTopLevel(void* container)
{
    return toBool(window(container)->isTopLevel());
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_contentOrientation(void* container)
{
    return window(container)->contentOrientation();
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_flags(void* container)
{
    return static_cast<int32_t>(window(container)->flags());
}

RALNOMEX_EXPORT int64_t ralnomex_qwindow_winId(void* container)
{
    return static_cast<int64_t>(window(container)->winId());
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_x(void* container)
{
    return window(container)->x();
}

RALNOMEX_EXPORT void ralnomex_qwindow_setX(void* container, int32_t x)
{
    window(container)->setX(x);
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_y(void* container)
{
    return window(container)->y();
}

RALNOMEX_EXPORT void ralnomex_qwindow_setY(void* container, int32_t y)
{
    window(container)->setY(y);
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_width(void* container)
{
    return window(container)->width();
}

RALNOMEX_EXPORT void ralnomex_qwindow_setWidth(void* container, int32_t width)
{
    window(container)->setWidth(width);
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_height(void* container)
{
    return window(container)->height();
}

RALNOMEX_EXPORT void ralnomex_qwindow_setHeight(void* container, int32_t height)
{
    window(container)->setHeight(height);
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_minimumWidth(void* container)
{
    return window(container)->minimumWidth();
}

RALNOMEX_EXPORT void ralnomex_qwindow_setMinimumWidth(void* container, int32_t width)
{
    window(container)->setMinimumWidth(width);
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_minimumHeight(void* container)
{
    return window(container)->minimumHeight();
}

RALNOMEX_EXPORT void ralnomex_qwindow_setMinimumHeight(void* container, int32_t height)
{
    window(container)->setMinimumHeight(height);
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_maximumWidth(void* container)
{
    return window(container)->maximumWidth();
}

RALNOMEX_EXPORT void ralnomex_qwindow_setMaximumWidth(void* container, int32_t width)
{
    window(container)->setMaximumWidth(width);
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_maximumHeight(void* container)
{
    return window(container)->maximumHeight();
}

RALNOMEX_EXPORT void ralnomex_qwindow_setMaximumHeight(void* container, int32_t height)
{
    window(container)->setMaximumHeight(height);
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_modality(void* container)
{
    return window(container)->modality();
}

RALNOMEX_EXPORT void ralnomex_qwindow_setModality(void* container, int32_t modality)
{
    window(container)->setModality(static_cast<Qt::WindowModality>(modality));
}

RALNOMEX_EXPORT float ralnomex_qwindow_opacity(void* container)
{
    return static_cast<float>(window(container)->opacity());
}

RALNOMEX_EXPORT void ralnomex_qwindow_setOpacity(void* container, float opacity)
{
    window(container)->setOpacity(opacity);
}

RALNOMEX_EXPORT void* ralnomex_qwindow_title(void* container)
{
    return toUtf16(window(container)->title());
}

RALNOMEX_EXPORT void* ralnomex_qwindow_setTitle(void* container, const char16_t* title)
{
    window(container)->setTitle(fromUtf16(title));
    return nullptr;
}

RALNOMEX_EXPORT void* ralnomex_qwindow_filePath(void* container)
{
    return toUtf16(window(container)->filePath());
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_visibility(void* container)
{
    return window(container)->visibility();
}

RALNOMEX_EXPORT void ralnomex_qwindow_setVisibility(void* container, int32_t visibility)
{
    window(container)->setVisibility(static_cast<QWindow::Visibility>(visibility));
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_isVisible(void* container)
{
    return toBool(window(container)->isVisible());
}

RALNOMEX_EXPORT void ralnomex_qwindow_setVisible(void* container, uint8_t visible)
{
    window(container)->setVisible(visible != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qwindow_close(void* container)
{
    return toBool(window(container)->close());
}

RALNOMEX_EXPORT void ralnomex_qwindow_hide(void* container)
{
    window(container)->hide();
}

RALNOMEX_EXPORT void ralnomex_qwindow_lower(void* container)
{
    window(container)->lower();
}

RALNOMEX_EXPORT void ralnomex_qwindow_raise(void* container)
{
    window(container)->raise();
}

RALNOMEX_EXPORT void ralnomex_qwindow_show(void* container)
{
    window(container)->show();
}

RALNOMEX_EXPORT void ralnomex_qwindow_showFullScreen(void* container)
{
    window(container)->showFullScreen();
}

RALNOMEX_EXPORT void ralnomex_qwindow_showMaximized(void* container)
{
    window(container)->showMaximized();
}

RALNOMEX_EXPORT void ralnomex_qwindow_showMinimized(void* container)
{
    window(container)->showMinimized();
}

RALNOMEX_EXPORT void ralnomex_qwindow_showNormal(void* container)
{
    window(container)->showNormal();
}

RALNOMEX_EXPORT void ralnomex_qwindow_requestActivate(void* container)
{
    window(container)->requestActivate();
}

RALNOMEX_EXPORT void ralnomex_qwindow_requestUpdate(void* container)
{
    window(container)->requestUpdate();
}

RALNOMEX_EXPORT void* ralnomex_qwindow_icon(void* container)
{
    return new QIcon(window(container)->icon());
}

RALNOMEX_EXPORT void ralnomex_qwindow_setIcon(void* container, void* icon)
{
    window(container)->setIcon(*static_cast<QIcon*>(icon));
}

RALNOMEX_EXPORT float ralnomex_qwindow_devicePixelRatio(void* container)
{
    return static_cast<float>(window(container)->devicePixelRatio());
}

RALNOMEX_EXPORT void* ralnomex_qwindow_screen(void* container)
{
    return window(container)->screen();
}

RALNOMEX_EXPORT void ralnomex_qwindow_setScreen(void* container, void* screen)
{
    window(container)->setScreen(static_cast<QScreen*>(screen));
}

static QScreen* screen(void* container)
{
    return static_cast<QScreen*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qscreen_depth(void* container)
{
    return screen(container)->depth();
}

RALNOMEX_EXPORT float ralnomex_qscreen_devicePixelRatio(void* container)
{
    return static_cast<float>(screen(container)->devicePixelRatio());
}

RALNOMEX_EXPORT float ralnomex_qscreen_logicalDotsPerInch(void* container)
{
    return static_cast<float>(screen(container)->logicalDotsPerInch());
}

RALNOMEX_EXPORT float ralnomex_qscreen_logicalDotsPerInchX(void* container)
{
    return static_cast<float>(screen(container)->logicalDotsPerInchX());
}

RALNOMEX_EXPORT float ralnomex_qscreen_logicalDotsPerInchY(void* container)
{
    return static_cast<float>(screen(container)->logicalDotsPerInchY());
}

RALNOMEX_EXPORT float ralnomex_qscreen_physicalDotsPerInch(void* container)
{
    return static_cast<float>(screen(container)->physicalDotsPerInch());
}

RALNOMEX_EXPORT float ralnomex_qscreen_physicalDotsPerInchX(void* container)
{
    return static_cast<float>(screen(container)->physicalDotsPerInchX());
}

RALNOMEX_EXPORT float ralnomex_qscreen_physicalDotsPerInchY(void* container)
{
    return static_cast<float>(screen(container)->physicalDotsPerInchY());
}

RALNOMEX_EXPORT void* ralnomex_qscreen_name(void* container)
{
    return toUtf16(screen(container)->name());
}

RALNOMEX_EXPORT int32_t ralnomex_qscreen_nativeOrientation(void* container)
{
    return screen(container)->nativeOrientation();
}

RALNOMEX_EXPORT int32_t ralnomex_qscreen_orientation(void* container)
{
    return screen(container)->orientation();
}

RALNOMEX_EXPORT int32_t ralnomex_qscreen_primaryOrientation(void* container)
{
    return screen(container)->primaryOrientation();
}

RALNOMEX_EXPORT int32_t ralnomex_qscreen_RefreshRate(void* container)
{
    return qRound(screen(container)->refreshRate());
}

// Null when nothing could be grabbed.
RALNOMEX_EXPORT void* ralnomex_qscreen_grabWindow(void* container, int64_t windowId, int32_t x, int32_t y, int32_t width, int32_t height)
{
    const QPixmap grabbed = screen(container)->grabWindow(static_cast<WId>(windowId), x, y, width, height);
    return grabbed.isNull() ? nullptr : new QImage(grabbed.toImage());
}

static QSurfaceFormat& surfaceFormat(void* container)
{
    return *static_cast<QSurfaceFormat*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qsurfaceformat_constructor()
{
    return new QSurfaceFormat();
}

RALNOMEX_EXPORT void* ralnomex_qsurfaceformat_constructorOptions(int32_t options)
{
    return new QSurfaceFormat(QSurfaceFormat::FormatOptions(options));
}

RALNOMEX_EXPORT void ralnomex_qsurfaceformat_destructor(void* container)
{
    delete static_cast<QSurfaceFormat*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qsurfaceformat_samples(void* container)
{
    return surfaceFormat(container).samples();
}

RALNOMEX_EXPORT void ralnomex_qsurfaceformat_setSamples(void* container, int32_t samples)
{
    surfaceFormat(container).setSamples(samples);
}

RALNOMEX_EXPORT void ralnomex_qsurfaceformat_getVersion(void* container, int32_t* major, int32_t* minor)
{
    *major = surfaceFormat(container).majorVersion();
    *minor = surfaceFormat(container).minorVersion();
}

RALNOMEX_EXPORT void ralnomex_qsurfaceformat_setVersion(void* container, int32_t major, int32_t minor)
{
    surfaceFormat(container).setVersion(major, minor);
}

RALNOMEX_EXPORT void* ralnomex_qsurfaceformat_defaultFormat()
{
    return new QSurfaceFormat(QSurfaceFormat::defaultFormat());
}

// A null format sets the default back to a plain QSurfaceFormat.
RALNOMEX_EXPORT void* ralnomex_qsurfaceformat_setDefaultFormat(void* container)
{
    QSurfaceFormat::setDefaultFormat(container ? surfaceFormat(container) : QSurfaceFormat());
    return nullptr;
}

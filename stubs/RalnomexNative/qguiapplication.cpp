// Stand-in for the maker's RalnomexNative library: the GUI application, forwarded to
// QGuiApplication, and the QML application engine it owns, which loads the app's main QML file.
#include "ralnomex.h"

#include <QFileInfo>
#include <QGuiApplication>
#include <QIcon>
#include <QQmlApplicationEngine>
#include <QUrl>
#include <QWindow>

static QQmlApplicationEngine* applicationEngine = nullptr;

static QQmlApplicationEngine* engine()
{
    if (!applicationEngine)
    {
        applicationEngine = new QQmlApplicationEngine();
        addStandInImportPath(applicationEngine);
    }
    return applicationEngine;
}

void destroyApplicationEngine()
{
    delete applicationEngine;
    applicationEngine = nullptr;
}

RALNOMEX_EXPORT void* ralnomex_qguiapplication_getEngineContainer(void*)
{
    return engine();
}

RALNOMEX_EXPORT void* ralnomex_qguiapplication_getRootObject(void*)
{
    const QList<QObject*> rootObjects = engine()->rootObjects();
    return rootObjects.isEmpty() ? nullptr : rootObjects.first();
}

// A path with a scheme (qrc:/, file://) is taken as a URL, anything else as a local file.
RALNOMEX_EXPORT int32_t ralnomex_qguiapplication_load(void*, const char16_t* path)
{
    const QString location = fromUtf16(path);
    if (location.isEmpty())
        return 0;

    const QUrl url = location.contains(QLatin1String(":/"))
        ? QUrl(location)
        : QUrl::fromLocalFile(QFileInfo(location).absoluteFilePath());
    const int before = engine()->rootObjects().size();
    engine()->load(url);
    return toBool(engine()->rootObjects().size() > before);
}

RALNOMEX_EXPORT int32_t ralnomex_qguiapplication_exec()
{
    return QGuiApplication::exec();
}

RALNOMEX_EXPORT void ralnomex_qguiapplication_exit(int32_t returnCode)
{
    QGuiApplication::exit(returnCode);
}

RALNOMEX_EXPORT int32_t ralnomex_qguiapplication_applicationState(void*)
{
    return QGuiApplication::applicationState();
}

// Raises the main QML window; false when the app shows none.
RALNOMEX_EXPORT int32_t ralnomex_qguiapplication_raise(void* container)
{
    auto* window = qobject_cast<QWindow*>(static_cast<QObject*>(ralnomex_qguiapplication_getRootObject(container)));
    if (window)
        window->raise();
    return toBool(window);
}

RALNOMEX_EXPORT void* ralnomex_qguiapplication_clipboard()
{
    return QGuiApplication::clipboard();
}

RALNOMEX_EXPORT void* ralnomex_qguiapplication_windowIcon(void*)
{
    return new QIcon(QGuiApplication::windowIcon());
}

RALNOMEX_EXPORT void ralnomex_qguiapplication_setWindowIcon(void*, void* icon)
{
    QGuiApplication::setWindowIcon(*static_cast<QIcon*>(icon));
}

RALNOMEX_EXPORT int32_t ralnomex_qguiapplication_quitOnLastWindowClosed(void*)
{
    return toBool(QGuiApplication::quitOnLastWindowClosed());
}

RALNOMEX_EXPORT void ralnomex_qguiapplication_setQuitOnLastWindowClosed(void*, uint8_t quit)
{
    QGuiApplication::setQuitOnLastWindowClosed(quit != 0);
}

RALNOMEX_EXPORT void* ralnomex_qguiapplication_applicationDisplayName(void*)
{
    return toUtf16(QGuiApplication::applicationDisplayName());
}

RALNOMEX_EXPORT void ralnomex_qguiapplication_setApplicationDisplayName(void*, const char16_t* name)
{
    QGuiApplication::setApplicationDisplayName(fromUtf16(name));
}

RALNOMEX_EXPORT int32_t ralnomex_qguiapplication_layoutDirection(void*)
{
    return QGuiApplication::layoutDirection();
}

RALNOMEX_EXPORT void ralnomex_qguiapplication_setLayoutDirection(void*, int32_t direction)
{
    QGuiApplication::setLayoutDirection(static_cast<Qt::LayoutDirection>(direction));
}

RALNOMEX_EXPORT int32_t ralnomex_qguiapplication_isLeftToRight()
{
    return toBool(QGuiApplication::isLeftToRight());
}

RALNOMEX_EXPORT int32_t ralnomex_qguiapplication_isRightToLeft()
{
    return toBool(QGuiApplication::isRightToLeft());
}

RALNOMEX_EXPORT void* ralnomex_qguiapplication_platformName(void*)
{
    return toUtf16(QGuiApplication::platformName());
}

RALNOMEX_EXPORT float ralnomex_qguiapplication_devicePixelRatio(void* container)
{
    return static_cast<float>(static_cast<QGuiApplication*>(container)->devicePixelRatio());
}

RALNOMEX_EXPORT void* ralnomex_qguiapplication_primaryScreen()
{
    return QGuiApplication::primaryScreen();
}

RALNOMEX_EXPORT void* ralnomex_qguiapplication_focusWindow()
{
    return QGuiApplication::focusWindow();
}

RALNOMEX_EXPORT void* ralnomex_qguiapplication_focusObject(void*)
{
    return QGuiApplication::focusObject();
}

RALNOMEX_EXPORT int32_t ralnomex_qguiapplication_desktopSettingsAware()
{
    return toBool(QGuiApplication::desktopSettingsAware());
}

RALNOMEX_EXPORT void ralnomex_qguiapplication_setDesktopSettingsAware(uint8_t on)
{
    QGuiApplication::setDesktopSettingsAware(on != 0);
}

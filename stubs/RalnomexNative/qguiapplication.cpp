// Stand-in for the maker's RalnomexNative library: the GUI application and the QML application
// engine it owns, which loads the app's main QML file.
#include "ralnomex.h"

#include <QFileInfo>
#include <QGuiApplication>
#include <QQmlApplicationEngine>
#include <QUrl>

static QQmlApplicationEngine* applicationEngine = nullptr;

static QQmlApplicationEngine* engine()
{
    if (!applicationEngine)
        applicationEngine = new QQmlApplicationEngine();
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

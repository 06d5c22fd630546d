// Stand-in for the maker's RalnomexNative library: the Aurora application's folders, laid out as
// an Aurora device lays them out and built from QStandardPaths and the organization and
// application names. An app writes to <data>/<organization>/<application> and caches in
// <cache>/<organization>/<application>; the organization's folders, <data>/<organization> and
// <cache>/<organization>, are shared by all of its applications. The folders are created when
// asked for, as the device has them in place before the app starts. The app's package folder is the
// folder this library was loaded from, which the build puts next to the app.
#include "ralnomex.h"

#include <QCoreApplication>
#include <QDir>
#include <QFileInfo>
#include <QStandardPaths>

#include <dlfcn.h>

static QString packageDir()
{
    Dl_info info;
    dladdr(reinterpret_cast<void*>(&packageDir), &info);
    return QFileInfo(QString::fromLocal8Bit(info.dli_fname)).absolutePath();
}

// The organization's folder under the location, or the application's folder inside it.
static QString folder(QStandardPaths::StandardLocation location, bool organization)
{
    QString path = QStandardPaths::writableLocation(location) + QLatin1Char('/') + QCoreApplication::organizationName();
    if (!organization)
        path += QLatin1Char('/') + QCoreApplication::applicationName();
    QDir().mkpath(path);
    return path;
}

RALNOMEX_EXPORT void* ralnomex_aurora_cacheDir(uint8_t shared)
{
    return toUtf16(folder(QStandardPaths::GenericCacheLocation, shared != 0));
}

RALNOMEX_EXPORT void* ralnomex_aurora_filesDir(uint8_t shared)
{
    return toUtf16(folder(QStandardPaths::GenericDataLocation, shared != 0));
}

RALNOMEX_EXPORT void* ralnomex_aurora_organizationCacheDir(uint8_t)
{
    return toUtf16(folder(QStandardPaths::GenericCacheLocation, true));
}

RALNOMEX_EXPORT void* ralnomex_aurora_organizationFilesDir(uint8_t)
{
    return toUtf16(folder(QStandardPaths::GenericDataLocation, true));
}

// A file in the application's files folder.
RALNOMEX_EXPORT void* ralnomex_aurora_pathTo(const char16_t* filename)
{
    return toUtf16(folder(QStandardPaths::GenericDataLocation, false) + QLatin1Char('/') + fromUtf16(filename));
}

// A file in the organization's files folder.
RALNOMEX_EXPORT void* ralnomex_aurora_organizationPathTo(const char16_t* filename)
{
    return toUtf16(folder(QStandardPaths::GenericDataLocation, true) + QLatin1Char('/') + fromUtf16(filename));
}

// <package>/qml/<application name>.qml, as an Aurora app ships its main QML file.
RALNOMEX_EXPORT void* ralnomex_aurora_pathToMainQml()
{
    return toUtf16(packageDir() + QStringLiteral("/qml/") + QCoreApplication::applicationName() + QStringLiteral(".qml"));
}

// Stand-in for the maker's RalnomexNative library: the Aurora application's package paths. The
// app's package folder is the folder this library was loaded from, which the build puts next to
// the app.
#include "ralnomex.h"

#include <QCoreApplication>
#include <QFileInfo>

#include <dlfcn.h>

static QString packageDir()
{
    Dl_info info;
    dladdr(reinterpret_cast<void*>(&packageDir), &info);
    return QFileInfo(QString::fromLocal8Bit(info.dli_fname)).absolutePath();
}

// <package>/qml/<application name>.qml, as an Aurora app ships its main QML file.
RALNOMEX_EXPORT void* ralnomex_aurora_pathToMainQml()
{
    return toUtf16(packageDir() + QStringLiteral("/qml/") + QCoreApplication::applicationName() + QStringLiteral(".qml"));
}

// Stand-in for the maker's RalnomexNative library: the environment, versions, the default locale
// and the standard folders, forwarded to Qt's own functions, QLocale and QStandardPaths.
#include "ralnomex.h"

#include <QLocale>
#include <QStandardPaths>
#include <QVariantList>

RALNOMEX_EXPORT int32_t ralnomex_qt_putenv(const char* name, const char* value)
{
    return toBool(qputenv(name, value));
}

// Null when the variable is not set.
RALNOMEX_EXPORT void* ralnomex_qt_getenv(const char* name)
{
    return qEnvironmentVariableIsSet(name) ? toUtf16(qEnvironmentVariable(name)) : nullptr;
}

RALNOMEX_EXPORT void* ralnomex_qt_version()
{
    return toUtf16(QString::fromLatin1(qVersion()));
}

// The version of this library, set in stubs/CMakeLists.txt.
RALNOMEX_EXPORT void* ralnomex_version()
{
    return toUtf16(QStringLiteral(RALNOMEX_VERSION));
}

// Returns the name of the default that this call replaces, or an empty string on the first call.
// A name that Qt knows no language for, other than "C", is invalid: it returns an empty string and
// leaves the default as it was.
RALNOMEX_EXPORT void* ralnomex_qlocale_set_default_name(const char* name)
{
    static bool defaultSet = false;
    const QLocale locale(QString::fromUtf8(name));
    if (locale.language() == QLocale::C && qstrcmp(name, "C") != 0)
        return toUtf16(QString(QLatin1String("")));
    const QString previous = defaultSet ? QLocale().name() : QString(QLatin1String(""));
    QLocale::setDefault(locale);
    defaultSet = true;
    return toUtf16(previous);
}

static QStandardPaths::StandardLocation location(int32_t type)
{
    return static_cast<QStandardPaths::StandardLocation>(type);
}

RALNOMEX_EXPORT void* ralnomex_qstandardpaths_displayName(int32_t type)
{
    return toUtf16(QStandardPaths::displayName(location(type)));
}

RALNOMEX_EXPORT void* ralnomex_qstandardpaths_writableLocation(int32_t type)
{
    return toUtf16(QStandardPaths::writableLocation(location(type)));
}

RALNOMEX_EXPORT void* ralnomex_qstandardpaths_standardLocations(int32_t type)
{
    auto* list = new QVariantList();
    for (const QString& path : QStandardPaths::standardLocations(location(type)))
        list->append(path);
    return list;
}

// Stand-in for the maker's RalnomexNative library: QSettings, with values as native variants.
#include "ralnomex.h"

#include <QSettings>

static QSettings* settings(void* container)
{
    return static_cast<QSettings*>(container);
}

static QVariantList stringList(const QStringList& values)
{
    QVariantList list;
    for (const QString& value : values)
        list.append(value);
    return list;
}

RALNOMEX_EXPORT void* ralnomex_qsettings_constructor(void* parent)
{
    return new QSettings(static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void* ralnomex_qsettings_constructorFileName(const char16_t* fileName, int32_t format, void* parent)
{
    return new QSettings(fromUtf16(fileName), static_cast<QSettings::Format>(format), static_cast<QObject*>(parent));
}

// -1 stands for a format or scope that the caller leaves out.
RALNOMEX_EXPORT void* ralnomex_qsettings_constructorCombine(int32_t format, int32_t scope, const char16_t* organization, const char16_t* application, void* parent)
{
    auto* parentObject = static_cast<QObject*>(parent);
    const QString organizationName = fromUtf16(organization);
    const QString applicationName = fromUtf16(application);
    const auto settingsScope = static_cast<QSettings::Scope>(scope);

    if (format >= 0)
        return new QSettings(static_cast<QSettings::Format>(format), settingsScope, organizationName, applicationName, parentObject);
    if (scope < 0)
        return new QSettings(organizationName, applicationName, parentObject);
    if (organization == nullptr)
        return new QSettings(settingsScope, parentObject);
    return new QSettings(settingsScope, organizationName, applicationName, parentObject);
}

RALNOMEX_EXPORT void* ralnomex_qsettings_allKeys(void* container)
{
    return new QVariantList(stringList(settings(container)->allKeys()));
}

RALNOMEX_EXPORT void* ralnomex_qsettings_childGroups(void* container)
{
    return new QVariantList(stringList(settings(container)->childGroups()));
}

RALNOMEX_EXPORT void* ralnomex_qsettings_childKeys(void* container)
{
    return new QVariantList(stringList(settings(container)->childKeys()));
}

RALNOMEX_EXPORT void* ralnomex_qsettings_applicationName(void* container)
{
    return toUtf16(settings(container)->applicationName());
}

RALNOMEX_EXPORT void* ralnomex_qsettings_organizationName(void* container)
{
    return toUtf16(settings(container)->organizationName());
}

RALNOMEX_EXPORT void* ralnomex_qsettings_fileName(void* container)
{
    return toUtf16(settings(container)->fileName());
}

RALNOMEX_EXPORT void* ralnomex_qsettings_group(void* container)
{
    return toUtf16(settings(container)->group());
}

RALNOMEX_EXPORT void ralnomex_qsettings_beginGroup(void* container, const char16_t* prefix)
{
    settings(container)->beginGroup(fromUtf16(prefix));
}

RALNOMEX_EXPORT void ralnomex_qsettings_endGroup(void* container)
{
    settings(container)->endGroup();
}

RALNOMEX_EXPORT int32_t ralnomex_qsettings_beginReadArray(void* container, const char16_t* prefix)
{
    return settings(container)->beginReadArray(fromUtf16(prefix));
}

RALNOMEX_EXPORT void ralnomex_qsettings_beginWriteArray(void* container, const char16_t* prefix, int32_t size)
{
    settings(container)->beginWriteArray(fromUtf16(prefix), size);
}

RALNOMEX_EXPORT void ralnomex_qsettings_setArrayIndex(void* container, int32_t index)
{
    settings(container)->setArrayIndex(index);
}

RALNOMEX_EXPORT void ralnomex_qsettings_endArray(void* container)
{
    settings(container)->endArray();
}

RALNOMEX_EXPORT void ralnomex_qsettings_clear(void* container)
{
    settings(container)->clear();
}

RALNOMEX_EXPORT int32_t ralnomex_qsettings_contains(void* container, const char16_t* key)
{
    return toBool(settings(container)->contains(fromUtf16(key)));
}

RALNOMEX_EXPORT void ralnomex_qsettings_remove(void* container, const char16_t* key)
{
    settings(container)->remove(fromUtf16(key));
}

RALNOMEX_EXPORT int32_t ralnomex_qsettings_fallbacksEnabled(void* container)
{
    return toBool(settings(container)->fallbacksEnabled());
}

RALNOMEX_EXPORT void ralnomex_qsettings_setFallbacksEnabled(void* container, uint8_t enable)
{
    settings(container)->setFallbacksEnabled(enable != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qsettings_format(void* container)
{
    return settings(container)->format();
}

RALNOMEX_EXPORT int32_t ralnomex_qsettings_scope(void* container)
{
    return settings(container)->scope();
}

RALNOMEX_EXPORT int32_t ralnomex_qsettings_isWritable(void* container)
{
    return toBool(settings(container)->isWritable());
}

RALNOMEX_EXPORT int32_t ralnomex_qsettings_status(void* container)
{
    return settings(container)->status();
}

RALNOMEX_EXPORT void ralnomex_qsettings_sync(void* container)
{
    settings(container)->sync();
}

RALNOMEX_EXPORT void ralnomex_qsettings_setValue(void* container, const char16_t* key, void* valueContainer)
{
    settings(container)->setValue(fromUtf16(key), variantOf(valueContainer));
}

RALNOMEX_EXPORT void* ralnomex_qsettings_value(void* container, const char16_t* key, void* defaultValue)
{
    return newVariant(settings(container)->value(fromUtf16(key), variantOf(defaultValue)));
}

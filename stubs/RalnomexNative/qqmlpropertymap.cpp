// Stand-in for the maker's RalnomexNative library: property maps that QML reads, forwarded to
// QQmlPropertyMap.
#include "ralnomex.h"

#include <QQmlPropertyMap>
#include <QVariantList>

static QQmlPropertyMap* propertyMap(void* container)
{
    return static_cast<QQmlPropertyMap*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qqmlpropertymap_constructor(void* parent)
{
    return new QQmlPropertyMap(static_cast<QObject*>(parent));
}

// A null value inserts an undefined one.
RALNOMEX_EXPORT void ralnomex_qqmlpropertymap_insert(void* container, const char16_t* key, void* value)
{
    propertyMap(container)->insert(fromUtf16(key), variantOf(value));
}

RALNOMEX_EXPORT void* ralnomex_qqmlpropertymap_value(void* container, const char16_t* key)
{
    return newVariant(propertyMap(container)->value(fromUtf16(key)));
}

RALNOMEX_EXPORT void ralnomex_qqmlpropertymap_clear(void* container, const char16_t* key)
{
    propertyMap(container)->clear(fromUtf16(key));
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlpropertymap_contains(void* container, const char16_t* key)
{
    return toBool(propertyMap(container)->contains(fromUtf16(key)));
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlpropertymap_count(void* container)
{
    return propertyMap(container)->count();
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlpropertymap_size(void* container)
{
    return propertyMap(container)->size();
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlpropertymap_isEmpty(void* container)
{
    return toBool(propertyMap(container)->isEmpty());
}

RALNOMEX_EXPORT void* ralnomex_qqmlpropertymap_keys(void* container)
{
    auto* list = new QVariantList();
    for (const QString& key : propertyMap(container)->keys())
        list->append(key);
    return list;
}

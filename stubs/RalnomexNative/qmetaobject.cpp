// Stand-in for the maker's RalnomexNative library: meta-objects, forwarded to QMetaObject. A
// meta-object handle is a heap copy of the class's QMetaObject, which points at the same static
// data; its methods, properties and enumerators are addressed by their absolute index.
#include "ralnomex.h"

#include <QMetaEnum>
#include <QMetaMethod>
#include <QMetaProperty>
#include <QObject>

static const QMetaObject& meta(void* container)
{
    return *static_cast<QMetaObject*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qobject_metaObject(void* qObject)
{
    return new QMetaObject(*static_cast<QObject*>(qObject)->metaObject());
}

RALNOMEX_EXPORT void ralnomex_qmetaobject_destructor(void* container)
{
    delete static_cast<QMetaObject*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qmetaobject_className(void* container)
{
    return toUtf16(QString::fromUtf8(meta(container).className()));
}

// Null at the top of the class hierarchy.
RALNOMEX_EXPORT void* ralnomex_qmetaobject_superClass(void* container)
{
    const QMetaObject* superClass = meta(container).superClass();
    return superClass ? new QMetaObject(*superClass) : nullptr;
}

// The index itself when it names an entry, -1 otherwise.
static int32_t validIndex(int32_t index, int count)
{
    return index >= 0 && index < count ? index : -1;
}

RALNOMEX_EXPORT int32_t ralnomex_qmetaobject_enumerator(void* container, int32_t index)
{
    return validIndex(index, meta(container).enumeratorCount());
}

RALNOMEX_EXPORT int32_t ralnomex_qmetaobject_enumeratorCount(void* container)
{
    return meta(container).enumeratorCount();
}

RALNOMEX_EXPORT int32_t ralnomex_qmetaobject_enumeratorOffset(void* container)
{
    return meta(container).enumeratorOffset();
}

RALNOMEX_EXPORT int32_t ralnomex_qmetaobject_method(void* container, int32_t index)
{
    return validIndex(index, meta(container).methodCount());
}

RALNOMEX_EXPORT int32_t ralnomex_qmetaobject_methodCount(void* container)
{
    return meta(container).methodCount();
}

RALNOMEX_EXPORT int32_t ralnomex_qmetaobject_methodOffset(void* container)
{
    return meta(container).methodOffset();
}

RALNOMEX_EXPORT int32_t ralnomex_qmetaobject_property(void* container, int32_t index)
{
    return validIndex(index, meta(container).propertyCount());
}

RALNOMEX_EXPORT int32_t ralnomex_qmetaobject_propertyCount(void* container)
{
    return meta(container).propertyCount();
}

RALNOMEX_EXPORT int32_t ralnomex_qmetaobject_propertyOffset(void* container)
{
    return meta(container).propertyOffset();
}

RALNOMEX_EXPORT void* ralnomex_qmetamethod_name(void* container, int32_t index)
{
    return toUtf16(QString::fromUtf8(meta(container).method(index).name()));
}

RALNOMEX_EXPORT void* ralnomex_qmetaproperty_name(void* container, int32_t index)
{
    return toUtf16(QString::fromUtf8(meta(container).property(index).name()));
}

RALNOMEX_EXPORT void* ralnomex_qmetaenum_name(void* container, int32_t index)
{
    return toUtf16(QString::fromUtf8(meta(container).enumerator(index).name()));
}

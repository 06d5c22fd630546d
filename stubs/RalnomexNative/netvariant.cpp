// Stand-in for the maker's RalnomexNative library: the variant, variant list and variant map
// containers. Getters convert the held QVariant to the asked type the way QVariant does; list and
// map getters hand back new containers that the caller destroys.
#include "ralnomex.h"

#include <QAudioBuffer>
#include <QAudioDeviceInfo>
#include <QHash>
#include <QJSValue>
#include <QNetworkConfiguration>
#include <QNetworkInterface>
#include <QObject>
#include <QVariantList>
#include <QVariantMap>

#include <iterator>

// Numbers of Ralnomex.Internal.Qml.NetVariantType.
enum NetVariantType
{
    Invalid = 0,
    Bool = 1,
    Int = 2,
    Long = 3,
    Float = 4,
    Double = 5,
    String = 6,
    Object = 7,
    QObjectType = 8,
    NetVariantList = 9,
    NetVariantMap = 10,
    QtObject = 11
};

QVariant plainVariant(const QVariant& value)
{
    if (value.userType() == qMetaTypeId<QJSValue>())
        return value.value<QJSValue>().toVariant();
    return value;
}

// The Qt values without a QObject that managed code gets as their own wrappers, by variant type.
static QtObjectType qtObjectType(const QVariant& value)
{
    static const QHash<int, QtObjectType> types{
        {qMetaTypeId<QQmlError>(), QQmlErrorObject},
        {qMetaTypeId<QAudioDeviceInfo>(), QAudioDeviceInfoObject},
        {qMetaTypeId<QAudioBuffer>(), QAudioBufferObject},
        {qMetaTypeId<QNetworkInterface>(), QNetworkInterfaceObject},
        {qMetaTypeId<QNetworkAddressEntry>(), QNetworkAddressEntryObject},
        {qMetaTypeId<QNetworkConfiguration>(), QNetworkConfigurationObject},
    };
    return types.value(value.userType());
}

template <typename T>
static void* copy(const QVariant& value, QtObjectType type)
{
    return qtObject(new T(value.value<T>()), type);
}

static int variantType(const QVariant& value)
{
    if (qtObjectType(value))
        return QtObject;
    if (value.userType() == qMetaTypeId<NetReference>())
        return Object;

    switch (value.userType())
    {
    case QMetaType::UnknownType:
    case QMetaType::Nullptr:
        return Invalid;
    case QMetaType::Bool:
        return Bool;
    case QMetaType::Int:
    case QMetaType::Short:
    case QMetaType::UShort:
    case QMetaType::Char:
    case QMetaType::SChar:
    case QMetaType::UChar:
        return Int;
    case QMetaType::UInt:
    case QMetaType::Long:
    case QMetaType::ULong:
    case QMetaType::LongLong:
    case QMetaType::ULongLong:
        return Long;
    case QMetaType::Float:
        return Float;
    case QMetaType::Double:
        return Double;
    case QMetaType::QString:
        return String;
    default:
        break;
    }

    const QMetaType::TypeFlags flags = QMetaType::typeFlags(value.userType());
    if (flags & QMetaType::IsEnumeration)
        return Int;
    if (flags & QMetaType::PointerToQObject)
        return netObjectId(value.value<QObject*>()) ? Object : QObjectType;
    if (value.canConvert<QVariantMap>())
        return NetVariantMap;
    if (value.canConvert<QVariantList>())
        return NetVariantList;
    if (value.canConvert<QString>())
        return String;
    return Invalid;
}

static QVariant& variant(void* container)
{
    return *static_cast<QVariant*>(container);
}

RALNOMEX_EXPORT void* ralnomex_net_variant_create()
{
    return new QVariant();
}

RALNOMEX_EXPORT void ralnomex_net_variant_destroy(void* variant)
{
    delete static_cast<QVariant*>(variant);
}

RALNOMEX_EXPORT int32_t ralnomex_net_variant_getVariantType(void* container)
{
    return variantType(variant(container));
}

RALNOMEX_EXPORT void ralnomex_net_variant_setBool(void* container, uint8_t value)
{
    variant(container) = QVariant(value != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_net_variant_getBool(void* container)
{
    return toBool(variant(container).toBool());
}

RALNOMEX_EXPORT void ralnomex_net_variant_setInt(void* container, int32_t value)
{
    variant(container) = QVariant(value);
}

RALNOMEX_EXPORT int32_t ralnomex_net_variant_getInt(void* container)
{
    return variant(container).toInt();
}

RALNOMEX_EXPORT void ralnomex_net_variant_setLong(void* container, int64_t value)
{
    variant(container) = QVariant(static_cast<qlonglong>(value));
}

RALNOMEX_EXPORT int64_t ralnomex_net_variant_getLong(void* container)
{
    return variant(container).toLongLong();
}

RALNOMEX_EXPORT void ralnomex_net_variant_setFloat(void* container, float value)
{
    variant(container) = QVariant(value);
}

RALNOMEX_EXPORT float ralnomex_net_variant_getFloat(void* container)
{
    return variant(container).toFloat();
}

RALNOMEX_EXPORT void ralnomex_net_variant_setDouble(void* container, double value)
{
    variant(container) = QVariant(value);
}

RALNOMEX_EXPORT double ralnomex_net_variant_getDouble(void* container)
{
    return variant(container).toDouble();
}

RALNOMEX_EXPORT void ralnomex_net_variant_setString(void* container, const char16_t* value)
{
    variant(container) = QVariant(fromUtf16(value));
}

RALNOMEX_EXPORT void* ralnomex_net_variant_getString(void* container)
{
    return toUtf16(variant(container).toString());
}

RALNOMEX_EXPORT void ralnomex_net_variant_setQObject(void* container, void* qObject)
{
    variant(container) = QVariant::fromValue(static_cast<QObject*>(qObject));
}

RALNOMEX_EXPORT void ralnomex_net_variant_setNetReference(void* container, void* netReference)
{
    const auto* reference = static_cast<NetReference*>(netReference);
    qCInfo(bridge) << "variant holds net instance" << reference->objectId;
    variant(container) = QVariant::fromValue(*reference);
}

RALNOMEX_EXPORT uint64_t ralnomex_net_variant_getObjectId(void* container)
{
    const QVariant& value = variant(container);
    if (value.userType() == qMetaTypeId<NetReference>())
        return value.value<NetReference>().objectId;
    return netObjectId(value.value<QObject*>());
}

RALNOMEX_EXPORT void* ralnomex_net_variant_getQObject(void* container)
{
    return variant(container).value<QObject*>();
}

RALNOMEX_EXPORT void ralnomex_net_variant_setNetVariantList(void* container, void* list)
{
    variant(container) = QVariant(*static_cast<QVariantList*>(list));
}

RALNOMEX_EXPORT void* ralnomex_net_variant_getNetVariantList(void* container)
{
    const QVariant& value = variant(container);
    return variantType(value) == NetVariantList ? new QVariantList(value.toList()) : nullptr;
}

RALNOMEX_EXPORT void ralnomex_net_variant_setNetVariantMap(void* container, void* map)
{
    variant(container) = QVariant(*static_cast<QVariantMap*>(map));
}

RALNOMEX_EXPORT void* ralnomex_net_variant_getNetVariantMap(void* container)
{
    const QVariant& value = variant(container);
    return variantType(value) == NetVariantMap ? new QVariantMap(value.toMap()) : nullptr;
}

// A new copy of the Qt value that the caller owns, or null when the variant holds none.
RALNOMEX_EXPORT void* ralnomex_net_variant_getQtObject(void* container)
{
    const QVariant& value = variant(container);
    switch (qtObjectType(value))
    {
    case QQmlErrorObject:
        return copy<QQmlError>(value, QQmlErrorObject);
    case QAudioDeviceInfoObject:
        return copy<QAudioDeviceInfo>(value, QAudioDeviceInfoObject);
    case QAudioBufferObject:
        return copy<QAudioBuffer>(value, QAudioBufferObject);
    case QNetworkInterfaceObject:
        return copy<QNetworkInterface>(value, QNetworkInterfaceObject);
    case QNetworkAddressEntryObject:
        return copy<QNetworkAddressEntry>(value, QNetworkAddressEntryObject);
    case QNetworkConfigurationObject:
        return copy<QNetworkConfiguration>(value, QNetworkConfigurationObject);
    default:
        return nullptr;
    }
}

static QVariantList& list(void* container)
{
    return *static_cast<QVariantList*>(container);
}

RALNOMEX_EXPORT void* ralnomex_net_variant_list_create()
{
    return new QVariantList();
}

RALNOMEX_EXPORT void ralnomex_net_variant_list_destroy(void* container)
{
    delete static_cast<QVariantList*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_net_variant_list_count(void* container)
{
    return list(container).size();
}

RALNOMEX_EXPORT void ralnomex_net_variant_list_add(void* container, void* value)
{
    list(container).append(variantOf(value));
}

RALNOMEX_EXPORT void* ralnomex_net_variant_list_get(void* container, int32_t index)
{
    const QVariantList& values = list(container);
    return index >= 0 && index < values.size() ? newVariant(values.at(index)) : nullptr;
}

static QVariantMap& map(void* container)
{
    return *static_cast<QVariantMap*>(container);
}

RALNOMEX_EXPORT void* ralnomex_net_variant_map_create()
{
    return new QVariantMap();
}

RALNOMEX_EXPORT void ralnomex_net_variant_map_destroy(void* container)
{
    delete static_cast<QVariantMap*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_net_variant_map_count(void* container)
{
    return map(container).size();
}

RALNOMEX_EXPORT void* ralnomex_net_variant_map_get(void* container, const char16_t* key)
{
    const QVariantMap& values = map(container);
    auto found = values.constFind(fromUtf16(key));
    return found != values.constEnd() ? newVariant(found.value()) : nullptr;
}

RALNOMEX_EXPORT void* ralnomex_net_variant_map_getKey(void* container, int32_t index)
{
    const QVariantMap& values = map(container);
    return index >= 0 && index < values.size() ? toUtf16(std::next(values.constBegin(), index).key()) : nullptr;
}

RALNOMEX_EXPORT void ralnomex_net_variant_map_insert(void* container, const char16_t* key, void* value)
{
    map(container).insert(fromUtf16(key), variantOf(value));
}

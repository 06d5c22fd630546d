// Stand-in for the maker's RalnomexNative library: shared helpers of its entry points.
// Strings come in as UTF-16 that is valid only during the call and go out as malloc'ed UTF-16
// copies that ralnomex_net_string_freeString frees. Booleans go out as exactly 0 or 1. A native
// variant is a heap QVariant, a variant list a heap QVariantList, a variant map a heap QVariantMap.
#pragma once

#include <QQmlError>
#include <QLoggingCategory>
#include <QObject>
#include <QString>
#include <QVariant>
#include <QVector>

#include <cstdint>
#include <list>

class QQmlEngine;

#define RALNOMEX_EXPORT extern "C" Q_DECL_EXPORT

QString fromUtf16(const char16_t* text);

// A malloc'ed copy of the text, or nullptr for a null string.
void* toUtf16(const QString& text);

inline int32_t toBool(bool value)
{
    return value ? 1 : 0;
}

// Turns values that only QML understands (QJSValue) into plain variants.
QVariant plainVariant(const QVariant& value);

inline QVariant* newVariant(const QVariant& value)
{
    return new QVariant(plainVariant(value));
}

inline QVariant variantOf(void* variant)
{
    return variant ? *static_cast<QVariant*>(variant) : QVariant();
}

// Ralnomex.Internal.Types.NetQTObject.CreateQTObject's ids of the Qt values that are not QObjects.
enum QtObjectType
{
    QUrlObject = 1,
    QQmlErrorObject = 2,
    QAudioDeviceInfoObject = 3,
    QAudioBufferObject = 4,
    QNetworkInterfaceObject = 5,
    QNetworkAddressEntryObject = 6,
    QNetworkConfigurationObject = 7
};

Q_DECLARE_METATYPE(QQmlError)

// Notes the type of a value container handed to managed code, for ralnomex_net_qtobject_typeId,
// and returns the container.
void* qtObject(void* container, QtObjectType type);

// Ralnomex.Silica.Screen.SizeCategoryEnum of the primary screen (silica.cpp).
RALNOMEX_EXPORT int32_t ralnomex_silica_screen_sizeCategory(void*);

// Adds the folder of the stand-in's QML modules (qml/ beside this library) to the engine's import
// path (qqmlengine.cpp).
void addStandInImportPath(QQmlEngine* engine);

// The object id of the .NET object behind a Qt object that QML created of a .NET type, or 0.
uint64_t netObjectId(QObject* object);

// A signal that a .NET type declares; a notify signal names its property.
struct NetSignalInfo
{
    QString name;
    QString propertyName;
    QVector<int32_t> parameters;
    bool useDelegates;
};

// A .NET type, by the name that managed code creates its objects by, with the signals that it
// declares. Kept for the process.
struct NetTypeInfo
{
    QString name;
    std::list<NetSignalInfo> signalInfos;
};

// A .NET object that native code refers to; a variant holds one by value.
struct NetReference
{
    uint64_t objectId;
    const NetTypeInfo* type;
};
Q_DECLARE_METATYPE(NetReference)

// What reaches the .NET type bridge, which the stand-in keeps as plain records; off unless
// QT_LOGGING_RULES turns on "ralnomex.bridge.info".
Q_DECLARE_LOGGING_CATEGORY(bridge)

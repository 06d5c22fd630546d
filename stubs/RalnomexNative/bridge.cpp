// Stand-in for the maker's RalnomexNative library: references to .NET objects, the signals of their
// types and the types registered with QML. The maker's library exposes such objects to Qt through
// the Mono runtime; the stand-in keeps a plain record of each and logs what reaches it.
#include "ralnomex.h"

#include <QStringList>

#include <algorithm>

Q_LOGGING_CATEGORY(bridge, "ralnomex.bridge", QtWarningMsg)

RALNOMEX_EXPORT void* ralnomex_net_instance_constructor(uint64_t objectId, void* type)
{
    auto* reference = new NetReference{objectId, static_cast<NetTypeInfo*>(type)};
    qCInfo(bridge) << "net instance" << objectId << reference->type->name;
    return reference;
}

RALNOMEX_EXPORT void ralnomex_net_instance_destructor(void* instance)
{
    delete static_cast<NetReference*>(instance);
}

RALNOMEX_EXPORT void* ralnomex_signal_info_constructor(void* parentType, const char16_t* name, uint8_t useDelegates)
{
    auto& signalInfos = static_cast<NetTypeInfo*>(parentType)->signalInfos;
    signalInfos.push_back(NetSignalInfo{fromUtf16(name), QString(), {}, useDelegates == 1});
    return &signalInfos.back();
}

RALNOMEX_EXPORT void ralnomex_signal_info_setPropertyName(void* signal, const char16_t* propertyName)
{
    static_cast<NetSignalInfo*>(signal)->propertyName = fromUtf16(propertyName);
}

RALNOMEX_EXPORT void ralnomex_signal_info_addParameter(void* signal, int32_t type)
{
    static_cast<NetSignalInfo*>(signal)->parameters.append(type);
}

// Activates the signal when the instance's type declares it with one parameter per argument.
RALNOMEX_EXPORT uint8_t ralnomex_net_instance_activateSignal(void* instance, const char16_t* signalName, void* variants)
{
    const auto* reference = static_cast<NetReference*>(instance);
    const auto& arguments = *static_cast<QVariantList*>(variants);
    const QString name = fromUtf16(signalName);
    const auto& signalInfos = reference->type->signalInfos;
    const bool declared = std::any_of(signalInfos.begin(), signalInfos.end(), [&](const NetSignalInfo& signal) {
        return signal.name == name && signal.parameters.size() == arguments.size();
    });
    QStringList values;
    for (const QVariant& argument : arguments)
        values << argument.toString();
    const QString call = name + "(" + values.join(", ") + ")";
    if (!declared)
    {
        qCWarning(bridge).noquote() << "no signal" << call << "in" << reference->type->name;
        return 0;
    }
    qCInfo(bridge).noquote() << "signal" << reference->objectId << call;
    return 1;
}

// Records a .NET type registered with QML, which the maker's library builds a QML type of, and
// returns its id; -1 without a type.
static int32_t registerNetType(const char* kind, void* type, const char16_t* uri, int32_t versionMajor, int32_t versionMinor, const char16_t* qmlName)
{
    static int32_t registered = 0;
    if (!type)
        return -1;
    const auto* typeInfo = static_cast<NetTypeInfo*>(type);
    QStringList signalNames;
    for (const NetSignalInfo& signal : typeInfo->signalInfos)
        signalNames << signal.name;
    qCInfo(bridge).noquote() << kind << fromUtf16(uri) << QString("%1.%2").arg(versionMajor).arg(versionMinor)
                             << fromUtf16(qmlName) << typeInfo->name << "signals:" << signalNames.join(", ");
    return registered++;
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlengine_registerType(void* type, const char16_t* uri, int32_t versionMajor, int32_t versionMinor, const char16_t* qmlName)
{
    return registerNetType("registerType", type, uri, versionMajor, versionMinor, qmlName);
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlengine_registerUncreatableType(void* type, const char16_t* uri, int32_t versionMajor, int32_t versionMinor, const char16_t* qmlName, const char16_t* message)
{
    qCInfo(bridge).noquote() << "uncreatable:" << fromUtf16(message);
    return registerNetType("registerUncreatableType", type, uri, versionMajor, versionMinor, qmlName);
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlengine_registerSingletonTypeNet(void* type, const char16_t* uri, int32_t versionMajor, int32_t versionMinor, const char16_t* typeName)
{
    return registerNetType("registerSingletonType", type, uri, versionMajor, versionMinor, typeName);
}

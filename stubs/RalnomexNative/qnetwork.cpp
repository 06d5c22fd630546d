// Stand-in for the maker's RalnomexNative library: network information, forwarded to QtNetwork.
// Addresses, interfaces, address entries and configurations handed out are new heap copies that
// their wrappers free.
#include "ralnomex.h"

#include <QHostAddress>
#include <QNetworkConfigurationManager>
#include <QNetworkInterface>
#include <QVariantList>

template <typename T>
static void* variantList(const QList<T>& values)
{
    auto* list = new QVariantList();
    for (const T& value : values)
        list->append(QVariant::fromValue(value));
    return list;
}

// QHostAddress

static QHostAddress& address(void* container)
{
    return *static_cast<QHostAddress*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qhostaddress_constructor()
{
    return new QHostAddress();
}

RALNOMEX_EXPORT void* ralnomex_qhostaddress_constructorSpecialAddress(int32_t special)
{
    return new QHostAddress(static_cast<QHostAddress::SpecialAddress>(special));
}

// A text that is no address gives a null address.
RALNOMEX_EXPORT void* ralnomex_qhostaddress_constructorString(const char16_t* text)
{
    return new QHostAddress(fromUtf16(text));
}

RALNOMEX_EXPORT void ralnomex_qhostaddress_destructor(void* container)
{
    delete static_cast<QHostAddress*>(container);
}

RALNOMEX_EXPORT void ralnomex_qhostaddress_clear(void* container)
{
    address(container).clear();
}

RALNOMEX_EXPORT int32_t ralnomex_qhostaddress_isLoopback(void* container)
{
    return toBool(address(container).isLoopback());
}

RALNOMEX_EXPORT int32_t ralnomex_qhostaddress_isMulticast(void* container)
{
    return toBool(address(container).isMulticast());
}

RALNOMEX_EXPORT int32_t ralnomex_qhostaddress_isNull(void* container)
{
    return toBool(address(container).isNull());
}

RALNOMEX_EXPORT void* ralnomex_qhostaddress_scopeId(void* container)
{
    return toUtf16(address(container).scopeId());
}

RALNOMEX_EXPORT void ralnomex_qhostaddress_setScopeId(void* container, const char16_t* scopeId)
{
    address(container).setScopeId(fromUtf16(scopeId));
}

RALNOMEX_EXPORT void* ralnomex_qhostaddress_toString(void* container)
{
    return toUtf16(address(container).toString());
}

RALNOMEX_EXPORT void ralnomex_qhostaddress_setAddressSpecialAddress(void* container, int32_t special)
{
    address(container).setAddress(static_cast<QHostAddress::SpecialAddress>(special));
}

RALNOMEX_EXPORT void ralnomex_qhostaddress_setAddressString(void* container, const char16_t* text)
{
    address(container).setAddress(fromUtf16(text));
}

RALNOMEX_EXPORT uint32_t ralnomex_qhostaddress_toIPv4Address(void* container)
{
    return address(container).toIPv4Address();
}

RALNOMEX_EXPORT void ralnomex_qhostaddress_swap(void* container, void* other)
{
    address(container).swap(address(other));
}

RALNOMEX_EXPORT int32_t ralnomex_qhostaddress_equals(void* container, void* other)
{
    return toBool(address(container) == address(other));
}

RALNOMEX_EXPORT int32_t ralnomex_qhostaddress_equalsSpecialAddress(void* container, int32_t special)
{
    return toBool(address(container) == static_cast<QHostAddress::SpecialAddress>(special));
}

// QNetworkAddressEntry

static QNetworkAddressEntry& entry(void* container)
{
    return *static_cast<QNetworkAddressEntry*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qnetworkaddressentry_constructor()
{
    return new QNetworkAddressEntry();
}

RALNOMEX_EXPORT void ralnomex_qnetworkaddressentry_destructor(void* container)
{
    delete static_cast<QNetworkAddressEntry*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qnetworkaddressentry_broadcast(void* container)
{
    return new QHostAddress(entry(container).broadcast());
}

// A null address clears it.
RALNOMEX_EXPORT void ralnomex_qnetworkaddressentry_setBroadcast(void* container, void* broadcast)
{
    entry(container).setBroadcast(broadcast ? address(broadcast) : QHostAddress());
}

RALNOMEX_EXPORT void* ralnomex_qnetworkaddressentry_ip(void* container)
{
    return new QHostAddress(entry(container).ip());
}

RALNOMEX_EXPORT void ralnomex_qnetworkaddressentry_setIp(void* container, void* ip)
{
    entry(container).setIp(ip ? address(ip) : QHostAddress());
}

RALNOMEX_EXPORT void* ralnomex_qnetworkaddressentry_netmask(void* container)
{
    return new QHostAddress(entry(container).netmask());
}

RALNOMEX_EXPORT void ralnomex_qnetworkaddressentry_setNetmask(void* container, void* netmask)
{
    entry(container).setNetmask(netmask ? address(netmask) : QHostAddress());
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkaddressentry_prefixLength(void* container)
{
    return entry(container).prefixLength();
}

RALNOMEX_EXPORT void ralnomex_qnetworkaddressentry_setPrefixLength(void* container, int32_t length)
{
    entry(container).setPrefixLength(length);
}

RALNOMEX_EXPORT void ralnomex_qnetworkaddressentry_swap(void* container, void* other)
{
    entry(container).swap(entry(other));
}

// QNetworkInterface

static QNetworkInterface& networkInterface(void* container)
{
    return *static_cast<QNetworkInterface*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qnetworkinterface_constructor()
{
    return new QNetworkInterface();
}

RALNOMEX_EXPORT void ralnomex_qnetworkinterface_destructor(void* container)
{
    delete static_cast<QNetworkInterface*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qnetworkinterface_allInterfaces()
{
    return variantList(QNetworkInterface::allInterfaces());
}

RALNOMEX_EXPORT void* ralnomex_qnetworkinterface_addressEntries(void* container)
{
    return variantList(networkInterface(container).addressEntries());
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkinterface_flags(void* container)
{
    return static_cast<int32_t>(networkInterface(container).flags());
}

RALNOMEX_EXPORT void* ralnomex_qnetworkinterface_hardwareAddress(void* container)
{
    return toUtf16(networkInterface(container).hardwareAddress());
}

RALNOMEX_EXPORT void* ralnomex_qnetworkinterface_humanReadableName(void* container)
{
    return toUtf16(networkInterface(container).humanReadableName());
}

RALNOMEX_EXPORT void* ralnomex_qnetworkinterface_name(void* container)
{
    return toUtf16(networkInterface(container).name());
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkinterface_index(void* container)
{
    return networkInterface(container).index();
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkinterface_isValid(void* container)
{
    return toBool(networkInterface(container).isValid());
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkinterface_type(void* container)
{
    return networkInterface(container).type();
}

RALNOMEX_EXPORT void ralnomex_qnetworkinterface_swap(void* container, void* other)
{
    networkInterface(container).swap(networkInterface(other));
}

// QNetworkConfiguration and its manager

static QNetworkConfiguration& configuration(void* container)
{
    return *static_cast<QNetworkConfiguration*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qnetworkconfiguration_constructor()
{
    return new QNetworkConfiguration();
}

RALNOMEX_EXPORT void ralnomex_qnetworkconfiguration_destructor(void* container)
{
    delete static_cast<QNetworkConfiguration*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkconfiguration_bearerType(void* container)
{
    return configuration(container).bearerType();
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkconfiguration_bearerTypeFamily(void* container)
{
    return configuration(container).bearerTypeFamily();
}

RALNOMEX_EXPORT void* ralnomex_qnetworkconfiguration_bearerTypeName(void* container)
{
    return toUtf16(configuration(container).bearerTypeName());
}

RALNOMEX_EXPORT void* ralnomex_qnetworkconfiguration_identifier(void* container)
{
    return toUtf16(configuration(container).identifier());
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkconfiguration_isRoamingAvailable(void* container)
{
    return toBool(configuration(container).isRoamingAvailable());
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkconfiguration_isValid(void* container)
{
    return toBool(configuration(container).isValid());
}

RALNOMEX_EXPORT void* ralnomex_qnetworkconfiguration_name(void* container)
{
    return toUtf16(configuration(container).name());
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkconfiguration_purpose(void* container)
{
    return configuration(container).purpose();
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkconfiguration_state(void* container)
{
    return static_cast<int32_t>(configuration(container).state());
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkconfiguration_type(void* container)
{
    return configuration(container).type();
}

RALNOMEX_EXPORT void ralnomex_qnetworkconfiguration_swap(void* container, void* other)
{
    configuration(container).swap(configuration(other));
}

static QNetworkConfigurationManager* manager(void* container)
{
    return static_cast<QNetworkConfigurationManager*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qnetworkconfigurationmanager_constructor(void* parent)
{
    return new QNetworkConfigurationManager(static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void* ralnomex_qnetworkconfigurationmanager_allConfigurations(void* container, int32_t filter)
{
    return variantList(manager(container)->allConfigurations(QNetworkConfiguration::StateFlags(filter)));
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkconfigurationmanager_capabilities(void* container)
{
    return static_cast<int32_t>(manager(container)->capabilities());
}

RALNOMEX_EXPORT void* ralnomex_qnetworkconfigurationmanager_configurationFromIdentifier(void* container, const char16_t* identifier)
{
    return new QNetworkConfiguration(manager(container)->configurationFromIdentifier(fromUtf16(identifier)));
}

RALNOMEX_EXPORT void* ralnomex_qnetworkconfigurationmanager_defaultConfiguration(void* container)
{
    return new QNetworkConfiguration(manager(container)->defaultConfiguration());
}

RALNOMEX_EXPORT int32_t ralnomex_qnetworkconfigurationmanager_isOnline(void* container)
{
    return toBool(manager(container)->isOnline());
}

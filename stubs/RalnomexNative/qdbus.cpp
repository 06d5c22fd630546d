// Stand-in for the maker's RalnomexNative library: DBus, forwarded to QtDBus. Connections, errors
// and messages handed out are new heap copies that their wrappers free; interfaces are QObjects.
#include "ralnomex.h"

#include <QDBusAbstractInterface>
#include <QDBusConnection>
#include <QDBusConnectionInterface>
#include <QDBusError>
#include <QDBusInterface>
#include <QDBusMessage>
#include <QMetaMethod>
#include <QVariantList>

static QDBusConnection& connection(void* container)
{
    return *static_cast<QDBusConnection*>(container);
}

// The arguments converted to the parameter types that the interface declares for a method of that
// name and argument count, where it declares one; lists of strings so go as string arrays.
static QVariantList typedArguments(const QDBusAbstractInterface* iface, const QString& method, QVariantList arguments)
{
    const QMetaObject* metaObject = iface->metaObject();
    for (int i = QDBusAbstractInterface::staticMetaObject.methodCount(); i < metaObject->methodCount(); i++)
    {
        const QMetaMethod candidate = metaObject->method(i);
        if (candidate.name() != method.toLatin1() || candidate.parameterCount() != arguments.size())
            continue;
        for (int p = 0; p < arguments.size(); p++)
            arguments[p].convert(candidate.parameterType(p));
        break;
    }
    return arguments;
}

RALNOMEX_EXPORT void* ralnomex_qdbusabstractinterface_call(void* container, const char16_t* method, void* arguments)
{
    auto* iface = static_cast<QDBusAbstractInterface*>(container);
    const QString name = fromUtf16(method);
    return new QDBusMessage(iface->callWithArgumentList(QDBus::Block, name,
                                                        typedArguments(iface, name, *static_cast<QVariantList*>(arguments))));
}

RALNOMEX_EXPORT void* ralnomex_qdbusabstractinterface_lastError(void* container)
{
    return new QDBusError(static_cast<QDBusAbstractInterface*>(container)->lastError());
}

// Without a connection the interface is on the session bus.
RALNOMEX_EXPORT void* ralnomex_qdbusinterface_constructor(const char16_t* service, const char16_t* path, const char16_t* iface, void* container)
{
    return new QDBusInterface(fromUtf16(service), fromUtf16(path), fromUtf16(iface),
                              container ? connection(container) : QDBusConnection::sessionBus());
}

RALNOMEX_EXPORT void* ralnomex_qdbusconnection_constructor(const char16_t* name)
{
    return new QDBusConnection(fromUtf16(name));
}

RALNOMEX_EXPORT void* ralnomex_qdbusconnection_sessionBus()
{
    return new QDBusConnection(QDBusConnection::sessionBus());
}

RALNOMEX_EXPORT void* ralnomex_qdbusconnection_systemBus()
{
    return new QDBusConnection(QDBusConnection::systemBus());
}

RALNOMEX_EXPORT void ralnomex_qdbusconnection_destructor(void* container)
{
    delete static_cast<QDBusConnection*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qdbusconnection_isConnected(void* container)
{
    return toBool(connection(container).isConnected());
}

RALNOMEX_EXPORT void* ralnomex_qdbusconnection_name(void* container)
{
    return toUtf16(connection(container).name());
}

RALNOMEX_EXPORT void* ralnomex_qdbusconnection_baseService(void* container)
{
    return toUtf16(connection(container).baseService());
}

RALNOMEX_EXPORT void* ralnomex_qdbusconnection_lastError(void* container)
{
    return new QDBusError(connection(container).lastError());
}

RALNOMEX_EXPORT void* ralnomex_qdbusconnection_interface(void* container)
{
    return connection(container).interface();
}

RALNOMEX_EXPORT int32_t ralnomex_qdbusconnection_registerService(void* container, const char16_t* serviceName)
{
    return toBool(connection(container).registerService(fromUtf16(serviceName)));
}

RALNOMEX_EXPORT int32_t ralnomex_qdbusconnection_unregisterService(void* container, const char16_t* serviceName)
{
    return toBool(connection(container).unregisterService(fromUtf16(serviceName)));
}

// The .NET object's members reach DBus only through the maker's type bridge, so the path gets a
// plain object named after its type, and the bridge log records the registration.
RALNOMEX_EXPORT int32_t ralnomex_qdbusconnection_registerObject(void* container, const char16_t* path, const char16_t* iface, void* netReference, int32_t options)
{
    const auto* reference = static_cast<NetReference*>(netReference);
    auto* object = new QObject();
    object->setObjectName(reference->type->name);
    qCInfo(bridge) << "registerObject" << fromUtf16(path) << fromUtf16(iface) << reference->objectId << reference->type->name;

    const auto registerOptions = QDBusConnection::RegisterOptions(options);
    const bool registered = fromUtf16(iface).isEmpty()
        ? connection(container).registerObject(fromUtf16(path), object, registerOptions)
        : connection(container).registerObject(fromUtf16(path), fromUtf16(iface), object, registerOptions);
    if (!registered)
        delete object;
    return toBool(registered);
}

RALNOMEX_EXPORT void ralnomex_qdbusconnection_unregisterObject(void* container, const char16_t* path, int32_t mode)
{
    QObject* object = connection(container).objectRegisteredAt(fromUtf16(path));
    connection(container).unregisterObject(fromUtf16(path), static_cast<QDBusConnection::UnregisterMode>(mode));
    delete object;
}

static QDBusError& error(void* container)
{
    return *static_cast<QDBusError*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qdbuserror_destructor(void* container)
{
    delete static_cast<QDBusError*>(container);
    return 1;
}

RALNOMEX_EXPORT int32_t ralnomex_qdbuserror_isValid(void* container)
{
    return toBool(error(container).isValid());
}

RALNOMEX_EXPORT int32_t ralnomex_qdbuserror_type(void* container)
{
    return error(container).type();
}

RALNOMEX_EXPORT void ralnomex_qdbuserror_swap(void* container, void* other)
{
    error(container).swap(error(other));
}

RALNOMEX_EXPORT void* ralnomex_qdbuserror_message(void* container)
{
    return toUtf16(error(container).message());
}

RALNOMEX_EXPORT void* ralnomex_qdbuserror_name(void* container)
{
    return toUtf16(error(container).name());
}

RALNOMEX_EXPORT void* ralnomex_qdbuserror_errorString(int32_t type)
{
    return toUtf16(QDBusError::errorString(static_cast<QDBusError::ErrorType>(type)));
}

static QDBusMessage& message(void* container)
{
    return *static_cast<QDBusMessage*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qdbusmessage_constructor()
{
    return new QDBusMessage();
}

RALNOMEX_EXPORT void ralnomex_qdbusmessage_destructor(void* container)
{
    delete static_cast<QDBusMessage*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qdbusmessage_type(void* container)
{
    return message(container).type();
}

RALNOMEX_EXPORT int32_t ralnomex_qdbusmessage_autoStartService(void* container)
{
    return toBool(message(container).autoStartService());
}

RALNOMEX_EXPORT void ralnomex_qdbusmessage_setAutoStartService(void* container, uint8_t value)
{
    message(container).setAutoStartService(value != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qdbusmessage_isDelayedReply(void* container)
{
    return toBool(message(container).isDelayedReply());
}

RALNOMEX_EXPORT void ralnomex_qdbusmessage_setDelayedReply(void* container, uint8_t value)
{
    message(container).setDelayedReply(value != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qdbusmessage_isReplyRequired(void* container)
{
    return toBool(message(container).isReplyRequired());
}

RALNOMEX_EXPORT void* ralnomex_qdbusmessage_errorMessage(void* container)
{
    return toUtf16(message(container).errorMessage());
}

RALNOMEX_EXPORT void* ralnomex_qdbusmessage_interface(void* container)
{
    return toUtf16(message(container).interface());
}

RALNOMEX_EXPORT void* ralnomex_qdbusmessage_member(void* container)
{
    return toUtf16(message(container).member());
}

RALNOMEX_EXPORT void* ralnomex_qdbusmessage_path(void* container)
{
    return toUtf16(message(container).path());
}

RALNOMEX_EXPORT void* ralnomex_qdbusmessage_service(void* container)
{
    return toUtf16(message(container).service());
}

RALNOMEX_EXPORT void* ralnomex_qdbusmessage_signature(void* container)
{
    return toUtf16(message(container).signature());
}

RALNOMEX_EXPORT void* ralnomex_qdbusmessage_arguments(void* container)
{
    return new QVariantList(message(container).arguments());
}

RALNOMEX_EXPORT void ralnomex_qdbusmessage_setArguments(void* container, void* arguments)
{
    message(container).setArguments(*static_cast<QVariantList*>(arguments));
}

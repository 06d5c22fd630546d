// Stand-in for the maker's RalnomexNative library: delivering Qt signals to .NET handlers. The
// maker's library calls the handlers through the Mono runtime; this one calls the single managed
// callback that ralnomex_delegate_setCallbacks installs, with the signal's arguments as a variant
// list that stays owned here.
#include "ralnomex.h"

#include <QMetaMethod>
#include <QObject>
#include <QVariantList>

struct NetDelegate
{
    void* handle;
};

struct NetDelegateCallbacks
{
    void (*invoke)(void* handle, void* parameters);
};

static NetDelegateCallbacks delegateCallbacks;

RALNOMEX_EXPORT void ralnomex_delegate_setCallbacks(NetDelegateCallbacks* callbacks)
{
    delegateCallbacks = *callbacks;
}

RALNOMEX_EXPORT void* ralnomex_delegate_create(void* handle)
{
    return new NetDelegate{handle};
}

RALNOMEX_EXPORT void ralnomex_delegate_destroy(void* del)
{
    delete static_cast<NetDelegate*>(del);
}

// Receives one signal of one object through a slot index past QObject's own methods, which Qt
// delivers to qt_metacall. Owns the delegate; deleting the connection disconnects it.
class SignalConnection : public QObject
{
public:
    SignalConnection(QObject* sender, const QMetaMethod& signal, NetDelegate* del)
        : m_signal(signal), m_delegate(del)
    {
        QMetaObject::connect(sender, signal.methodIndex(), this, QObject::staticMetaObject.methodCount(), Qt::DirectConnection);
    }

    ~SignalConnection() override
    {
        delete m_delegate;
    }

    int qt_metacall(QMetaObject::Call call, int id, void** arguments) override
    {
        id = QObject::qt_metacall(call, id, arguments);
        if (id < 0 || call != QMetaObject::InvokeMetaMethod)
            return id;
        if (id == 0)
        {
            QVariantList parameters;
            for (int i = 0; i < m_signal.parameterCount(); i++)
            {
                const int type = m_signal.parameterType(i);
                parameters.append(plainVariant(type == QMetaType::QVariant
                    ? *static_cast<QVariant*>(arguments[i + 1])
                    : QVariant(type, arguments[i + 1])));
            }
            delegateCallbacks.invoke(m_delegate->handle, &parameters);
        }
        return id - 1;
    }

private:
    QMetaMethod m_signal;
    NetDelegate* m_delegate;
};

static void* connect(QObject* object, const QMetaMethod& signal, void* del, uint8_t* result)
{
    *result = toBool(signal.isValid());
    return signal.isValid() ? new SignalConnection(object, signal, static_cast<NetDelegate*>(del)) : nullptr;
}

RALNOMEX_EXPORT void* ralnomex_qobject_attachSignal(void* qObject, const char16_t* signalName, void* del, uint8_t* result)
{
    auto* object = static_cast<QObject*>(qObject);
    const QByteArray name = fromUtf16(signalName).toUtf8();
    const QMetaObject* metaObject = object->metaObject();
    QMetaMethod signal;
    for (int i = 0; i < metaObject->methodCount() && !signal.isValid(); i++)
    {
        const QMetaMethod method = metaObject->method(i);
        if (method.methodType() == QMetaMethod::Signal && method.name() == name)
            signal = method;
    }
    return connect(object, signal, del, result);
}

RALNOMEX_EXPORT void* ralnomex_qobject_attachNotifySignal(void* qObject, const char16_t* propertyName, void* del, uint8_t* result)
{
    auto* object = static_cast<QObject*>(qObject);
    const QMetaObject* metaObject = object->metaObject();
    const int index = metaObject->indexOfProperty(fromUtf16(propertyName).toUtf8());
    return connect(object, index >= 0 ? metaObject->property(index).notifySignal() : QMetaMethod(), del, result);
}

RALNOMEX_EXPORT void ralnomex_qobject_signal_handler_destructor(void* signalHandler)
{
    delete static_cast<SignalConnection*>(signalHandler);
}

// Stand-in for the maker's RalnomexNative library: any QObject reached by name, through Qt's
// meta-object system.
#include "ralnomex.h"

#include <QMetaMethod>
#include <QMetaProperty>
#include <QObject>
#include <QVariantList>

#include <vector>

RALNOMEX_EXPORT void ralnomex_qobject_destructor(void* qObject)
{
    delete static_cast<QObject*>(qObject);
}

RALNOMEX_EXPORT void* ralnomex_qobject_getProperty(void* qObject, const char16_t* propertyName, uint8_t* result)
{
    auto* object = static_cast<QObject*>(qObject);
    const QByteArray name = fromUtf16(propertyName).toUtf8();
    *result = toBool(object->metaObject()->indexOfProperty(name) >= 0 || object->dynamicPropertyNames().contains(name));
    return *result ? newVariant(object->property(name)) : nullptr;
}

RALNOMEX_EXPORT void* ralnomex_qobject_setProperty(void* qObject, const char16_t* propertyName, void* netVariant, uint8_t* result)
{
    auto* object = static_cast<QObject*>(qObject);
    const int index = object->metaObject()->indexOfProperty(fromUtf16(propertyName).toUtf8());
    *result = toBool(index >= 0 && object->metaObject()->property(index).write(object, variantOf(netVariant)));
    return nullptr;
}

// Converts the arguments to the method's parameter types and calls it; false when they do not fit.
static bool invoke(QObject* object, const QMetaMethod& method, QVariantList arguments, QVariant* returned)
{
    // QGenericArgument holds pointers into arguments, so the list must not change size below.
    QGenericArgument parameters[10];
    for (int i = 0; i < arguments.size(); i++)
    {
        const int type = method.parameterType(i);
        if (type == QMetaType::QVariant)
        {
            parameters[i] = QGenericArgument("QVariant", &arguments[i]);
            continue;
        }
        if (!arguments[i].convert(type))
            return false;
        parameters[i] = QGenericArgument(QMetaType::typeName(type), arguments[i].constData());
    }

    const int returnType = method.returnType();
    QGenericReturnArgument returnArgument;
    if (returnType == QMetaType::QVariant)
    {
        returnArgument = QGenericReturnArgument("QVariant", returned);
    }
    else if (returnType != QMetaType::Void && returnType != QMetaType::UnknownType)
    {
        *returned = QVariant(returnType, nullptr);
        returnArgument = QGenericReturnArgument(method.typeName(), returned->data());
    }

    return method.invoke(object, Qt::DirectConnection, returnArgument,
                         parameters[0], parameters[1], parameters[2], parameters[3], parameters[4],
                         parameters[5], parameters[6], parameters[7], parameters[8], parameters[9]);
}

RALNOMEX_EXPORT void* ralnomex_qobject_invokeMethod(void* qObject, const char16_t* methodName, void* parameters, uint8_t* result)
{
    auto* object = static_cast<QObject*>(qObject);
    const QByteArray name = fromUtf16(methodName).toUtf8();
    const QVariantList arguments = parameters ? *static_cast<QVariantList*>(parameters) : QVariantList();
    const QMetaObject* metaObject = object->metaObject();

    *result = 0;
    // Newest declarations first, so an override in a subclass wins.
    for (int i = metaObject->methodCount() - 1; i >= 0 && arguments.size() <= 10; i--)
    {
        const QMetaMethod method = metaObject->method(i);
        if (method.name() != name || method.parameterCount() != arguments.size())
            continue;

        QVariant returned;
        if (invoke(object, method, arguments, &returned))
        {
            *result = 1;
            return method.returnType() != QMetaType::Void ? newVariant(returned) : nullptr;
        }
    }
    return nullptr;
}

RALNOMEX_EXPORT int32_t ralnomex_qobject_inherits(void* qObject, const char* className)
{
    return toBool(static_cast<QObject*>(qObject)->inherits(className));
}

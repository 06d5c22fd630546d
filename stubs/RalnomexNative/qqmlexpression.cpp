// Stand-in for the maker's RalnomexNative library: QML expressions and errors, forwarded to
// QQmlExpression and QQmlError, and the type ids of the Qt values handed to managed code.
#include "ralnomex.h"

#include <QHash>
#include <QQmlContext>
#include <QQmlEngine>
#include <QQmlError>
#include <QQmlExpression>
#include <QUrl>

static QHash<const void*, int>& qtObjectTypes()
{
    static QHash<const void*, int> types;
    return types;
}

void* qtObject(void* container, QtObjectType type)
{
    qtObjectTypes().insert(container, type);
    return container;
}

RALNOMEX_EXPORT int32_t ralnomex_net_qtobject_typeId(void* container)
{
    return qtObjectTypes().value(container);
}

// Keeps the last error that managed code read, which it borrows.
class Expression : public QQmlExpression
{
public:
    using QQmlExpression::QQmlExpression;
    QQmlError lastError;
};

static Expression* expression(void* container)
{
    return static_cast<Expression*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qqmlexpression_constructor(void* context, void* scope, const char16_t* text, void* parent)
{
    return new Expression(static_cast<QQmlContext*>(context), static_cast<QObject*>(scope), fromUtf16(text),
                          static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void* ralnomex_qqmlexpression_evaluate(void* container, uint8_t* valueIsUndefined)
{
    bool undefined = false;
    const QVariant value = expression(container)->evaluate(&undefined);
    *valueIsUndefined = toBool(undefined);
    return newVariant(value);
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlexpression_hasError(void* container)
{
    return toBool(expression(container)->hasError());
}

RALNOMEX_EXPORT void* ralnomex_qqmlexpression_error(void* container)
{
    expression(container)->lastError = expression(container)->error();
    return qtObject(&expression(container)->lastError, QQmlErrorObject);
}

RALNOMEX_EXPORT void ralnomex_qqmlexpression_clearError(void* container)
{
    expression(container)->clearError();
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlexpression_lineNumber(void* container)
{
    return expression(container)->lineNumber();
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlexpression_columnNumber(void* container)
{
    return expression(container)->columnNumber();
}

RALNOMEX_EXPORT void* ralnomex_qqmlexpression_sourceFile(void* container)
{
    return toUtf16(expression(container)->sourceFile());
}

RALNOMEX_EXPORT void ralnomex_qqmlexpression_setSourceLocation(void* container, const char16_t* url, int32_t line, int32_t column)
{
    expression(container)->setSourceLocation(fromUtf16(url), line, column);
}

RALNOMEX_EXPORT void* ralnomex_qqmlexpression_context(void* container)
{
    return expression(container)->context();
}

RALNOMEX_EXPORT void* ralnomex_qqmlexpression_engine(void* container)
{
    return expression(container)->engine();
}

RALNOMEX_EXPORT void* ralnomex_qqmlexpression_scopeObject(void* container)
{
    return expression(container)->scopeObject();
}

RALNOMEX_EXPORT void* ralnomex_qqmlexpression_expression(void* container)
{
    return toUtf16(expression(container)->expression());
}

RALNOMEX_EXPORT void ralnomex_qqmlexpression_setExpression(void* container, const char16_t* text)
{
    expression(container)->setExpression(fromUtf16(text));
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlexpression_notifyOnValueChanged(void* container)
{
    return toBool(expression(container)->notifyOnValueChanged());
}

RALNOMEX_EXPORT void ralnomex_qqmlexpression_setNotifyOnValueChanged(void* container, uint8_t notifyOnChange)
{
    expression(container)->setNotifyOnValueChanged(notifyOnChange != 0);
}

static QQmlError& error(void* container)
{
    return *static_cast<QQmlError*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qqmlerror_constructor()
{
    return qtObject(new QQmlError(), QQmlErrorObject);
}

RALNOMEX_EXPORT void ralnomex_qqmlerror_destructor(void* container)
{
    qtObjectTypes().remove(container);
    delete static_cast<QQmlError*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlerror_line(void* container)
{
    return error(container).line();
}

RALNOMEX_EXPORT void ralnomex_qqmlerror_setLine(void* container, int32_t line)
{
    error(container).setLine(line);
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlerror_column(void* container)
{
    return error(container).column();
}

RALNOMEX_EXPORT void ralnomex_qqmlerror_setColumn(void* container, int32_t column)
{
    error(container).setColumn(column);
}

RALNOMEX_EXPORT void* ralnomex_qqmlerror_description(void* container)
{
    return toUtf16(error(container).description());
}

RALNOMEX_EXPORT void ralnomex_qqmlerror_setDescription(void* container, const char16_t* description)
{
    error(container).setDescription(fromUtf16(description));
}

RALNOMEX_EXPORT void* ralnomex_qqmlerror_object(void* container)
{
    return error(container).object();
}

RALNOMEX_EXPORT void ralnomex_qqmlerror_setObject(void* container, void* object)
{
    error(container).setObject(static_cast<QObject*>(object));
}

RALNOMEX_EXPORT void* ralnomex_qqmlerror_url(void* container)
{
    return new QUrl(error(container).url());
}

// A null URL clears it.
RALNOMEX_EXPORT void ralnomex_qqmlerror_setUrl(void* container, void* url)
{
    error(container).setUrl(url ? *static_cast<QUrl*>(url) : QUrl());
}

RALNOMEX_EXPORT void* ralnomex_qqmlerror_toString(void* container)
{
    return toUtf16(error(container).toString());
}

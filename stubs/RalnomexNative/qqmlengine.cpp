// Stand-in for the maker's RalnomexNative library: the QML engine, its contexts and components and
// its JavaScript values, forwarded to QQmlEngine, QQmlApplicationEngine, QQmlContext, QQmlComponent,
// QJSEngine and QJSValue. URLs handed out are new heap copies that their wrappers free.
#include "ralnomex.h"

#include <QFileInfo>
#include <QJSEngine>
#include <QQmlApplicationEngine>
#include <QQmlComponent>
#include <QQmlContext>
#include <QQmlEngine>
#include <QUrl>
#include <QVariantList>

#include <dlfcn.h>

static QQmlEngine* engine(void* container)
{
    return static_cast<QQmlEngine*>(container);
}

static QUrl& url(void* container)
{
    return *static_cast<QUrl*>(container);
}

// The build copies stubs/qml (Sailfish.Share) to qml/ beside this library, as the phone OS has
// that module on every app's import path.
void addStandInImportPath(QQmlEngine* engine)
{
    Dl_info info;
    if (dladdr(reinterpret_cast<void*>(&addStandInImportPath), &info) && info.dli_fname)
        engine->addImportPath(QFileInfo(QString::fromLocal8Bit(info.dli_fname)).absolutePath() + QStringLiteral("/qml"));
}

// An existing engine is taken as it is; type 0 makes a plain QQmlEngine, any other type a
// QQmlApplicationEngine.
RALNOMEX_EXPORT void* ralnomex_qqmlengine_constructor(void* existingEngine, int32_t type)
{
    if (existingEngine)
        return existingEngine;
    QQmlEngine* created = type == 0 ? new QQmlEngine() : new QQmlApplicationEngine();
    addStandInImportPath(created);
    return created;
}

RALNOMEX_EXPORT void ralnomex_qqmlengine_addImportPath(void* container, const char16_t* path)
{
    engine(container)->addImportPath(fromUtf16(path));
}

RALNOMEX_EXPORT void* ralnomex_qqmlengine_rootContext(void* container)
{
    return engine(container)->rootContext();
}

// Null when the root context has no such property.
RALNOMEX_EXPORT void* ralnomex_qqmlengine_getContextProperty(void* container, const char16_t* name)
{
    const QVariant value = engine(container)->rootContext()->contextProperty(fromUtf16(name));
    return value.isValid() ? newVariant(value) : nullptr;
}

RALNOMEX_EXPORT void ralnomex_qqmlengine_setContextProperty(void* container, const char16_t* name, void* value)
{
    engine(container)->rootContext()->setContextProperty(fromUtf16(name), variantOf(value));
}

RALNOMEX_EXPORT void ralnomex_qqmlengine_clearComponentCache(void* container)
{
    engine(container)->clearComponentCache();
}

RALNOMEX_EXPORT void ralnomex_qqmlengine_trimComponentCache(void* container)
{
    engine(container)->trimComponentCache();
}

RALNOMEX_EXPORT void ralnomex_qqmlengine_collectGarbage(void* container)
{
    engine(container)->collectGarbage();
}

static QQmlApplicationEngine* applicationEngine(void* container)
{
    return static_cast<QQmlApplicationEngine*>(container);
}

// A path with a scheme (qrc:/, file://) is taken as a URL, anything else as a local file.
RALNOMEX_EXPORT void ralnomex_qqmlapplicationengine_load(void* container, const char16_t* path)
{
    const QString location = fromUtf16(path);
    applicationEngine(container)->load(location.contains(QLatin1String(":/"))
        ? QUrl(location)
        : QUrl::fromLocalFile(QFileInfo(location).absoluteFilePath()));
}

RALNOMEX_EXPORT void ralnomex_qqmlapplicationengine_loadData(void* container, const char16_t* data)
{
    applicationEngine(container)->loadData(fromUtf16(data).toUtf8());
}

RALNOMEX_EXPORT void* ralnomex_qqmlapplicationengine_rootObjects(void* container)
{
    auto* list = new QVariantList();
    for (QObject* object : applicationEngine(container)->rootObjects())
        list->append(QVariant::fromValue(object));
    return list;
}

static QQmlContext* context(void* container)
{
    return static_cast<QQmlContext*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qqmlcontext_constructorContext(void* parentContext, void* parent)
{
    return new QQmlContext(context(parentContext), static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void* ralnomex_qqmlcontext_constructorEngine(void* container, void* parent)
{
    return new QQmlContext(engine(container), static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void* ralnomex_qqmlcontext_baseUrl(void* container)
{
    return new QUrl(context(container)->baseUrl());
}

RALNOMEX_EXPORT void ralnomex_qqmlcontext_setBaseUrl(void* container, void* baseUrl)
{
    context(container)->setBaseUrl(url(baseUrl));
}

RALNOMEX_EXPORT void* ralnomex_qqmlcontext_resolvedUrl(void* container, void* relative)
{
    return new QUrl(context(container)->resolvedUrl(url(relative)));
}

RALNOMEX_EXPORT void* ralnomex_qqmlcontext_contextObject(void* container)
{
    return context(container)->contextObject();
}

RALNOMEX_EXPORT void ralnomex_qqmlcontext_setContextObject(void* container, void* object)
{
    context(container)->setContextObject(static_cast<QObject*>(object));
}

RALNOMEX_EXPORT void* ralnomex_qqmlcontext_engine(void* container)
{
    return context(container)->engine();
}

RALNOMEX_EXPORT void* ralnomex_qqmlcontext_parentContext(void* container)
{
    return context(container)->parentContext();
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlcontext_isValid(void* container)
{
    return toBool(context(container)->isValid());
}

RALNOMEX_EXPORT void* ralnomex_qqmlcontext_nameForObject(void* container, void* object)
{
    return toUtf16(context(container)->nameForObject(static_cast<QObject*>(object)));
}

RALNOMEX_EXPORT void* ralnomex_qqmlcontext_contextProperty(void* container, const char16_t* name)
{
    return newVariant(context(container)->contextProperty(fromUtf16(name)));
}

RALNOMEX_EXPORT void ralnomex_qqmlcontext_setContextPropertyObject(void* container, const char16_t* name, void* object)
{
    context(container)->setContextProperty(fromUtf16(name), static_cast<QObject*>(object));
}

RALNOMEX_EXPORT void ralnomex_qqmlcontext_setContextPropertyVariant(void* container, const char16_t* name, void* value)
{
    context(container)->setContextProperty(fromUtf16(name), variantOf(value));
}

static QQmlComponent* component(void* container)
{
    return static_cast<QQmlComponent*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qqmlcomponent_constructor(void* container, void* parent)
{
    return new QQmlComponent(engine(container), static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void* ralnomex_qqmlcomponent_constructorFromFile(void* container, const char16_t* fileName, int32_t mode, void* parent)
{
    return new QQmlComponent(engine(container), fromUtf16(fileName), static_cast<QQmlComponent::CompilationMode>(mode),
                             static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void* ralnomex_qqmlcomponent_constructorFromUrl(void* container, void* componentUrl, int32_t mode, void* parent)
{
    return new QQmlComponent(engine(container), url(componentUrl), static_cast<QQmlComponent::CompilationMode>(mode),
                             static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void* ralnomex_qqmlcomponent_create(void* container, void* creationContext)
{
    return component(container)->create(context(creationContext));
}

RALNOMEX_EXPORT void ralnomex_qqmlcomponent_loadUrl(void* container, void* componentUrl)
{
    component(container)->loadUrl(url(componentUrl));
}

// Without a URL the data gets none.
RALNOMEX_EXPORT void ralnomex_qqmlcomponent_setData(void* container, const char16_t* data, void* dataUrl)
{
    component(container)->setData(fromUtf16(data).toUtf8(), dataUrl ? url(dataUrl) : QUrl());
}

RALNOMEX_EXPORT float ralnomex_qqmlcomponent_progress(void* container)
{
    return static_cast<float>(component(container)->progress());
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlcomponent_status(void* container)
{
    return component(container)->status();
}

RALNOMEX_EXPORT void* ralnomex_qqmlcomponent_url(void* container)
{
    return new QUrl(component(container)->url());
}

RALNOMEX_EXPORT void* ralnomex_qqmlcomponent_creationContext(void* container)
{
    return component(container)->creationContext();
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlcomponent_isError(void* container)
{
    return toBool(component(container)->isError());
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlcomponent_isNull(void* container)
{
    return toBool(component(container)->isNull());
}

RALNOMEX_EXPORT int32_t ralnomex_qqmlcomponent_isReady(void* container)
{
    return toBool(component(container)->isReady());
}

RALNOMEX_EXPORT void* ralnomex_qqmlcomponent_errors(void* container)
{
    auto* list = new QVariantList();
    for (const QQmlError& error : component(container)->errors())
        list->append(QVariant::fromValue(error));
    return list;
}

// A JavaScript value and the engine that converts values passed to it.
struct JsValue
{
    QJSValue value;
    QJSEngine* engine;
};

static JsValue& jsValue(void* container)
{
    return *static_cast<JsValue*>(container);
}

static void* jsVariant(const QJSValue& value)
{
    return newVariant(value.toVariant());
}

RALNOMEX_EXPORT void* ralnomex_qjsengine_evaluate(void* container, const char16_t* program, const char16_t* fileName, int32_t lineNumber)
{
    auto* scriptEngine = static_cast<QJSEngine*>(container);
    return new JsValue{scriptEngine->evaluate(fromUtf16(program), fromUtf16(fileName), lineNumber), scriptEngine};
}

RALNOMEX_EXPORT void ralnomex_net_js_value_destructor(void* container)
{
    delete static_cast<JsValue*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_net_js_value_isCallable(void* container)
{
    return toBool(jsValue(container).value.isCallable());
}

RALNOMEX_EXPORT int32_t ralnomex_net_js_value_isArray(void* container)
{
    return toBool(jsValue(container).value.isArray());
}

RALNOMEX_EXPORT void* ralnomex_net_js_value_getProperty(void* container, const char16_t* name)
{
    return jsVariant(jsValue(container).value.property(fromUtf16(name)));
}

RALNOMEX_EXPORT void* ralnomex_net_js_value_getItemAtIndex(void* container, int32_t index)
{
    return jsVariant(jsValue(container).value.property(static_cast<quint32>(index)));
}

RALNOMEX_EXPORT void ralnomex_net_js_value_setProperty(void* container, const char16_t* name, void* value)
{
    JsValue& target = jsValue(container);
    target.value.setProperty(fromUtf16(name), target.engine->toScriptValue(variantOf(value)));
}

RALNOMEX_EXPORT void* ralnomex_net_js_value_call(void* container, void* parameters)
{
    JsValue& function = jsValue(container);
    QJSValueList arguments;
    for (const QVariant& parameter : *static_cast<QVariantList*>(parameters))
        arguments.append(function.engine->toScriptValue(parameter));
    return jsVariant(function.value.call(arguments));
}

// Stand-in for the maker's RalnomexNative library: creating the process-wide application object,
// setting what is set on it or before it exists, and running actions on its thread.
#include "ralnomex.h"

#include <QCoreApplication>
#include <QEvent>
#include <QGuiApplication>
#include <QPointer>

#include <errno.h>
#include <vector>

// Qt keeps argc and argv for the application's whole life.
struct ApplicationArguments
{
    int argc = 0;
    std::vector<QByteArray> values;
    std::vector<char*> argv;
};

static ApplicationArguments* arguments = nullptr;

RALNOMEX_EXPORT void* ralnomex_qcoreapplication_create(int32_t type, const char16_t** args, int32_t argsCount, int32_t flags)
{
    delete arguments;
    arguments = new ApplicationArguments;
    arguments->values.push_back(QByteArray(program_invocation_name));
    for (int i = 0; i < argsCount; i++)
        arguments->values.push_back(fromUtf16(args[i]).toLocal8Bit());
    for (QByteArray& value : arguments->values)
        arguments->argv.push_back(value.data());
    arguments->argv.push_back(nullptr);
    arguments->argc = static_cast<int>(arguments->values.size());

    const int appFlags = flags != 0 ? flags : QCoreApplication::ApplicationFlags;
    if (type == 0)
        return new QCoreApplication(arguments->argc, arguments->argv.data(), appFlags);
    return new QGuiApplication(arguments->argc, arguments->argv.data(), appFlags);
}

// The QML engine that the GUI entry points create lives until the application goes.
void destroyApplicationEngine();

RALNOMEX_EXPORT void ralnomex_qcoreapplication_destroy(void* container)
{
    destroyApplicationEngine();
    delete static_cast<QCoreApplication*>(container);
    delete arguments;
    arguments = nullptr;
}

RALNOMEX_EXPORT void ralnomex_qcoreapplication_setAttribute(int32_t attribute, uint8_t on)
{
    QCoreApplication::setAttribute(static_cast<Qt::ApplicationAttribute>(attribute), on != 0);
}

RALNOMEX_EXPORT void ralnomex_qcoreapplication_setOrganizationName(void*, const char16_t* organizationName)
{
    QCoreApplication::setOrganizationName(fromUtf16(organizationName));
}

RALNOMEX_EXPORT void ralnomex_qcoreapplication_setApplicationName(void*, const char16_t* applicationName)
{
    QCoreApplication::setApplicationName(fromUtf16(applicationName));
}

struct QCoreApplicationCallbacks
{
    void (*execute)(void* handle);
};

static QCoreApplicationCallbacks coreApplicationCallbacks;

RALNOMEX_EXPORT void ralnomex_qcoreapplication_setCallbacks(QCoreApplicationCallbacks* callbacks)
{
    coreApplicationCallbacks = *callbacks;
}

static QEvent::Type executeEventType()
{
    static const QEvent::Type type = static_cast<QEvent::Type>(QEvent::registerEventType());
    return type;
}

struct ExecuteEvent : QEvent
{
    explicit ExecuteEvent(void* handle) : QEvent(executeEventType()), handle(handle) {}
    void* handle;
};

// Receives the posted actions on the application's thread and hands them to managed code.
class Executor : public QObject
{
public:
    using QObject::QObject;

    bool event(QEvent* event) override
    {
        if (event->type() != executeEventType())
            return QObject::event(event);
        coreApplicationCallbacks.execute(static_cast<ExecuteEvent*>(event)->handle);
        return true;
    }
};

RALNOMEX_EXPORT void ralnomex_qcoreapplication_executeInMainThread(void* handle, int32_t priority)
{
    static QPointer<Executor> executor;
    if (!executor)
    {
        // Made on the posting thread, it is moved to the application's thread to receive there.
        executor = new Executor();
        executor->moveToThread(QCoreApplication::instance()->thread());
        executor->setParent(QCoreApplication::instance());
    }
    QCoreApplication::postEvent(executor, new ExecuteEvent(handle), priority);
}

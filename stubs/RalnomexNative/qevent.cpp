// Stand-in for the maker's RalnomexNative library: events, forwarded to QEvent and its
// subclasses.
#include "ralnomex.h"

#include <QEvent>
#include <QMouseEvent>

static QEvent* event(void* container)
{
    return static_cast<QEvent*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qevent_constructor(int32_t type)
{
    return new QEvent(static_cast<QEvent::Type>(type));
}

RALNOMEX_EXPORT void ralnomex_qevent_destructor(void* container)
{
    delete event(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qevent_registerEventType(int32_t hint)
{
    return QEvent::registerEventType(hint);
}

RALNOMEX_EXPORT int32_t ralnomex_qevent_type(void* container)
{
    return event(container)->type();
}

RALNOMEX_EXPORT int32_t ralnomex_qevent_isAccepted(void* container)
{
    return toBool(event(container)->isAccepted());
}

RALNOMEX_EXPORT void ralnomex_qevent_setAccepted(void* container, uint8_t accepted)
{
    event(container)->setAccepted(accepted != 0);
}

RALNOMEX_EXPORT void ralnomex_qevent_accept(void* container)
{
    event(container)->accept();
}

RALNOMEX_EXPORT void ralnomex_qevent_ignore(void* container)
{
    event(container)->ignore();
}

RALNOMEX_EXPORT int32_t ralnomex_qevent_spontaneous(void* container)
{
    return toBool(event(container)->spontaneous());
}

RALNOMEX_EXPORT void* ralnomex_qtimerevent_constructor(int32_t timerId)
{
    return new QTimerEvent(timerId);
}

RALNOMEX_EXPORT void ralnomex_qtimerevent_destructor(void* container)
{
    delete static_cast<QTimerEvent*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qtimerevent_timerId(void* container)
{
    return static_cast<QTimerEvent*>(container)->timerId();
}

RALNOMEX_EXPORT int32_t ralnomex_qinputevent_modifiers(void* container)
{
    return static_cast<int32_t>(static_cast<QInputEvent*>(container)->modifiers());
}

static QMouseEvent* mouseEvent(void* container)
{
    return static_cast<QMouseEvent*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qmouseevent_x(void* container)
{
    return mouseEvent(container)->x();
}

RALNOMEX_EXPORT int32_t ralnomex_qmouseevent_y(void* container)
{
    return mouseEvent(container)->y();
}

RALNOMEX_EXPORT int32_t ralnomex_qmouseevent_button(void* container)
{
    return static_cast<int32_t>(mouseEvent(container)->button());
}

RALNOMEX_EXPORT int32_t ralnomex_qmouseevent_buttons(void* container)
{
    return static_cast<int32_t>(mouseEvent(container)->buttons());
}

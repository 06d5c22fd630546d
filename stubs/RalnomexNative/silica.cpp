// Stand-in for the maker's RalnomexNative library: the Silica services of the Aurora phone OS,
// plain. Notifications live in memory: publishing gives a notification the next id, or keeps the
// id it replaces while that one is shown, and closing forgets it and signals closed(Closed). Each
// display blanking object keeps its own request in memory, and the display counts as on. The
// Silica screen answers from the primary QScreen: its shorter side is the width, as on a phone held
// upright.
#include "ralnomex.h"

#include <QDateTime>
#include <QGuiApplication>
#include <QImage>
#include <QScreen>
#include <QSet>
#include <QVariantList>
#include <QVariantMap>
#include <QtMath>

class Notification : public QObject
{
    Q_OBJECT

public:
    using QObject::QObject;

    QString category, appName, icon, appIcon, summary, body, previewSummary, previewBody, subText, sound;
    uint32_t replacesId = 0;
    int32_t urgency = 1;
    uint32_t expireTimeout = 0;
    QDateTime timestamp;
    QImage iconData;
    int32_t itemCount = 0;
    bool transient = false;
    QVariantList remoteActions;

signals:
    // Nemo's CloseReason: 0 expired, 1 dismissed by the user, 2 closed.
    void closed(uint reason);
};

// The ids of the notifications shown now.
static QSet<uint32_t>& shownNotifications()
{
    static QSet<uint32_t> ids;
    return ids;
}

static Notification* notification(void* container)
{
    return static_cast<Notification*>(container);
}

RALNOMEX_EXPORT void* ralnomex_notification_constructor(void* parent)
{
    return new Notification(static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT void ralnomex_notification_publish(void* container)
{
    static uint32_t lastId = 0;
    Notification* shown = notification(container);
    if (!shownNotifications().contains(shown->replacesId))
        shown->replacesId = ++lastId;
    shownNotifications().insert(shown->replacesId);
}

// A notification that is not shown has nothing to close.
RALNOMEX_EXPORT void ralnomex_notification_close(void* container)
{
    Notification* shown = notification(container);
    if (!shownNotifications().remove(shown->replacesId))
        return;
    shown->replacesId = 0;
    emit shown->closed(2);
}

#define STRING_PROPERTY(getter, setter, field) \
    RALNOMEX_EXPORT void* ralnomex_notification_##getter(void* container) { return toUtf16(notification(container)->field); } \
    RALNOMEX_EXPORT void ralnomex_notification_##setter(void* container, const char16_t* value) { notification(container)->field = fromUtf16(value); }

STRING_PROPERTY(category, setCategory, category)
STRING_PROPERTY(appName, setAppName, appName)
STRING_PROPERTY(icon, setIcon, icon)
STRING_PROPERTY(appIcon, setAppIcon, appIcon)
STRING_PROPERTY(summary, setSummary, summary)
STRING_PROPERTY(body, setBody, body)
STRING_PROPERTY(previewSummary, setPreviewSummary, previewSummary)
STRING_PROPERTY(previewBody, setPreviewBody, previewBody)
STRING_PROPERTY(subText, setSubText, subText)
STRING_PROPERTY(sound, setSound, sound)

RALNOMEX_EXPORT uint32_t ralnomex_notification_replacesId(void* container)
{
    return notification(container)->replacesId;
}

RALNOMEX_EXPORT void ralnomex_notification_setReplacesId(void* container, uint32_t replacesId)
{
    notification(container)->replacesId = replacesId;
}

RALNOMEX_EXPORT int32_t ralnomex_notification_urgency(void* container)
{
    return notification(container)->urgency;
}

RALNOMEX_EXPORT void ralnomex_notification_setUrgency(void* container, int32_t urgency)
{
    notification(container)->urgency = urgency;
}

RALNOMEX_EXPORT uint32_t ralnomex_notification_expireTimeout(void* container)
{
    return notification(container)->expireTimeout;
}

RALNOMEX_EXPORT void ralnomex_notification_setExpireTimeout(void* container, uint32_t expireTimeout)
{
    notification(container)->expireTimeout = expireTimeout;
}

RALNOMEX_EXPORT int32_t ralnomex_notification_itemCount(void* container)
{
    return notification(container)->itemCount;
}

RALNOMEX_EXPORT void ralnomex_notification_setItemCount(void* container, int32_t itemCount)
{
    notification(container)->itemCount = itemCount;
}

RALNOMEX_EXPORT int32_t ralnomex_notification_isTransient(void* container)
{
    return toBool(notification(container)->transient);
}

RALNOMEX_EXPORT void ralnomex_notification_setIsTransient(void* container, uint8_t transient)
{
    notification(container)->transient = transient != 0;
}

RALNOMEX_EXPORT void* ralnomex_notification_iconData(void* container)
{
    return new QImage(notification(container)->iconData);
}

RALNOMEX_EXPORT void ralnomex_notification_setIconData(void* container, void* image)
{
    notification(container)->iconData = *static_cast<QImage*>(image);
}

// Ralnomex.Internal.Qml.DateTimeContainer.
struct DateTimeContainer
{
    uint8_t isNull;
    int32_t month, day, year, hour, minute, second, msec, offsetSeconds;
};

RALNOMEX_EXPORT void ralnomex_notification_getTimestamp(void* container, DateTimeContainer* dateTime)
{
    const QDateTime& timestamp = notification(container)->timestamp;
    const QDate date = timestamp.date();
    const QTime time = timestamp.time();
    *dateTime = DateTimeContainer{toBool(!timestamp.isValid()), date.month(), date.day(), date.year(), time.hour(),
                                  time.minute(), time.second(), time.msec(), timestamp.offsetFromUtc()};
}

RALNOMEX_EXPORT void ralnomex_notification_setTimestamp(void* container, DateTimeContainer* dateTime)
{
    notification(container)->timestamp = dateTime->isNull
        ? QDateTime()
        : QDateTime(QDate(dateTime->year, dateTime->month, dateTime->day),
                    QTime(dateTime->hour, dateTime->minute, dateTime->second, dateTime->msec), Qt::OffsetFromUTC,
                    dateTime->offsetSeconds);
}

RALNOMEX_EXPORT void* ralnomex_notification_remoteActions(void* container)
{
    return new QVariantList(notification(container)->remoteActions);
}

RALNOMEX_EXPORT void ralnomex_notification_setRemoteActions(void* container, void* actions)
{
    notification(container)->remoteActions = *static_cast<QVariantList*>(actions);
}

// A remote action as Nemo notifications describe one: a map of its names and the DBus call it makes.
RALNOMEX_EXPORT void* ralnomex_notification_remoteAction(const char16_t* name, const char16_t* displayName, const char16_t* service,
                                                         const char16_t* path, const char16_t* iface, const char16_t* method,
                                                         void* arguments)
{
    return new QVariant(QVariantMap{
        {QStringLiteral("name"), fromUtf16(name)},
        {QStringLiteral("displayName"), fromUtf16(displayName)},
        {QStringLiteral("service"), fromUtf16(service)},
        {QStringLiteral("path"), fromUtf16(path)},
        {QStringLiteral("iface"), fromUtf16(iface)},
        {QStringLiteral("method"), fromUtf16(method)},
        {QStringLiteral("arguments"), arguments ? *static_cast<QVariantList*>(arguments) : QVariantList()},
    });
}

class DisplayBlanking : public QObject
{
    Q_OBJECT
    Q_PROPERTY(bool preventBlanking MEMBER preventBlanking NOTIFY preventBlankingChanged)

public:
    using QObject::QObject;
    bool preventBlanking = false;

signals:
    void preventBlankingChanged();
};

RALNOMEX_EXPORT void* ralnomex_displayblanking_instance(void* parent)
{
    return new DisplayBlanking(static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT int32_t ralnomex_displayblanking_preventBlanking(void* container)
{
    return toBool(static_cast<DisplayBlanking*>(container)->preventBlanking);
}

RALNOMEX_EXPORT void ralnomex_displayblanking_setPreventBlanking(void* container, uint8_t preventBlanking)
{
    static_cast<DisplayBlanking*>(container)->setProperty("preventBlanking", preventBlanking != 0);
}

// Ralnomex.Silica.DisplayBlanking.StatusEnum: 3 on.
RALNOMEX_EXPORT int32_t ralnomex_displayblanking_status(void*)
{
    return 3;
}

static QSize screenSize()
{
    const QScreen* screen = qGuiApp ? QGuiApplication::primaryScreen() : nullptr;
    const QSize size = screen ? screen->size() : QSize();
    return QSize(qMin(size.width(), size.height()), qMax(size.width(), size.height()));
}

RALNOMEX_EXPORT void* ralnomex_silica_screen_instance()
{
    return new QObject();
}

RALNOMEX_EXPORT int32_t ralnomex_silica_screen_width(void*)
{
    return screenSize().width();
}

RALNOMEX_EXPORT int32_t ralnomex_silica_screen_height(void*)
{
    return screenSize().height();
}

// The width against Silica's reference phone width of 540 pixels.
RALNOMEX_EXPORT float ralnomex_silica_screen_widthRatio(void*)
{
    return screenSize().width() / 540.0f;
}

// Ralnomex.Silica.Screen.SizeCategoryEnum by the physical diagonal: small below 6 inches, medium
// below 8, large below 13, extra large beyond.
RALNOMEX_EXPORT int32_t ralnomex_silica_screen_sizeCategory(void*)
{
    const QScreen* screen = qGuiApp ? QGuiApplication::primaryScreen() : nullptr;
    if (!screen)
        return 0;
    const QSizeF size = screen->physicalSize() / 25.4;
    const qreal diagonal = qSqrt(size.width() * size.width() + size.height() * size.height());
    return diagonal < 6 ? 0 : diagonal < 8 ? 1 : diagonal < 13 ? 2 : 3;
}

#include "silica.moc"

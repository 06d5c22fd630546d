// Stand-in for the maker's RalnomexNative library: opening URLs and handling URL schemes,
// forwarded to QDesktopServices. Each handled scheme gets a handler object whose slot hands the
// URL to managed code through the QDesktopServicesCallbacks table.
#include "ralnomex.h"

#include <QDesktopServices>
#include <QHash>
#include <QObject>
#include <QUrl>

struct QDesktopServicesCallbacks
{
    void (*onHandler)(void* scheme, void* url);
};

static QDesktopServicesCallbacks desktopServicesCallbacks;

RALNOMEX_EXPORT void ralnomex_qdesktopservices_setCallbacks(QDesktopServicesCallbacks* callbacks)
{
    desktopServicesCallbacks = *callbacks;
}

class UrlHandler : public QObject
{
    Q_OBJECT

public:
    explicit UrlHandler(const QString& scheme) : scheme(scheme) {}

public slots:
    // Managed code frees the scheme string and owns the URL copy.
    void handle(const QUrl& url)
    {
        desktopServicesCallbacks.onHandler(toUtf16(scheme), new QUrl(url));
    }

private:
    QString scheme;
};

static QHash<QString, UrlHandler*>& handlers()
{
    static QHash<QString, UrlHandler*> bySchemes;
    return bySchemes;
}

RALNOMEX_EXPORT int32_t ralnomex_qdesktopservices_openUrl(void* url)
{
    return toBool(QDesktopServices::openUrl(*static_cast<QUrl*>(url)));
}

RALNOMEX_EXPORT void ralnomex_qdesktopservices_setUrlHandler(const char16_t* scheme)
{
    const QString name = fromUtf16(scheme);
    auto* handler = new UrlHandler(name);
    handlers().insert(name, handler);
    QDesktopServices::setUrlHandler(name, handler, "handle");
}

RALNOMEX_EXPORT void ralnomex_qdesktopservices_unsetUrlHandler(const char16_t* scheme)
{
    const QString name = fromUtf16(scheme);
    QDesktopServices::unsetUrlHandler(name);
    delete handlers().take(name);
}

#include "qdesktopservices.moc"

// Stand-in for the maker's RalnomexNative library: image providers, forwarded to
// QQuickImageProvider. The handle that managed code owns keeps the provider's object id; the
// engine owns the QQuickImageProvider made for it, which asks managed code for each image through
// QQuickImageProviderCallbacks.RequestImage and keeps a copy of the image it gets.
#include "ralnomex.h"

#include <QImage>
#include <QQmlEngine>
#include <QQuickImageProvider>

struct QQuickImageProviderCallbacks
{
    void* (*requestImage)(uint64_t objectId, const char16_t* id, int32_t width, int32_t height);
};

static QQuickImageProviderCallbacks imageProviderCallbacks;

RALNOMEX_EXPORT void ralnomex_qquickimageprovider_setCallbacks(QQuickImageProviderCallbacks* callbacks)
{
    imageProviderCallbacks = *callbacks;
}

struct ImageProviderHandle
{
    uint64_t objectId = 0;
};

class ImageProvider : public QQuickImageProvider
{
public:
    explicit ImageProvider(uint64_t objectId) : QQuickImageProvider(QQuickImageProvider::Image), objectId(objectId) {}

    // No image when managed code has none for the id.
    QImage requestImage(const QString& id, QSize* size, const QSize& requestedSize) override
    {
        const void* image = imageProviderCallbacks.requestImage(objectId, reinterpret_cast<const char16_t*>(id.utf16()), requestedSize.width(), requestedSize.height());
        const QImage copy = image ? *static_cast<const QImage*>(image) : QImage();
        if (size)
            *size = copy.size();
        return copy;
    }

private:
    const uint64_t objectId;
};

RALNOMEX_EXPORT void* ralnomex_qquickimageprovider_constructor()
{
    return new ImageProviderHandle();
}

RALNOMEX_EXPORT void ralnomex_qquickimageprovider_destructor(void* container)
{
    delete static_cast<ImageProviderHandle*>(container);
}

RALNOMEX_EXPORT void ralnomex_qquickimageprovider_setObjectId(void* container, uint64_t objectId)
{
    static_cast<ImageProviderHandle*>(container)->objectId = objectId;
}

RALNOMEX_EXPORT void ralnomex_qqmlengine_addImageProvider(void* engine, const char16_t* providerId, void* provider)
{
    static_cast<QQmlEngine*>(engine)->addImageProvider(fromUtf16(providerId),
                                                       new ImageProvider(static_cast<ImageProviderHandle*>(provider)->objectId));
}

RALNOMEX_EXPORT void ralnomex_qqmlengine_removeImageProvider(void* engine, const char16_t* providerId)
{
    static_cast<QQmlEngine*>(engine)->removeImageProvider(fromUtf16(providerId));
}

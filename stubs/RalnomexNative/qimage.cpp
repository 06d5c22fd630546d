// Stand-in for the maker's RalnomexNative library: images, pixmaps and icons, forwarded to QImage,
// QPixmap and QIcon. Every image, pixmap or icon handed out is a new heap copy that its wrapper
// frees.
#include "ralnomex.h"

#include <QBuffer>
#include <QIcon>
#include <QImage>
#include <QPixmap>

#include <cstdlib>
#include <cstring>

// Ralnomex.Qt.Gui.QImageInterop.QColorInfo.
struct QColorInfo
{
    int32_t r;
    int32_t g;
    int32_t b;
    int32_t a;
    uint8_t isValid;
};

static QImage& image(void* container)
{
    return *static_cast<QImage*>(container);
}

static QByteArray bytes(const uint8_t* data, int32_t size)
{
    return QByteArray::fromRawData(reinterpret_cast<const char*>(data), size);
}

// The image encoded in the format, as PNG when none is given.
static QByteArray encoded(const QImage& source, const char* format, int quality)
{
    QByteArray data;
    QBuffer buffer(&data);
    buffer.open(QIODevice::WriteOnly);
    source.save(&buffer, format ? format : "PNG", quality);
    return data;
}

RALNOMEX_EXPORT void* ralnomex_qimage_constructor()
{
    return new QImage();
}

RALNOMEX_EXPORT void* ralnomex_qimage_constructorSize(int32_t width, int32_t height, int32_t format)
{
    return new QImage(width, height, static_cast<QImage::Format>(format));
}

RALNOMEX_EXPORT void* ralnomex_qimage_constructorFile(const char16_t* fileName, const char* format)
{
    return new QImage(fromUtf16(fileName), format);
}

RALNOMEX_EXPORT void ralnomex_qimage_destructor(void* container)
{
    delete static_cast<QImage*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_isNull(void* container)
{
    return toBool(image(container).isNull());
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_isGrayscale(void* container)
{
    return toBool(image(container).isGrayscale());
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_allGray(void* container)
{
    return toBool(image(container).allGray());
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_hasAlphaChannel(void* container)
{
    return toBool(image(container).hasAlphaChannel());
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_width(void* container)
{
    return image(container).width();
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_height(void* container)
{
    return image(container).height();
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_format(void* container)
{
    return image(container).format();
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_bytesPerLine(void* container)
{
    return image(container).bytesPerLine();
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_bitPlaneCount(void* container)
{
    return image(container).bitPlaneCount();
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_byteCount(void* container)
{
    return static_cast<int32_t>(image(container).sizeInBytes());
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_depth(void* container)
{
    return image(container).depth();
}

RALNOMEX_EXPORT float ralnomex_qimage_devicePixelRatio(void* container)
{
    return static_cast<float>(image(container).devicePixelRatio());
}

RALNOMEX_EXPORT void ralnomex_qimage_setDevicePixelRatio(void* container, float scaleFactor)
{
    image(container).setDevicePixelRatio(scaleFactor);
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_dotsPerMeterX(void* container)
{
    return image(container).dotsPerMeterX();
}

RALNOMEX_EXPORT void ralnomex_qimage_setDotsPerMeterX(void* container, int32_t x)
{
    image(container).setDotsPerMeterX(x);
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_dotsPerMeterY(void* container)
{
    return image(container).dotsPerMeterY();
}

RALNOMEX_EXPORT void ralnomex_qimage_setDotsPerMeterY(void* container, int32_t y)
{
    image(container).setDotsPerMeterY(y);
}

RALNOMEX_EXPORT void* ralnomex_qimage_scanLine(void* container, int32_t i)
{
    return image(container).scanLine(i);
}

RALNOMEX_EXPORT void ralnomex_qimage_fill(void* container, uint32_t pixelValue)
{
    image(container).fill(pixelValue);
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_load(void* container, const char16_t* fileName, const char* format)
{
    return toBool(image(container).load(fromUtf16(fileName), format));
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_loadFromData(void* container, const uint8_t* data, int32_t size, const char* format)
{
    return toBool(image(container).loadFromData(bytes(data, size), format));
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_save(void* container, const char16_t* fileName, const char* format, int32_t quality)
{
    return toBool(image(container).save(fromUtf16(fileName), format, quality));
}

// A malloc'ed buffer that ralnomex_qimage_saveToDataFree frees.
RALNOMEX_EXPORT void* ralnomex_qimage_saveToData(void* container, int64_t* size, const char* format, int32_t quality)
{
    const QByteArray data = encoded(image(container), format, quality);
    *size = data.size();
    void* buffer = std::malloc(data.size() > 0 ? data.size() : 1);
    std::memcpy(buffer, data.constData(), data.size());
    return buffer;
}

RALNOMEX_EXPORT void* ralnomex_qimage_saveToDataFree(void* data)
{
    std::free(data);
    return nullptr;
}

RALNOMEX_EXPORT void* ralnomex_qimage_toBase64(void* container, const char* format)
{
    return toUtf16(QString::fromLatin1(encoded(image(container), format, -1).toBase64()));
}

RALNOMEX_EXPORT void* ralnomex_qimage_copy(void* container, int32_t x, int32_t y, int32_t width, int32_t height)
{
    return new QImage(image(container).copy(x, y, width, height));
}

RALNOMEX_EXPORT void* ralnomex_qimage_scaled(void* container, int32_t width, int32_t height, int32_t aspectRatioMode, int32_t transformMode)
{
    return new QImage(image(container).scaled(width, height, static_cast<Qt::AspectRatioMode>(aspectRatioMode),
                                              static_cast<Qt::TransformationMode>(transformMode)));
}

RALNOMEX_EXPORT void* ralnomex_qimage_scaledToWidth(void* container, int32_t width, int32_t transformMode)
{
    return new QImage(image(container).scaledToWidth(width, static_cast<Qt::TransformationMode>(transformMode)));
}

RALNOMEX_EXPORT void* ralnomex_qimage_scaledToHeight(void* container, int32_t height, int32_t transformMode)
{
    return new QImage(image(container).scaledToHeight(height, static_cast<Qt::TransformationMode>(transformMode)));
}

RALNOMEX_EXPORT void* ralnomex_qimage_rotated(void* container, float angle, int32_t transformMode)
{
    QTransform rotation;
    rotation.rotate(angle);
    return new QImage(image(container).transformed(rotation, static_cast<Qt::TransformationMode>(transformMode)));
}

// Not valid outside the image.
RALNOMEX_EXPORT QColorInfo ralnomex_qimage_pixel(void* container, int32_t x, int32_t y)
{
    if (!image(container).valid(x, y))
        return QColorInfo{0, 0, 0, 0, 0};
    const QColor color = image(container).pixelColor(x, y);
    return QColorInfo{color.red(), color.green(), color.blue(), color.alpha(), 1};
}

RALNOMEX_EXPORT void ralnomex_qimage_setPixelColor(void* container, int32_t x, int32_t y, QColorInfo color)
{
    image(container).setPixelColor(x, y, QColor(color.r, color.g, color.b, color.a));
}

RALNOMEX_EXPORT int32_t ralnomex_qimage_equals(void* container, void* other)
{
    return toBool(other && image(container) == image(other));
}

static QPixmap& pixmap(void* container)
{
    return *static_cast<QPixmap*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qpixmap_constructor()
{
    return new QPixmap();
}

RALNOMEX_EXPORT void* ralnomex_qpixmap_constructorSize(int32_t width, int32_t height)
{
    return new QPixmap(width, height);
}

RALNOMEX_EXPORT void* ralnomex_qpixmap_constructorFile(const char16_t* fileName, const char* format)
{
    return new QPixmap(fromUtf16(fileName), format);
}

RALNOMEX_EXPORT void ralnomex_qpixmap_destructor(void* container)
{
    delete static_cast<QPixmap*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qpixmap_fromImage(void* imageContainer, int32_t flags)
{
    return new QPixmap(QPixmap::fromImage(image(imageContainer), Qt::ImageConversionFlags(flags)));
}

RALNOMEX_EXPORT int32_t ralnomex_qpixmap_isNull(void* container)
{
    return toBool(pixmap(container).isNull());
}

RALNOMEX_EXPORT int32_t ralnomex_qpixmap_width(void* container)
{
    return pixmap(container).width();
}

RALNOMEX_EXPORT int32_t ralnomex_qpixmap_height(void* container)
{
    return pixmap(container).height();
}

RALNOMEX_EXPORT int32_t ralnomex_qpixmap_loadFromData(void* container, const uint8_t* data, int32_t size, const char* format, int32_t flags)
{
    return toBool(pixmap(container).loadFromData(bytes(data, size), format, Qt::ImageConversionFlags(flags)));
}

static QIcon& icon(void* container)
{
    return *static_cast<QIcon*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qicon_constructor()
{
    return new QIcon();
}

RALNOMEX_EXPORT void* ralnomex_qicon_constructorFile(const char16_t* fileName)
{
    return new QIcon(fromUtf16(fileName));
}

RALNOMEX_EXPORT void* ralnomex_qicon_constructorPixmap(void* pixmapContainer)
{
    return new QIcon(pixmap(pixmapContainer));
}

RALNOMEX_EXPORT void ralnomex_qicon_destructor(void* container)
{
    delete static_cast<QIcon*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qicon_isNull(void* container)
{
    return toBool(icon(container).isNull());
}

RALNOMEX_EXPORT int32_t ralnomex_qicon_isMask(void* container)
{
    return toBool(icon(container).isMask());
}

RALNOMEX_EXPORT void ralnomex_qicon_setIsMask(void* container, uint8_t isMask)
{
    icon(container).setIsMask(isMask != 0);
}

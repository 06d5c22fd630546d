// Stand-in for the maker's RalnomexNative library: Qt Quick items, windows and painted items,
// forwarded to QQuickItem, QQuickWindow and QQuickPaintedItem. A .NET painted item type becomes a
// real QML type: each item that QML creates of it asks managed code for a new .NET object through
// the type manager's callback, hands that object its native item through QQuickItemCallbacks.SetRef,
// tells it of size changes and has it paint through QPaintedItemCallbacks.Paint. Once QML destroys
// the item, the .NET object stays with the managed side. Points and rectangles handed out are new
// heap copies that their wrappers free.
#include "ralnomex.h"

#include <QImage>
#include <QPainter>
#include <QPointF>
#include <QQmlEngine>
#include <QQuickItem>
#include <QQuickPaintedItem>
#include <QQuickWindow>
#include <QRectF>
#include <QScreen>
#include <QVariantList>

#include <QtMath>

#include <map>
#include <utility>

#include "painter.h"

struct QQuickItemCallbacks
{
    void (*setRef)(uint64_t objectId, void* item);
    void (*heightChanged)(uint64_t objectId, float height);
    void (*widthChanged)(uint64_t objectId, float width);
};

struct QPaintedItemCallbacks
{
    void (*paint)(uint64_t objectId, void* painter);
};

struct NetTypeManagerCallbacks
{
    uint64_t (*createObject)(const char16_t* typeName);
};

static QQuickItemCallbacks quickItemCallbacks;
static QPaintedItemCallbacks paintedItemCallbacks;
static NetTypeManagerCallbacks typeManagerCallbacks;

RALNOMEX_EXPORT void ralnomex_qquickitem_setCallbacks(QQuickItemCallbacks* callbacks)
{
    quickItemCallbacks = *callbacks;
}

RALNOMEX_EXPORT void ralnomex_qpainteditem_setCallbacks(QPaintedItemCallbacks* callbacks)
{
    paintedItemCallbacks = *callbacks;
}

RALNOMEX_EXPORT void ralnomex_type_manager_setCallbacks(NetTypeManagerCallbacks* callbacks)
{
    typeManagerCallbacks = *callbacks;
}

RALNOMEX_EXPORT void* ralnomex_type_manager_getTypeInfo(const char16_t* fullTypeName)
{
    static std::map<QString, NetTypeInfo> types;
    const QString name = fromUtf16(fullTypeName);
    return &types.emplace(name, NetTypeInfo{name}).first->second;
}

class PaintedItem : public QQuickPaintedItem
{
    Q_OBJECT

public:
    PaintedItem(const NetTypeInfo* type, QQuickItem* parent)
        : QQuickPaintedItem(parent), objectId(typeManagerCallbacks.createObject(reinterpret_cast<const char16_t*>(type->name.utf16())))
    {
        connect(this, &QQuickItem::widthChanged, this, [this] { quickItemCallbacks.widthChanged(objectId, width()); });
        connect(this, &QQuickItem::heightChanged, this, [this] { quickItemCallbacks.heightChanged(objectId, height()); });
        quickItemCallbacks.setRef(objectId, this);
    }

    void paint(QPainter* painter) override
    {
        NetPainter netPainter{painter};
        paintedItemCallbacks.paint(objectId, &netPainter);
    }

    const uint64_t objectId;
};

uint64_t netObjectId(QObject* object)
{
    auto* item = qobject_cast<PaintedItem*>(object);
    return item ? item->objectId : 0;
}

// QML creates items by C++ class, so each registered .NET type takes one of these slots.
constexpr int PaintedItemSlots = 16;

struct PaintedItemRegistration
{
    const NetTypeInfo* type = nullptr;
    QByteArray uri;
    QByteArray qmlName;
};

static PaintedItemRegistration paintedItemRegistrations[PaintedItemSlots];

template <int Slot>
class PaintedItemSlot : public PaintedItem
{
public:
    explicit PaintedItemSlot(QQuickItem* parent = nullptr) : PaintedItem(paintedItemRegistrations[Slot].type, parent) {}
};

template <int Slot>
static int registerSlot(int versionMajor, int versionMinor)
{
    const PaintedItemRegistration& registration = paintedItemRegistrations[Slot];
    return qmlRegisterType<PaintedItemSlot<Slot>>(registration.uri.constData(), versionMajor, versionMinor,
                                                  registration.qmlName.constData());
}

template <int... Slots>
static int registerSlot(int slot, int versionMajor, int versionMinor, std::integer_sequence<int, Slots...>)
{
    static int (*const registers[])(int, int) = {&registerSlot<Slots>...};
    return registers[slot](versionMajor, versionMinor);
}

// The QML type id; a type registered again under the same name keeps its slot, and -1 means that
// all slots are taken.
RALNOMEX_EXPORT int32_t ralnomex_qqmlengine_registerPaintedQuickItemType(void* type, const char16_t* uri, int32_t versionMajor, int32_t versionMinor, const char16_t* qmlName)
{
    const PaintedItemRegistration wanted{static_cast<NetTypeInfo*>(type), fromUtf16(uri).toUtf8(), fromUtf16(qmlName).toUtf8()};
    for (int slot = 0; slot < PaintedItemSlots; slot++)
    {
        PaintedItemRegistration& registration = paintedItemRegistrations[slot];
        if (registration.type
            && (registration.type != wanted.type || registration.uri != wanted.uri || registration.qmlName != wanted.qmlName))
            continue;
        registration = wanted;
        return registerSlot(slot, versionMajor, versionMinor, std::make_integer_sequence<int, PaintedItemSlots>());
    }
    return -1;
}

static QQuickPaintedItem* paintedItem(void* container)
{
    return static_cast<QQuickPaintedItem*>(container);
}

// What the item paints, at the item's size, on a transparent image.
RALNOMEX_EXPORT void* ralnomex_qpainteditem_paintToImage(void* container)
{
    QQuickPaintedItem* item = paintedItem(container);
    auto* image = new QImage(qCeil(item->width()), qCeil(item->height()), QImage::Format_ARGB32_Premultiplied);
    image->fill(Qt::transparent);
    QPainter painter(image);
    item->paint(&painter);
    return image;
}

RALNOMEX_EXPORT int32_t ralnomex_qpainteditem_opaquePainting(void* container)
{
    return toBool(paintedItem(container)->opaquePainting());
}

RALNOMEX_EXPORT void ralnomex_qpainteditem_setOpaquePainting(void* container, uint8_t opaque)
{
    paintedItem(container)->setOpaquePainting(opaque != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qpainteditem_mipmap(void* container)
{
    return toBool(paintedItem(container)->mipmap());
}

RALNOMEX_EXPORT void ralnomex_qpainteditem_setMipmap(void* container, uint8_t mipmap)
{
    paintedItem(container)->setMipmap(mipmap != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qpainteditem_performanceHints(void* container)
{
    return static_cast<int32_t>(paintedItem(container)->performanceHints());
}

RALNOMEX_EXPORT void ralnomex_qpainteditem_setPerformanceHints(void* container, int32_t hints)
{
    paintedItem(container)->setPerformanceHints(QQuickPaintedItem::PerformanceHints(hints));
}

RALNOMEX_EXPORT int32_t ralnomex_qpainteditem_renderTarget(void* container)
{
    return paintedItem(container)->renderTarget();
}

RALNOMEX_EXPORT void ralnomex_qpainteditem_setRenderTarget(void* container, int32_t renderTarget)
{
    paintedItem(container)->setRenderTarget(static_cast<QQuickPaintedItem::RenderTarget>(renderTarget));
}

// Ralnomex.Qt.Gui.TextureSize.
struct TextureSize
{
    int32_t width;
    int32_t height;
};

RALNOMEX_EXPORT TextureSize ralnomex_qpainteditem_textureSize(void* container)
{
    const QSize size = paintedItem(container)->textureSize();
    return TextureSize{size.width(), size.height()};
}

RALNOMEX_EXPORT void ralnomex_qpainteditem_setTextureSize(void* container, TextureSize size)
{
    paintedItem(container)->setTextureSize(QSize(size.width, size.height));
}

static QQuickItem* item(void* container)
{
    return static_cast<QQuickItem*>(container);
}

static QPointF& point(void* container)
{
    return *static_cast<QPointF*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qquickitem_constructor(void* parent)
{
    return new QQuickItem(item(parent));
}

RALNOMEX_EXPORT float ralnomex_qquickitem_x(void* container)
{
    return static_cast<float>(item(container)->x());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setX(void* container, float value)
{
    item(container)->setX(value);
}

RALNOMEX_EXPORT float ralnomex_qquickitem_y(void* container)
{
    return static_cast<float>(item(container)->y());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setY(void* container, float value)
{
    item(container)->setY(value);
}

RALNOMEX_EXPORT float ralnomex_qquickitem_z(void* container)
{
    return static_cast<float>(item(container)->z());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setZ(void* container, float value)
{
    item(container)->setZ(value);
}

RALNOMEX_EXPORT float ralnomex_qquickitem_scale(void* container)
{
    return static_cast<float>(item(container)->scale());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setScale(void* container, float value)
{
    item(container)->setScale(value);
}

RALNOMEX_EXPORT float ralnomex_qquickitem_rotation(void* container)
{
    return static_cast<float>(item(container)->rotation());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setRotation(void* container, float value)
{
    item(container)->setRotation(value);
}

RALNOMEX_EXPORT float ralnomex_qquickitem_implicitWidth(void* container)
{
    return static_cast<float>(item(container)->implicitWidth());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setImplicitWidth(void* container, float value)
{
    item(container)->setImplicitWidth(value);
}

RALNOMEX_EXPORT float ralnomex_qquickitem_implicitHeight(void* container)
{
    return static_cast<float>(item(container)->implicitHeight());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setImplicitHeight(void* container, float value)
{
    item(container)->setImplicitHeight(value);
}

RALNOMEX_EXPORT float ralnomex_qquickitem_width(void* container)
{
    return static_cast<float>(item(container)->width());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setWidth(void* container, float value)
{
    item(container)->setWidth(value);
}

RALNOMEX_EXPORT float ralnomex_qquickitem_height(void* container)
{
    return static_cast<float>(item(container)->height());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setHeight(void* container, float value)
{
    item(container)->setHeight(value);
}

RALNOMEX_EXPORT float ralnomex_qquickitem_opacity(void* container)
{
    return static_cast<float>(item(container)->opacity());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setOpacity(void* container, float value)
{
    item(container)->setOpacity(value);
}

RALNOMEX_EXPORT int32_t ralnomex_qquickitem_antialiasing(void* container)
{
    return toBool(item(container)->antialiasing());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setAntialiasing(void* container, uint8_t value)
{
    item(container)->setAntialiasing(value != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qquickitem_clip(void* container)
{
    return toBool(item(container)->clip());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setClip(void* container, uint8_t value)
{
    item(container)->setClip(value != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qquickitem_isEnabled(void* container)
{
    return toBool(item(container)->isEnabled());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setEnabled(void* container, uint8_t value)
{
    item(container)->setEnabled(value != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qquickitem_isVisible(void* container)
{
    return toBool(item(container)->isVisible());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setVisible(void* container, uint8_t value)
{
    item(container)->setVisible(value != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qquickitem_smooth(void* container)
{
    return toBool(item(container)->smooth());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setSmooth(void* container, uint8_t value)
{
    item(container)->setSmooth(value != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qquickitem_acceptHoverEvents(void* container)
{
    return toBool(item(container)->acceptHoverEvents());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setAcceptHoverEvents(void* container, uint8_t value)
{
    item(container)->setAcceptHoverEvents(value != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qquickitem_filtersChildMouseEvents(void* container)
{
    return toBool(item(container)->filtersChildMouseEvents());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setFiltersChildMouseEvents(void* container, uint8_t value)
{
    item(container)->setFiltersChildMouseEvents(value != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qquickitem_keepMouseGrab(void* container)
{
    return toBool(item(container)->keepMouseGrab());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setKeepMouseGrab(void* container, uint8_t value)
{
    item(container)->setKeepMouseGrab(value != 0);
}

RALNOMEX_EXPORT int32_t ralnomex_qquickitem_keepTouchGrab(void* container)
{
    return toBool(item(container)->keepTouchGrab());
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setKeepTouchGrab(void* container, uint8_t value)
{
    item(container)->setKeepTouchGrab(value != 0);
}

RALNOMEX_EXPORT void ralnomex_qquickitem_update(void* container)
{
    item(container)->update();
}

RALNOMEX_EXPORT void ralnomex_qquickitem_polish(void* container)
{
    item(container)->polish();
}

RALNOMEX_EXPORT void ralnomex_qquickitem_resetAntialiasing(void* container)
{
    item(container)->resetAntialiasing();
}

RALNOMEX_EXPORT void ralnomex_qquickitem_resetHeight(void* container)
{
    item(container)->resetHeight();
}

RALNOMEX_EXPORT void ralnomex_qquickitem_resetWidth(void* container)
{
    item(container)->resetWidth();
}

RALNOMEX_EXPORT void ralnomex_qquickitem_forceActiveFocus(void* container)
{
    item(container)->forceActiveFocus();
}

RALNOMEX_EXPORT void ralnomex_qquickitem_forceActiveFocusReason(void* container, int32_t reason)
{
    item(container)->forceActiveFocus(static_cast<Qt::FocusReason>(reason));
}

RALNOMEX_EXPORT void* ralnomex_qquickitem_parentItem(void* container)
{
    return item(container)->parentItem();
}

RALNOMEX_EXPORT void ralnomex_qquickitem_setParentItem(void* container, void* parent)
{
    item(container)->setParentItem(item(parent));
}

// A root object that is itself a window is its own window.
RALNOMEX_EXPORT void* ralnomex_qquickitem_window(void* container)
{
    QObject* object = static_cast<QObject*>(container);
    if (QQuickItem* quickItem = qobject_cast<QQuickItem*>(object))
        return quickItem->window();
    return qobject_cast<QQuickWindow*>(object);
}

RALNOMEX_EXPORT void* ralnomex_qquickitem_childItems(void* container)
{
    auto* list = new QVariantList();
    for (QQuickItem* child : item(container)->childItems())
        list->append(QVariant::fromValue(static_cast<QObject*>(child)));
    return list;
}

RALNOMEX_EXPORT void* ralnomex_qquickitem_childAt(void* container, float x, float y)
{
    return item(container)->childAt(x, y);
}

RALNOMEX_EXPORT int32_t ralnomex_qquickitem_flags(void* container)
{
    return static_cast<int32_t>(item(container)->flags());
}

RALNOMEX_EXPORT int32_t ralnomex_qquickitem_contains(void* container, void* localPoint)
{
    return toBool(item(container)->contains(point(localPoint)));
}

RALNOMEX_EXPORT void* ralnomex_qquickitem_mapToItem(void* container, void* other, void* localPoint)
{
    return new QPointF(item(container)->mapToItem(item(other), point(localPoint)));
}

RALNOMEX_EXPORT void* ralnomex_qquickitem_mapFromItem(void* container, void* other, void* otherPoint)
{
    return new QPointF(item(container)->mapFromItem(item(other), point(otherPoint)));
}

RALNOMEX_EXPORT void* ralnomex_qquickitem_mapToScene(void* container, void* localPoint)
{
    return new QPointF(item(container)->mapToScene(point(localPoint)));
}

RALNOMEX_EXPORT void* ralnomex_qquickitem_mapFromScene(void* container, void* scenePoint)
{
    return new QPointF(item(container)->mapFromScene(point(scenePoint)));
}

RALNOMEX_EXPORT void* ralnomex_qquickitem_childrenRect(void* container)
{
    return new QRectF(item(container)->childrenRect());
}

RALNOMEX_EXPORT void* ralnomex_qpointf_constructor()
{
    return new QPointF();
}

RALNOMEX_EXPORT void ralnomex_qpointf_destructor(void* container)
{
    delete static_cast<QPointF*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qrectf_constructor()
{
    return new QRectF();
}

RALNOMEX_EXPORT void ralnomex_qrectf_destructor(void* container)
{
    delete static_cast<QRectF*>(container);
}

static QQuickWindow* quickWindow(void* container)
{
    return static_cast<QQuickWindow*>(container);
}

RALNOMEX_EXPORT void* ralnomex_qquickwindow_constructorParent(void* parent)
{
    return new QQuickWindow(static_cast<QWindow*>(parent));
}

// What the window shows. Where the platform's backing store hands out no image, as the offscreen
// platform's does not, the screen grabs the window instead.
RALNOMEX_EXPORT void* ralnomex_qquickwindow_grabWindow(void* container)
{
    QQuickWindow* window = quickWindow(container);
    QImage image = window->grabWindow();
    if (image.isNull())
        image = window->screen()->grabWindow(window->winId()).toImage();
    return new QImage(image);
}

RALNOMEX_EXPORT void* ralnomex_qquickwindow_contentItem(void* container)
{
    return quickWindow(container)->contentItem();
}

#include "qquickitem.moc"

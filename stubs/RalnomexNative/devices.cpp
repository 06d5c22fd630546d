// Stand-in for the maker's RalnomexNative library: the device services, kept as plain state in
// memory. Every theme object and every device configuration that this library hands out reads and
// writes the same state, and each of them signals its changes. The device's own profile, its size,
// DPI and orientation, comes from the primary QScreen, and so does its idiom: a tablet when the
// Silica screen's size category is large or more, else a phone. A device profile or insets object
// handed to managed code is a copy, which the configuration takes over when it is set as its
// profile.
#include "ralnomex.h"

#include <QGuiApplication>
#include <QList>
#include <QObject>
#include <QScreen>
#include <QWindow>

// Ralnomex.Devices.Theme.KindEnum: 0 follows the system, 1 light, 2 dark.
class DeviceTheme : public QObject
{
    Q_OBJECT

public:
    DeviceTheme() { instances().append(this); }
    ~DeviceTheme() override { instances().removeOne(this); }

    static int systemKind;
    static int kind;
    static int appearance;

    // Ralnomex.Devices.Theme.SystemKindEnum: 0 light, 1 dark.
    static bool isDark()
    {
        return kind == 0 ? systemKind == 1 : kind == 2;
    }

    static void setSystemKind(int value)
    {
        if (value == systemKind)
            return;
        const bool wasDark = isDark();
        systemKind = value;
        for (DeviceTheme* theme : instances())
        {
            emit theme->systemThemeChanged();
            if (isDark() != wasDark)
                emit theme->themeChanged();
        }
    }

    static void setKind(int value)
    {
        if (value == kind)
            return;
        kind = value;
        for (DeviceTheme* theme : instances())
            emit theme->themeChanged();
    }

signals:
    void themeChanged();
    void systemThemeChanged();

private:
    static QList<DeviceTheme*>& instances()
    {
        static QList<DeviceTheme*> list;
        return list;
    }
};

int DeviceTheme::systemKind = 1;
int DeviceTheme::kind = 0;
int DeviceTheme::appearance = 0;

// The maker's library registers its device types for QML here; the stand-in has none.
RALNOMEX_EXPORT void ralnomex_device_register()
{
}

RALNOMEX_EXPORT void* ralnomex_theme_instance()
{
    return new DeviceTheme();
}

RALNOMEX_EXPORT int32_t ralnomex_theme_systemKind(void*)
{
    return DeviceTheme::systemKind;
}

RALNOMEX_EXPORT void ralnomex_theme_setSystemKind(void*, int32_t systemKind)
{
    DeviceTheme::setSystemKind(systemKind);
}

RALNOMEX_EXPORT int32_t ralnomex_theme_kind(void*)
{
    return DeviceTheme::kind;
}

RALNOMEX_EXPORT void ralnomex_theme_setKind(void*, int32_t kind)
{
    DeviceTheme::setKind(kind);
}

RALNOMEX_EXPORT int32_t ralnomex_theme_isDark(void*)
{
    return toBool(DeviceTheme::isDark());
}

RALNOMEX_EXPORT int32_t ralnomex_theme_isLight(void*)
{
    return toBool(!DeviceTheme::isDark());
}

RALNOMEX_EXPORT int32_t ralnomex_theme_getAppearance(void*)
{
    return DeviceTheme::appearance;
}

RALNOMEX_EXPORT void ralnomex_theme_setAppearance(void*, int32_t appearance)
{
    DeviceTheme::appearance = appearance;
}

// Insets

struct InsetValues
{
    float top = 0, bottom = 0, left = 0, right = 0;
};

class Insets : public QObject
{
    Q_OBJECT

public:
    explicit Insets(const InsetValues& values, QObject* parent = nullptr) : QObject(parent), values(values) {}
    InsetValues values;
};

static InsetValues& insets(void* container)
{
    return static_cast<Insets*>(container)->values;
}

RALNOMEX_EXPORT void* ralnomex_insets_constructor(void* parent)
{
    return new Insets(InsetValues(), static_cast<QObject*>(parent));
}

RALNOMEX_EXPORT float ralnomex_insets_top(void* container)
{
    return insets(container).top;
}

RALNOMEX_EXPORT void ralnomex_insets_setTop(void* container, float top)
{
    insets(container).top = top;
}

RALNOMEX_EXPORT float ralnomex_insets_bottom(void* container)
{
    return insets(container).bottom;
}

RALNOMEX_EXPORT void ralnomex_insets_setBottom(void* container, float bottom)
{
    insets(container).bottom = bottom;
}

RALNOMEX_EXPORT float ralnomex_insets_left(void* container)
{
    return insets(container).left;
}

RALNOMEX_EXPORT void ralnomex_insets_setLeft(void* container, float left)
{
    insets(container).left = left;
}

RALNOMEX_EXPORT float ralnomex_insets_right(void* container)
{
    return insets(container).right;
}

RALNOMEX_EXPORT void ralnomex_insets_setRight(void* container, float right)
{
    insets(container).right = right;
}

RALNOMEX_EXPORT void ralnomex_insets_setInsets(void* container, float top, float bottom, float left, float right)
{
    insets(container) = InsetValues{top, bottom, left, right};
}

// Device profiles

// Ralnomex.Devices.DisplayInfo.IdiomEnum (0 phone) and OrientationEnum (0 primary, 1 portrait,
// 2 upside down, 3 landscape left, 4 landscape right).
struct Profile
{
    QString name;
    int32_t idiom = 0;
    int32_t orientation = 0;
    float width = 0, height = 0, dpi = 0, statusBar = 0, keyboard = 0, layoutWidth = 0, layoutHeight = 0, zoom = 1;
    InsetValues insets;
};

class DeviceProfile : public QObject
{
    Q_OBJECT

public:
    DeviceProfile(Profile* data, QObject* parent) : QObject(parent), data(data) {}
    Profile* data;
};

// A profile of its own, as managed code gets one.
class OwnProfile : public DeviceProfile
{
public:
    explicit OwnProfile(const Profile& profile, QObject* parent = nullptr) : DeviceProfile(&own, parent), own(profile) {}

private:
    Profile own;
};

static const QScreen* screen()
{
    return qGuiApp ? QGuiApplication::primaryScreen() : nullptr;
}

static int32_t screenOrientation()
{
    switch (screen() ? screen()->orientation() : Qt::PrimaryOrientation)
    {
    case Qt::PortraitOrientation:
        return 1;
    case Qt::InvertedPortraitOrientation:
        return 2;
    case Qt::LandscapeOrientation:
        return 3;
    case Qt::InvertedLandscapeOrientation:
        return 4;
    default:
        return 0;
    }
}

// The device configuration, shared by all configuration objects.
struct Configuration
{
    Profile profile;
    // A tablet from a large screen up, as the Silica screen's size category says.
    int32_t deviceIdiom = ralnomex_silica_screen_sizeCategory(nullptr) >= 2 ? 1 : 0;
    int32_t deviceOrientation = screenOrientation();
    float zoom = 1, dpi = screen() ? static_cast<float>(screen()->physicalDotsPerInch()) : 0, applicationZoom = 1;
    bool touchZones = false, aspectRatioOrientation = false;
    int32_t phoneWidth = 0, tabletWidth = 0, widthOrientation = 0;

    Configuration()
    {
        const QSize size = screen() ? screen()->size() : QSize();
        profile = Profile{QStringLiteral("device"), deviceIdiom, deviceOrientation, float(size.width()), float(size.height()), dpi};
    }
};

static Configuration& configuration()
{
    static Configuration shared;
    return shared;
}

class DeviceConfiguration : public DeviceProfile
{
    Q_OBJECT

public:
    DeviceConfiguration() : DeviceProfile(&configuration().profile, nullptr) { instances().append(this); }
    ~DeviceConfiguration() override { instances().removeOne(this); }

    // Runs the change and signals what it changed to every configuration object.
    template <typename Change>
    static void change(Change apply)
    {
        const Configuration before = configuration();
        apply(configuration());
        const Configuration& after = configuration();
        for (DeviceConfiguration* instance : instances())
        {
            if (after.profile.idiom != before.profile.idiom)
                emit instance->idiomChanged();
            if (after.profile.orientation != before.profile.orientation)
                emit instance->orientationChanged();
            if (after.deviceIdiom != before.deviceIdiom)
                emit instance->deviceIdiomChanged();
            if (after.deviceOrientation != before.deviceOrientation)
                emit instance->deviceOrientationChanged();
        }
    }

signals:
    void idiomChanged();
    void deviceIdiomChanged();
    void orientationChanged();
    void deviceOrientationChanged();

private:
    static QList<DeviceConfiguration*>& instances()
    {
        static QList<DeviceConfiguration*> list;
        return list;
    }
};

// Changes the profile's data, with the configuration's signals where it is the configuration's.
template <typename Change>
static void changeProfile(void* container, Change apply)
{
    Profile* data = static_cast<DeviceProfile*>(container)->data;
    if (data == &configuration().profile)
        DeviceConfiguration::change([&](Configuration&) { apply(*data); });
    else
        apply(*data);
}

static const Profile& profile(void* container)
{
    return *static_cast<DeviceProfile*>(container)->data;
}

RALNOMEX_EXPORT void* ralnomex_deviceprofile_constructor(void* parent)
{
    return new OwnProfile(Profile(), static_cast<QObject*>(parent));
}

// The profile's own copy of its name, which managed code reads without freeing it.
RALNOMEX_EXPORT const char16_t* ralnomex_deviceprofile_name(void* container)
{
    return reinterpret_cast<const char16_t*>(profile(container).name.utf16());
}

RALNOMEX_EXPORT void ralnomex_deviceprofile_setName(void* container, const char16_t* name)
{
    changeProfile(container, [&](Profile& data) { data.name = fromUtf16(name); });
}

#define PROFILE_PROPERTY(type, getter, setter, field) \
    RALNOMEX_EXPORT type ralnomex_deviceprofile_##getter(void* container) { return profile(container).field; } \
    RALNOMEX_EXPORT void ralnomex_deviceprofile_##setter(void* container, type value) \
    { \
        changeProfile(container, [&](Profile& data) { data.field = value; }); \
    }

PROFILE_PROPERTY(int32_t, idiom, setIdiom, idiom)
PROFILE_PROPERTY(int32_t, orientation, setOrientation, orientation)
PROFILE_PROPERTY(float, width, setWidth, width)
PROFILE_PROPERTY(float, height, setHeight, height)
PROFILE_PROPERTY(float, dpi, setDpi, dpi)
PROFILE_PROPERTY(float, statusBar, setStatusBar, statusBar)
PROFILE_PROPERTY(float, keyboard, setKeyboard, keyboard)
PROFILE_PROPERTY(float, layoutWidth, setLayoutWidth, layoutWidth)
PROFILE_PROPERTY(float, layoutHeight, setLayoutHeight, layoutHeight)
PROFILE_PROPERTY(float, zoom, setZoom, zoom)

RALNOMEX_EXPORT void* ralnomex_deviceprofile_insets(void* container)
{
    return new Insets(profile(container).insets);
}

// Device configuration

RALNOMEX_EXPORT void* ralnomex_deviceconfiguration_instance()
{
    return new DeviceConfiguration();
}

// A copy that the configuration object owns.
RALNOMEX_EXPORT void* ralnomex_deviceconfiguration_profile(void* container)
{
    return new OwnProfile(configuration().profile, static_cast<QObject*>(container));
}

RALNOMEX_EXPORT void* ralnomex_deviceconfiguration_setProfile(void*, void* profileContainer)
{
    DeviceConfiguration::change([&](Configuration& shared) { shared.profile = profile(profileContainer); });
    return nullptr;
}

RALNOMEX_EXPORT int32_t ralnomex_deviceconfiguration_idiom(void*)
{
    return configuration().profile.idiom;
}

RALNOMEX_EXPORT int32_t ralnomex_deviceconfiguration_orientation(void*)
{
    return configuration().profile.orientation;
}

RALNOMEX_EXPORT void* ralnomex_deviceconfiguration_insets(void*)
{
    return new Insets(configuration().profile.insets);
}

#define CONFIGURATION_PROPERTY(type, getter, setter, field) \
    RALNOMEX_EXPORT type ralnomex_deviceconfiguration_##getter(void*) { return configuration().field; } \
    RALNOMEX_EXPORT void ralnomex_deviceconfiguration_##setter(void*, type value) \
    { \
        DeviceConfiguration::change([&](Configuration& shared) { shared.field = value; }); \
    }

CONFIGURATION_PROPERTY(int32_t, deviceIdiom, setDeviceIdiom, deviceIdiom)
CONFIGURATION_PROPERTY(int32_t, deviceOrientation, setDeviceOrientation, deviceOrientation)
CONFIGURATION_PROPERTY(float, zoom, setZoom, zoom)
CONFIGURATION_PROPERTY(float, dpi, setDpi, dpi)
CONFIGURATION_PROPERTY(float, applicationZoom, setApplicationZoom, applicationZoom)
CONFIGURATION_PROPERTY(int32_t, phoneWidth, setPhoneWidth, phoneWidth)
CONFIGURATION_PROPERTY(int32_t, tabletWidth, setTabletWidth, tabletWidth)
CONFIGURATION_PROPERTY(int32_t, widthOrientation, setWidthOrientation, widthOrientation)

RALNOMEX_EXPORT int32_t ralnomex_deviceconfiguration_touchZones(void*)
{
    return toBool(configuration().touchZones);
}

RALNOMEX_EXPORT void ralnomex_deviceconfiguration_setTouchZones(void*, uint8_t touchZones)
{
    configuration().touchZones = touchZones != 0;
}

RALNOMEX_EXPORT int32_t ralnomex_deviceconfiguration_aspectRatioOrientation(void*)
{
    return toBool(configuration().aspectRatioOrientation);
}

RALNOMEX_EXPORT void ralnomex_deviceconfiguration_setAspectRatioOrientation(void*, uint8_t aspectRatioOrientation)
{
    configuration().aspectRatioOrientation = aspectRatioOrientation != 0;
}

RALNOMEX_EXPORT float ralnomex_deviceconfiguration_screenDpi(void*)
{
    return screen() ? static_cast<float>(screen()->physicalDotsPerInch()) : 0;
}

RALNOMEX_EXPORT int32_t ralnomex_deviceconfiguration_screenWidth(void*)
{
    return screen() ? screen()->size().width() : 0;
}

RALNOMEX_EXPORT int32_t ralnomex_deviceconfiguration_screenHeight(void*)
{
    return screen() ? screen()->size().height() : 0;
}

// The app's window: the focused one, else the first that is shown.
static QRect windowGeometry()
{
    QWindow* window = qGuiApp ? QGuiApplication::focusWindow() : nullptr;
    for (QWindow* topLevel : qGuiApp ? QGuiApplication::topLevelWindows() : QWindowList())
    {
        if (!window && topLevel->isVisible())
            window = topLevel;
    }
    return window ? window->geometry() : QRect();
}

RALNOMEX_EXPORT int32_t ralnomex_deviceconfiguration_windowX(void*)
{
    return windowGeometry().x();
}

RALNOMEX_EXPORT int32_t ralnomex_deviceconfiguration_windowY(void*)
{
    return windowGeometry().y();
}

RALNOMEX_EXPORT int32_t ralnomex_deviceconfiguration_windowWidth(void*)
{
    return windowGeometry().width();
}

RALNOMEX_EXPORT int32_t ralnomex_deviceconfiguration_windowHeight(void*)
{
    return windowGeometry().height();
}

#include "devices.moc"

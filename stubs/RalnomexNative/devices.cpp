// Stand-in for the maker's RalnomexNative library: the device services, kept as plain state in
// memory. Every theme object that ralnomex_theme_instance hands out reads and writes the same
// state, and each of them signals its changes.
#include "ralnomex.h"

#include <QList>
#include <QObject>

class DeviceTheme : public QObject
{
    Q_OBJECT

public:
    DeviceTheme() { instances().append(this); }
    ~DeviceTheme() override { instances().removeOne(this); }

    static int systemKind;

    static void setSystemKind(int kind)
    {
        if (kind == systemKind)
            return;
        systemKind = kind;
        for (DeviceTheme* theme : instances())
            emit theme->systemThemeChanged();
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

// Ralnomex.Devices.Theme.SystemKindEnum: 0 light, 1 dark.
int DeviceTheme::systemKind = 1;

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

#include "devices.moc"

// Stand-in for services of the Aurora phone OS that the Ralnomex DBus classes call, for the tests:
// the Sailfish browser (org.sailfishos.browser at /, org.sailfishos.browser.ui at /ui), which
// prints each call that it gets on a line of its own, and the device-info service
// (ru.omp.deviceinfo at /ru/omp/deviceinfo/Features), which answers from what this machine
// reports, and plainly (no battery, camera or radios) where it reports nothing. It serves the
// session bus, prints "ready" once its names are taken, and runs until it is stopped.
#include <QCoreApplication>
#include <QDBusConnection>
#include <QDBusError>
#include <QFile>
#include <QRegularExpression>
#include <QStringList>
#include <QSysInfo>
#include <QTextStream>
#include <QThread>

static void print(const QString& line)
{
    QTextStream(stdout) << line << Qt::endl;
}

class Browser : public QObject
{
    Q_OBJECT
    Q_CLASSINFO("D-Bus Interface", "org.sailfishos.browser")

public slots:
    void openUrl(const QStringList& urls) { print(QStringLiteral("openUrl ") + urls.join(QLatin1Char(' '))); }
    void activateNewTabView() { print(QStringLiteral("activateNewTabView")); }
};

class BrowserUi : public QObject
{
    Q_OBJECT
    Q_CLASSINFO("D-Bus Interface", "org.sailfishos.browser.ui")

public slots:
    void openUrl(const QStringList& urls) { print(QStringLiteral("ui openUrl ") + urls.join(QLatin1Char(' '))); }
    void activateNewTabView() { print(QStringLiteral("ui activateNewTabView")); }
    void openSettings() { print(QStringLiteral("ui openSettings")); }
};

// A number from a /proc or /sys file, after the label where there is one; 0 when it is not there.
static qulonglong readNumber(const QString& fileName, const QString& label = QString())
{
    QFile file(fileName);
    if (!file.open(QIODevice::ReadOnly))
        return 0;
    const QString text = QString::fromLatin1(file.readAll());
    const QRegularExpression number(QRegularExpression::escape(label) + QStringLiteral("\\s*(\\d+)"));
    return number.match(text).captured(1).toULongLong();
}

class DeviceInfo : public QObject
{
    Q_OBJECT
    Q_CLASSINFO("D-Bus Interface", "ru.omp.deviceinfo.Features")

public slots:
    uint getBatteryChargePercentage() { return 0; }
    QString getDeviceModel() { return QSysInfo::machineHostName(); }
    double getFrontalCameraResolution() { return 0; }
    double getMainCameraResolution() { return 0; }
    // MHz.
    uint getMaxCpuClockSpeed() { return readNumber(QStringLiteral("/sys/devices/system/cpu/cpu0/cpufreq/cpuinfo_max_freq")) / 1000; }
    uint getNumberCpuCores() { return QThread::idealThreadCount(); }
    QString getOsVersion() { return QSysInfo::productVersion(); }
    // Bytes.
    qulonglong getRamFreeSize() { return readNumber(QStringLiteral("/proc/meminfo"), QStringLiteral("MemAvailable:")) * 1024; }
    qulonglong getRamTotalSize() { return readNumber(QStringLiteral("/proc/meminfo"), QStringLiteral("MemTotal:")) * 1024; }
    QString getScreenResolution() { return QString(); }
    bool hasBluetooth() { return false; }
    bool hasGNSS() { return false; }
    bool hasNFC() { return false; }
    bool hasWlan() { return false; }
};

int main(int argc, char** argv)
{
    QCoreApplication application(argc, argv);
    QDBusConnection bus = QDBusConnection::sessionBus();
    Browser browser;
    BrowserUi browserUi;
    DeviceInfo deviceInfo;

    const bool served = bus.registerObject(QStringLiteral("/"), &browser, QDBusConnection::ExportAllSlots)
        && bus.registerObject(QStringLiteral("/ui"), &browserUi, QDBusConnection::ExportAllSlots)
        && bus.registerObject(QStringLiteral("/ru/omp/deviceinfo/Features"), &deviceInfo, QDBusConnection::ExportAllSlots)
        && bus.registerService(QStringLiteral("org.sailfishos.browser"))
        && bus.registerService(QStringLiteral("org.sailfishos.browser.ui"))
        && bus.registerService(QStringLiteral("ru.omp.deviceinfo"));
    if (!served)
    {
        print(bus.lastError().message());
        return 1;
    }

    print(QStringLiteral("ready"));
    return application.exec();
}

#include "main.moc"

// Stand-in for the maker's ralnomex-aurora library: the Silica theme, kept as plain state in
// memory (Qt 5.15 on a desktop has no system colour scheme). Every theme object reads and writes
// the same state, and each of them signals its changes. Sizes are Silica's base sizes, those of a
// pixel ratio of 1, times the pixel ratio, which is the primary screen's device pixel ratio; fonts
// are the application's. The entry points carry the C# names (ExactSpelling).
#include <QFont>
#include <QGuiApplication>
#include <QList>
#include <QObject>
#include <QScreen>
#include <QtMath>

#include <cstdint>
#include <cstdlib>
#include <cstring>

#define RALNOMEX_AURORA_EXPORT extern "C" Q_DECL_EXPORT

class SilicaTheme : public QObject
{
    Q_OBJECT

public:
    SilicaTheme() { instances().append(this); }
    ~SilicaTheme() override { instances().removeOne(this); }

    static int colorScheme;

    static void setColorScheme(int scheme)
    {
        if (scheme == colorScheme)
            return;
        colorScheme = scheme;
        for (SilicaTheme* theme : instances())
            emit theme->colorSchemeChanged();
    }

signals:
    void colorSchemeChanged();

private:
    static QList<SilicaTheme*>& instances()
    {
        static QList<SilicaTheme*> list;
        return list;
    }
};

// Ralnomex.Silica.Theme.ColorSchemeEnum: 0 light on dark, Silica's default, 1 dark on light.
int SilicaTheme::colorScheme = 0;

RALNOMEX_AURORA_EXPORT void* Constructor()
{
    return new SilicaTheme();
}

RALNOMEX_AURORA_EXPORT int32_t ColorScheme(void*)
{
    return SilicaTheme::colorScheme;
}

RALNOMEX_AURORA_EXPORT void SetColorScheme(void*, int32_t colorScheme)
{
    SilicaTheme::setColorScheme(colorScheme);
}

RALNOMEX_AURORA_EXPORT float PixelRatio(void*)
{
    return qGuiApp && QGuiApplication::primaryScreen() ? static_cast<float>(QGuiApplication::primaryScreen()->devicePixelRatio()) : 1.0f;
}

static float scaled(float base)
{
    return base * PixelRatio(nullptr);
}

static int scaledFont(int base)
{
    return qRound(scaled(base));
}

// A malloc'ed UTF-16 copy, which the managed side frees.
static void* utf16(const QString& text)
{
    const size_t size = (static_cast<size_t>(text.size()) + 1) * sizeof(char16_t);
    void* copy = std::malloc(size);
    std::memcpy(copy, text.utf16(), size);
    return copy;
}

RALNOMEX_AURORA_EXPORT void* FontFamily(void*)
{
    return utf16(QGuiApplication::font().family());
}

RALNOMEX_AURORA_EXPORT void* FontFamilyHeading(void*)
{
    return utf16(QGuiApplication::font().family());
}

RALNOMEX_AURORA_EXPORT void* BackgroundMaterial(void*)
{
    return utf16(QStringLiteral("glass"));
}

RALNOMEX_AURORA_EXPORT void* WallpaperFilter(void*)
{
    return utf16(QString(QLatin1String("")));
}

#define FONT_SIZE(name, base) \
    RALNOMEX_AURORA_EXPORT int32_t name##Base(void*) { return base; } \
    RALNOMEX_AURORA_EXPORT int32_t name(void*) { return scaledFont(base); }
#define SIZE(name, base) \
    RALNOMEX_AURORA_EXPORT float name(void*) { return scaled(base); }
#define SCALED_INT(name, base) \
    RALNOMEX_AURORA_EXPORT int32_t name(void*) { return qRound(scaled(base)); }
#define VALUE(type, name, value) \
    RALNOMEX_AURORA_EXPORT type name(void*) { return value; }

FONT_SIZE(FontSizeTiny, 16)
FONT_SIZE(FontSizeExtraSmall, 20)
FONT_SIZE(FontSizeSmall, 24)
FONT_SIZE(FontSizeMedium, 28)
FONT_SIZE(FontSizeLarge, 40)
FONT_SIZE(FontSizeExtraLarge, 50)
FONT_SIZE(FontSizeHuge, 64)
SIZE(ItemSizeExtraSmall, 70)
SIZE(ItemSizeSmall, 80)
SIZE(ItemSizeMedium, 100)
SIZE(ItemSizeLarge, 110)
SIZE(ItemSizeExtraLarge, 135)
SIZE(ItemSizeHuge, 180)
SIZE(IconSizeExtraSmall, 24)
SIZE(IconSizeSmall, 32)
SIZE(IconSizeSmallPlus, 48)
SIZE(IconSizeMedium, 64)
SIZE(IconSizeLarge, 96)
SIZE(IconSizeExtraLarge, 128)
SIZE(IconSizeLauncher, 86)
SIZE(ButtonWidthTiny, 117)
SIZE(ButtonWidthExtraSmall, 156)
SIZE(ButtonWidthSmall, 234)
SIZE(ButtonWidthMedium, 292)
SIZE(ButtonWidthLarge, 444)
SIZE(PaddingSmall, 6)
SIZE(PaddingMedium, 12)
SIZE(PaddingLarge, 24)
SIZE(LineWidth, 1)
SIZE(HorizontalPageMargin, 24)
SIZE(FlickDeceleration, 1500)
SIZE(MaximumFlickVelocity, 5000)
SIZE(PageStackIndicatorWidth, 37)
SCALED_INT(StartDragDistance, 20)
SCALED_INT(StatusbarHeight, 36)
SCALED_INT(StatusbarBaseline, 24)
VALUE(float, HighlightBackgroundOpacity, 0.3f)
VALUE(int32_t, MinimumPressHighlightTime, 64)
VALUE(float, OpacityFaint, 0.2f)
VALUE(float, OpacityLow, 0.4f)
VALUE(float, OpacityHigh, 0.6f)
VALUE(float, OpacityOverlay, 0.8f)

#include "theme.moc"

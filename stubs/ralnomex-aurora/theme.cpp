// Stand-in for the maker's ralnomex-aurora library: the Silica theme, kept as plain state in
// memory (Qt 5.15 on a desktop has no system colour scheme). Every theme object reads and writes
// the same state, and each of them signals its changes. The entry points carry the C# names
// (ExactSpelling).
#include <QList>
#include <QObject>

#include <cstdint>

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

#include "theme.moc"

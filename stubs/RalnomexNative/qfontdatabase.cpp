// Stand-in for the maker's RalnomexNative library: application fonts, forwarded to QFontDatabase.
#include "ralnomex.h"

#include <QFontDatabase>

RALNOMEX_EXPORT void* ralnomex_qfontdatabase_constructor()
{
    return new QFontDatabase();
}

RALNOMEX_EXPORT void ralnomex_qfontdatabase_destructor(void* container)
{
    delete static_cast<QFontDatabase*>(container);
}

RALNOMEX_EXPORT int32_t ralnomex_qfontdatabase_addApplicationFont(const char16_t* fileName)
{
    return QFontDatabase::addApplicationFont(fromUtf16(fileName));
}

RALNOMEX_EXPORT int32_t ralnomex_qfontdatabase_addApplicationFontFromData(const uint8_t* data, int32_t size)
{
    return QFontDatabase::addApplicationFontFromData(QByteArray(reinterpret_cast<const char*>(data), size));
}

RALNOMEX_EXPORT int32_t ralnomex_qfontdatabase_removeApplicationFont(int32_t id)
{
    return toBool(QFontDatabase::removeApplicationFont(id));
}

RALNOMEX_EXPORT int32_t ralnomex_qfontdatabase_removeAllApplicationFonts()
{
    return toBool(QFontDatabase::removeAllApplicationFonts());
}

// Stand-in for the maker's RalnomexNative library: the clipboard, forwarded to QClipboard.
#include "ralnomex.h"

#include <QClipboard>

RALNOMEX_EXPORT void* ralnomex_qclipboard_getText(void* container, int32_t mode)
{
    return toUtf16(static_cast<QClipboard*>(container)->text(static_cast<QClipboard::Mode>(mode)));
}

RALNOMEX_EXPORT void ralnomex_qclipboard_setText(void* container, const char16_t* text, int32_t mode)
{
    static_cast<QClipboard*>(container)->setText(fromUtf16(text), static_cast<QClipboard::Mode>(mode));
}

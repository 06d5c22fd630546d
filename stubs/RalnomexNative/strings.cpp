// Stand-in for the maker's RalnomexNative library: UTF-16 strings across the boundary.
#include "ralnomex.h"

#include <cstdlib>
#include <cstring>

QString fromUtf16(const char16_t* text)
{
    return text ? QString::fromUtf16(text) : QString();
}

void* toUtf16(const QString& text)
{
    if (text.isNull())
        return nullptr;

    const size_t size = (static_cast<size_t>(text.size()) + 1) * sizeof(char16_t);
    void* copy = std::malloc(size);
    std::memcpy(copy, text.utf16(), size);
    return copy;
}

RALNOMEX_EXPORT void ralnomex_net_string_freeString(void* container)
{
    std::free(container);
}

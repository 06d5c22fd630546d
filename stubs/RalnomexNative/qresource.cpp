// Stand-in for the maker's RalnomexNative library: compiled resource bundles, forwarded to
// QResource. Qt reads registered data in place, so the caller keeps it until it is unregistered.
#include "ralnomex.h"

#include <QResource>

RALNOMEX_EXPORT int32_t ralnomex_qresource_registerResourceData(void* data, const char16_t* resourceRoot)
{
    return toBool(QResource::registerResource(static_cast<const uchar*>(data), fromUtf16(resourceRoot)));
}

RALNOMEX_EXPORT int32_t ralnomex_qresource_unregisterResourceData(void* data, const char16_t* resourceRoot)
{
    return toBool(QResource::unregisterResource(static_cast<const uchar*>(data), fromUtf16(resourceRoot)));
}

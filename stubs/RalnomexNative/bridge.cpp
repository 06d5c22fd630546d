// Stand-in for the maker's RalnomexNative library: references to .NET objects. The maker's library
// exposes such objects to Qt through the Mono runtime; the stand-in keeps a plain record of each,
// its object id and type, and logs what reaches it.
#include "ralnomex.h"

Q_LOGGING_CATEGORY(bridge, "ralnomex.bridge", QtWarningMsg)

RALNOMEX_EXPORT void* ralnomex_net_instance_constructor(uint64_t objectId, void* type)
{
    auto* reference = new NetReference{objectId, static_cast<NetTypeInfo*>(type)};
    qCInfo(bridge) << "net instance" << objectId << reference->type->name;
    return reference;
}

RALNOMEX_EXPORT void ralnomex_net_instance_destructor(void* instance)
{
    delete static_cast<NetReference*>(instance);
}

// Namespaces that files import with `using` and that hold no type of their own.
namespace Ralnomex.Core { }
namespace Ralnomex.Interop { }
namespace Ralnomex.Internal.Interop { }
namespace Ralnomex.Qt.QWidgets { }

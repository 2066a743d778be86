// Namespaces that binding files import without using a type from them.
namespace TELREVIK.Core.Iterators { }
namespace TELREVIK.Utility { }
namespace TELREVIK.SharedCode { }
namespace TELREVIK.iOS.IO { }
namespace TELREVIK.iOS.Native.CustomMarshalers { }
namespace TELREVIK.iOS.Native.Runtime { }
namespace TELREVIK.iOS.Native.Utility { }
namespace TELREVIK.iOS.Native.WebKit { }
namespace TELREVIK.iOS.Native.ObjectiveC { }
namespace TELREVIK.iOS.Native.GLKit { }
namespace TELREVIK.iOS.Native.CoreData { }
namespace TELREVIK.iOS.Native.AppKit { }

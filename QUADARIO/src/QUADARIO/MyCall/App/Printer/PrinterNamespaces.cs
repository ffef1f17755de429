// Namespaces the Printer files import that declare no types anywhere in the code; declared here (empty)
// so those imports resolve.
namespace QUADARIO.MyCall.App.AppConfig { }
namespace QUADARIO.MyCall.App.BusinessProcess { }
namespace QUADARIO.MyCall.App.CIDServer.Menu { }
namespace QUADARIO.MyCall.App.Framework { }
namespace QUADARIO.MyCall.App.Login { }
namespace QUADARIO.MyCall.App.Service { }
namespace QUADARIO.MyCall.App.Util { }
namespace QUADARIO.MyCall.Comp { }
namespace TR.Common.Helpers { }
namespace TR.Common.UX { }

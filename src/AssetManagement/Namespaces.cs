// Namespaces that the module's files import and use nothing from.
namespace Welririx.AssetManagement.Common { }
namespace Welririx.AssetManagement.Data { }
namespace Welririx.AssetManagement.Navigation { }
namespace Welririx.AssetManagement.UI { }
namespace Welririx.AssetManagement.FleetMgmt.Resources { }
namespace Welririx.Core.BusinessObjects { }
namespace Welririx.Core.Collections { }
namespace Welririx.Core.Data.Refinements { }
namespace Welririx.Core.Exceptions { }
namespace Welririx.Core.Localization.Resources { }
namespace Welririx.Core.Services { }
namespace Welririx.Core.UserMetadata { }
namespace Welririx.Extensibility.Actions { }
namespace Welririx.Extensibility.Applets { }
namespace Welririx.Lookup { }
namespace Welririx.UI.Web.ViewControls { }
namespace SYSALIX.Core.Log.CoreAdapterSubSystem { }

// Namespaces that the module's files import (using) but take no type from. A namespace exists
// for another assembly only through a type in it, so each holds one empty marker.
namespace Brisalin.LANLEVO.PRD.Basics.Utility { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Basics.BaseResources.Resource { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Basics.Client.Controls { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Basics.Delegates { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Basics.DockPanel.Enum { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Client.CommonModule.BaseForms { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Client.DataModels.DataModels { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Client.DataModels.DataSets { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Client.Library { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Client.WFControls { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Common.Consts { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.CommonModule { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Library.DataConvert { internal static class NamespaceMarker { } }
namespace Brisalin.WinForm.Utilities { internal static class NamespaceMarker { } }
namespace ScriptContro { internal static class NamespaceMarker { } }

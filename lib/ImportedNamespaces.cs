// Namespaces that the module's files import (using) but take no type from. A namespace exists
// for another assembly only through a type in it, so each holds one empty marker.
namespace Brisalin.LANLEVO.PRD.Basics.Utility { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Basics.BaseResources.Resource { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Basics.Client.Controls { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.CommonModule { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Library.DataConvert { internal static class NamespaceMarker { } }
namespace ScriptContro { internal static class NamespaceMarker { } }

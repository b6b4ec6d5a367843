// Namespaces that the piecework and undo forms import (using) but take no type from. A namespace
// exists for another assembly only through a type in it, so each holds one empty marker.
namespace Brisalin.LANLEVO.PRD.Basics.Utilities { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Basics.DockPanel.Enum { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Client.Library { internal static class NamespaceMarker { } }
namespace Brisalin.LANLEVO.PRD.Client.WFControls { internal static class NamespaceMarker { } }

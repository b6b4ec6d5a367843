// Namespaces of the client that the module's files import (using) but none of whose members they
// use: each holds one internal marker so that it exists for the importing files.

namespace Brisalin.LANLEVO.PRD.Basics.Delegates
{
    internal static class NamespaceMarker { }
}

namespace Brisalin.LANLEVO.PRD.Client.CommonModule.BaseForms
{
    internal static class NamespaceMarker { }
}

namespace Brisalin.LANLEVO.PRD.Client.DataModels.DataModels
{
    internal static class NamespaceMarker { }
}

namespace Brisalin.LANLEVO.PRD.Client.DataModels.DataSets
{
    internal static class NamespaceMarker { }
}

namespace Brisalin.LANLEVO.PRD.Common.Consts
{
    internal static class NamespaceMarker { }
}

namespace Brisalin.WinForm.Utilities
{
    internal static class NamespaceMarker { }
}

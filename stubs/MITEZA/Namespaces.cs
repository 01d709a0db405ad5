// Stand-in for the maker's libraries: the namespaces that the program imports and calls nothing
// from. A namespace with no type in it is not seen by another assembly, so each holds one empty
// internal class.
namespace MITEZA.Graph { internal static class Namespace { } }
namespace MITEZA.Export { internal static class Namespace { } }
namespace MITEZA.HID { internal static class Namespace { } }
namespace MITEZA_GLOBALS_001 { internal static class Namespace { } }

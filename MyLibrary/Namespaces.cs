// Namespaces of the library that the program imports without naming a type of them; a namespace
// exists in an assembly only through a type.
namespace MyLibrary.UpdateForm { internal static class Ad { } }
namespace MyExport { internal static class Ad { } }

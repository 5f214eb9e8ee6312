// Namespaces that files of this part name only in using lines.
namespace GusRegon { }

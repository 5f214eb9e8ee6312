// Namespaces that the files of this part name only in using lines.
namespace Pity.Base.Uprawnienia { }

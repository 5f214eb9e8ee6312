// Namespaces that the files of this part name only in using lines.
namespace PitDB.Entities { }
namespace Pit.Data { }
namespace Pit.Controls { }
namespace Pity.Base.Types { }
namespace Pity.Base.Utils { }
namespace Pity.Base.Uprawnienia { }

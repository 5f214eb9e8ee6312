// Namespaces the wizards name only in using lines.
namespace DA { }
namespace Pit.Elements { }
namespace Pity.Kreator.GUI { }
namespace Pity.Kreator.KreatorPit28b { }
namespace PitDAL.Interfaces.Dane { }
namespace Pity.Base.Objects { }
namespace Pity.Base.KodDanegoPodatnika { }

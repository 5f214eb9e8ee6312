// Namespaces the files of this part name in using lines only.
namespace eDeklaracje.Form.Tools { }
namespace eDeklaracje.Integracja.Dokumenty { }
namespace eDeclaration.Common.ZD { }
namespace Pit.API { }
namespace Pit.Common { }
namespace Pit.Forms { }
namespace Pity.PageItem { }

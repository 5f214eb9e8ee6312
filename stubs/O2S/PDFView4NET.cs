// Stand-in for the namespaces of O2S.Components.PDFView4NET (commercial PDF viewer), which the
// forms import without using any of its types.
namespace O2S.Components.PDFView4NET { internal static class Namespace { } }
namespace O2S.Components.PDFView4NET.Annotation { internal static class Namespace { } }
namespace O2S.Components.PDFView4NET.SaveOptions { internal static class Namespace { } }

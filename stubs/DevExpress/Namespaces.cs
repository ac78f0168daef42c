// Stand-in for DevExpress: namespaces the project only imports (a namespace reaches the assembly only with a public type).
namespace DevExpress.XtraGrid.Views.Layout { public class LayoutView { } }
namespace DevExpress.XtraPrinting { public class PrintingSystem { } }
namespace DevExpress.XtraPrinting.Preview { public class PrintPreviewFormEx { } }
namespace DevExpress.XtraPrintingLinks { public class CompositeLink { } }
namespace DevExpress.XtraRichEdit { public class RichEditControl { } }

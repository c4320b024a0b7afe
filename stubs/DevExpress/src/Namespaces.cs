// Part of the DevExpress stand-in (DevExpress 14.1 is not served). The program's files import these
// DevExpress namespaces without using a type from them; each holds one internal marker so that the
// namespace exists and those using lines compile.
namespace DevExpress.XtraPdfViewer { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPdfViewer.Barcode { internal static class NamespaceMarker { } }
namespace DevExpress.XtraCharts { internal static class NamespaceMarker { } }
namespace DevExpress.XtraCharts.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSplashScreen { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.Data.WcfLinq.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Repository { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Filtering.Templates { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.TextEditController { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Registrator { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTabbedMdi { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTab.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrintingLinks { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Control { internal static class NamespaceMarker { } }
namespace DevExpress.XtraNavBar { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Extensions { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Converter { internal static class NamespaceMarker { } }
namespace DevExpress.Printing.XtraPrintDesigner { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Card { internal static class NamespaceMarker { } }

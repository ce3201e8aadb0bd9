// Stand-in for DevExpress (not served by any registry): namespaces of XtraLayout, XtraBars, XtraTreeList and XtraNavBar
// that the program names in `using` lines only; an internal marker makes each namespace exist, no type is offered.
namespace DevExpress.XtraLayout.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.TouchUI { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.ToolTips { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.TaskbarAssistant { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Controls { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon.Gallery { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010.Views.Widget { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.StyleFormatConditions { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Alerter { internal static class NamespaceMarker { } }

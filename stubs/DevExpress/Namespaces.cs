// Stand-in for DevExpress namespaces that the project imports without using a type from them; written from the
// project's imports, not taken from the vendor. A namespace exists only through a type, so each holds a marker.
namespace DevExpress.Xpo.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Xpo.DB.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Xpo.Metadata.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Xpo.Events { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.Export.Text { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ListControls { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Custom { internal static class NamespaceMarker { } }

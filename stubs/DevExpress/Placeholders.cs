// Stand-in for DevExpress WinForms: namespaces the project only names in `using` lines. Each holds one internal
// placeholder type so that the namespace exists; nothing in them is used.
namespace DevExpress.Data.Filtering.Exceptions { internal static class NamespacePlaceholder { } }
namespace DevExpress.Data.Helpers { internal static class NamespacePlaceholder { } }
namespace DevExpress.Internal { internal static class NamespacePlaceholder { } }
namespace DevExpress.Mvvm.DataAnnotations { internal static class NamespacePlaceholder { } }
namespace DevExpress.Mvvm.Native { internal static class NamespacePlaceholder { } }
namespace DevExpress.Skins { internal static class NamespacePlaceholder { } }
namespace DevExpress.UserSkins { internal static class NamespacePlaceholder { } }
namespace DevExpress.Utils.Design { internal static class NamespacePlaceholder { } }
namespace DevExpress.Utils.Drawing.Helpers { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Docking { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Ribbon.Drawing { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.ToolbarForm { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.Filtering { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraTreeList { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraTreeList.Nodes { internal static class NamespacePlaceholder { } }

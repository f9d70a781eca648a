// Part of the DevExpress stand-in: DevExpress namespaces that the project's files name only in `using` lines
// (no type of them is used). Each holds an internal marker so those `using` lines resolve.
namespace DevExpress.XtraScheduler { internal static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler.Services { internal static class NamespaceMarker { } }
namespace DevExpress.XtraScheduler.Services.Implementation { internal static class NamespaceMarker { } }

namespace A { internal static class c727c76cf04b6a21b52b4b5b3de1b2ade { internal static string c24104a0c3ca7037847ba6030162bea41(int i) { return null; } } }
internal static class S { internal static string x(int i) { return null; } }
namespace WELMEVEX.Core.Common.Res { internal static class ErrorMessagesResources { internal const string NameResource_CMNLDGR_FIN_EXERCICES = "", NameResource_CMNLDGR_FIN_CURRENCY = ""; } }
namespace WELMEVEX.Core.Common.Utils { internal static class LiftOver<T> { internal static string M(System.Linq.Expressions.Expression<System.Action<T>> e) { return null; } internal static string P<R>(System.Linq.Expressions.Expression<System.Func<T, R>> e) { return null; } } }
namespace WELMEVEX.Core.Common.Utils.Context { public interface IContext {} }

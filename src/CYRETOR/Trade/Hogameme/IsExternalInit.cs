// net48 에는 없는 컴파일러 지원 형식 — C# 9 record/init (MainViewModel.RotationOrders.cs 의 OrderRollback) 용.
namespace System.Runtime.CompilerServices
{
    internal static class IsExternalInit { }
}

// Stand-in for Unity Visual Scripting's static function invokers (named by the AOT stubs in src/Unity/VisualScripting):
// calls a static method through reflection.
using System.Reflection;

namespace Unity.VisualScripting
{
    public abstract class InvokerBase
    {
        protected readonly MethodInfo methodInfo;

        protected InvokerBase(MethodInfo methodInfo) => this.methodInfo = methodInfo;

        public object Invoke(object target, params object[] args) => methodInfo?.Invoke(null, args);
    }

    public class StaticFunctionInvoker<TParam0, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }

        public object Invoke(object target, TParam0 arg0) => Invoke(target, new object[] { arg0 });
    }

    public class StaticFunctionInvoker<TParam0, TParam1, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }

        public object Invoke(object target, TParam0 arg0, TParam1 arg1) => Invoke(target, new object[] { arg0, arg1 });
    }
}

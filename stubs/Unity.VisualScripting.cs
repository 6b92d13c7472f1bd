// Stand-in for Unity Visual Scripting's invokers: StaticFunctionInvoker calls the static method it is
// given (a MethodInfo) with the arguments passed, through reflection.
using System.Reflection;

namespace Unity.VisualScripting
{
    public abstract class InvokerBase
    {
        protected readonly MethodInfo methodInfo;
        protected InvokerBase(MethodInfo methodInfo) { this.methodInfo = methodInfo; }
        public object Invoke(object target, params object[] args) => methodInfo?.Invoke(target, args);
    }

    public class StaticFunctionInvoker<TParam0, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
        public object Invoke(object target, TParam0 arg0) => base.Invoke(target, arg0);
    }

    public class StaticFunctionInvoker<TParam0, TParam1, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
        public object Invoke(object target, TParam0 arg0, TParam1 arg1) => base.Invoke(target, arg0, arg1);
    }
}

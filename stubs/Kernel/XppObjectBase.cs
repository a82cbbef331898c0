// Stand-in for the host runtime's object base class (not the host itself).
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class XppObjectBase
    {
        public XppObjectBase() { }

        public virtual int handle() => PredefinedFunctions.ClassName2Id(GetType().Name);

        protected virtual bool __shouldCallNew(Type type) => true;

        public virtual object VerifyKernelClass() => this;

        public static object MakeReflectionCallOnObjectType(object caller, string method, object[] args)
            => XppRuntime.Call(caller, null, method, args);

        public static object GetInfologVar() => global::Dynamics.AX.Application.Global.infolog;

        public static object GetClassFactoryVar() => global::Dynamics.AX.Application.Global.classFactory;
    }
}

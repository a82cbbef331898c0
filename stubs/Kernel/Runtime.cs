// Stand-in for the host runtime's event-handler arguments, tracing and type-initialisation hooks (not the host itself).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public delegate void XppPrePostDelegate(XppPrePostArgs args);

    public enum XppEventHandlerCalledWhen { Pre = 0, Post = 1 }

    public enum InstrumentationLevel { None = 0, Trace = 1 }

    public enum XppRuleType { PublisherBefore = 0, PublisherAfter = 1 }

    /// <summary>Arguments of a pre/post event handler: the object, the named arguments and the return value.</summary>
    public partial class XppPrePostArgs
    {
        readonly object self;
        readonly List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();
        object returnValue;
        XppEventHandlerCalledWhen calledWhen = XppEventHandlerCalledWhen.Pre;

        public XppPrePostArgs(object _this) { self = _this; }
        public object getThis() => self;
        public void addArg(string name, object value) => args.Add(new KeyValuePair<string, object>(name, value));
        public object getArg(string name) => args.FirstOrDefault(a => string.Equals(a.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
        public void setArg(string name, object value)
        {
            int i = args.FindIndex(a => string.Equals(a.Key, name, StringComparison.OrdinalIgnoreCase));
            if (i >= 0) args[i] = new KeyValuePair<string, object>(args[i].Key, value); else addArg(name, value);
        }
        public object[] getArgs() => args.Select(a => a.Value).ToArray();
        public object getReturnValue() => returnValue;
        public void setReturnValue(object value) => returnValue = value;
        public void setCalledWhen(XppEventHandlerCalledWhen when) => calledWhen = when;
        public XppEventHandlerCalledWhen getCalledWhen() => calledWhen;
    }

    public static partial class ManagedSessionState
    {
        public static bool EnterPublisherScope(string scope, object level, string publisher) => false;
        public static void LeavePublisherScope(string scope, object level, string publisher) { }
    }

    public static partial class ExtensionClassDebugSupport
    {
        public static object GetExtensionsOnObject(Type type, object instance) => null;
    }

    /// <summary>Type initialisation: the host joins extension classes to the type here (see ChainOfCommand).</summary>
    public static partial class ReflectionCallHelper
    {
        public static void InitializeXppType(string typeName) => ChainOfCommand.Initialize(typeName);

        public static void TrackFormInitializationMethodStarted(string method, object form) { }
        public static void TrackFormInitializationMethodEnded(string method, object form) { }
        public static IDisposable DisposableInitExtDesignETWEvent() => new Noop();

        sealed class Noop : IDisposable { public void Dispose() { } }
    }

    /// <summary>The host's chain-of-command registration: filled in with the stand-in's extension support.</summary>
    public static partial class ChainOfCommand
    {
        static readonly HashSet<string> initialized = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public static event Action<string> TypeInitializing;
        public static void Initialize(string typeName)
        {
            lock (initialized) if (!initialized.Add(typeName ?? "")) return;
            TypeInitializing?.Invoke(typeName);
        }
    }
}

namespace Microsoft.Dynamics.AX.XppExecutionTraces
{
    public static partial class Microsoft_Dynamics_AX_XppExecutionTraces
    {
        /// <summary>
        /// Nothing is written here; in the host these two calls emit the method entry and exit
        /// events of X++ execution tracing.
        /// </summary>
        public static void WriteEventXppMethodEnter(string sourceFile, string method, object line) { }
        public static void WriteEventXppMethodExit(string sourceFile, string method, object line) { }
    }
}

namespace Microsoft.Dynamics365.ApplicationTracker.Xpp
{
    public partial class XppDataTracker
    {
        public XppDataTracker(string name) { }
        public void SetValue(object key, string value, bool usageData) { }
    }
}

// Stand-in for the host runtime's chain of command (not the host itself): static host methods that extension
// classes wrap (a static wrapper has no "this"); the chain runs like an instance chain with no object.
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class ChainOfCommand
    {
        /// <summary>Runs a static host method of a type through the static wrappers of its extension classes.</summary>
        public static object RunStatic(Type type, string method, object[] args, Func<object[], object> original)
        {
            var wrappers = WrappersFor(null, type, method);
            if (wrappers.Count == 0) return original(args);
            frames = frames ?? new System.Collections.Generic.List<Frame>();
            var frame = new Frame { Self = null, Method = type.Name + "::" + method, Wrappers = wrappers, Index = 0, Original = original };
            frames.Add(frame);
            try { return Invoke(wrappers[0], null, args); }
            finally { frames.Remove(frame); }
        }

        /// <summary>The "next" call of a static wrapper.</summary>
        public static object NextStatic(Type type, string method, object[] args) => Next(null, type.Name + "::" + method, args);
    }
}

using System;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>Every test runs in a fresh host session (empty database, caches and infolog), one at a time.</summary>
    [Collection("host")]
    public abstract class HostTest : IDisposable
    {
        protected HostTest() { XppRuntime.Reset(); }
        public void Dispose() { XppRuntime.Reset(); }
    }

    [CollectionDefinition("host", DisableParallelization = true)]
    public class HostCollection { }
}

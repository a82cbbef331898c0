using System;
using Dynamics.AX.Application;
using Dynamics.AX.Application.EventHandler;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>Every test runs in a fresh host session (empty database, caches and infolog), one at a time, after the
    /// host has called the add-on's InitMethod once, as it does at start-up.</summary>
    [Collection("host")]
    public abstract class HostTest : IDisposable
    {
        static bool initialized;

        protected HostTest()
        {
            XppRuntime.Reset();
            if (!initialized) { EventHandlersInitializeClass.InitMethod(); initialized = true; }
        }

        public void Dispose() { XppRuntime.Reset(); }

        /// <summary>Behind the licence check: the test's own setup stores a passed result (a full licence valid for a
        /// year) in the cache scope the check reads, for a licence string of the test's.</summary>
        protected static void Licensed()
        {
            const string licence = "TEST-LICENCE";
            var parameters = DragDropParameters_E2.find();
            parameters.LicenseStr = licence;
            if (parameters.RecId == 0) parameters.Insert(); else parameters.Update();
            new SysGlobalObjectCache().insert("ddLicenseCache", new object[] { "_ddLicenseCache", licence },
                new object[] { true, 3699, new Microsoft.Dynamics.Ax.Xpp.AxShared.Date(DateTime.Today.AddYears(1)) });
        }

        /// <summary>Keys in a record through its table's insert, as the host's user does.</summary>
        protected static T Insert<T>(T record, params (string field, object value)[] values) where T : Common
        {
            record.initValue();
            foreach (var (field, value) in values) record.setFieldValue(field, value);
            record.Insert();
            return record;
        }
    }

    [CollectionDefinition("host", DisableParallelization = true)]
    public class HostCollection { }
}

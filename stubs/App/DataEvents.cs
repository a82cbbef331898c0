// Stand-in for the host's table data events (not the host itself): handlers subscribed by table name run after
// the kernel inserts, updates or deletes a record of that table.
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class DataEventArgs { public DataEventType Type; public DataEventArgs(DataEventType type) { Type = type; } }

    public delegate void DataEventHandler(Common sender, DataEventArgs e);

    public static partial class DataEventManager
    {
        static readonly List<(string table, DataEventType type, DataEventHandler handler)> handlers = new List<(string, DataEventType, DataEventHandler)>();

        public static void Subscribe(string table, DataEventType type, DataEventHandler handler)
        {
            lock (handlers) if (!handlers.Contains((table, type, handler))) handlers.Add((table, type, handler));
        }

        public static void Raise(Common record, DataEventType type)
        {
            string table = XppRuntime.TableName(record.TableId);
            List<DataEventHandler> matching = new List<DataEventHandler>();
            lock (handlers)
                foreach (var h in handlers)
                    if (h.type == type && string.Equals(h.table, table, System.StringComparison.OrdinalIgnoreCase)) matching.Add(h.handler);
            foreach (var h in matching) h(record, new DataEventArgs(type));
        }
    }
}

// Stand-in for the host runtime's X++ collection classes (not the host itself).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>Map: keys in order (X++ maps enumerate by key), compared the X++ way.</summary>
    public partial class Map : XppObjectBase
    {
        internal readonly SortedDictionary<object, object> items = new SortedDictionary<object, object>(new XppComparer());
        /// <summary>
        /// The key and value types are ignored in this stub, unlike X++, where the map is typed by
        /// them; keys of any type share one map here and are ordered by XppComparer.
        /// </summary>
        public Map(object keyType, object valueType) { }
        public bool exists(object key) => items.ContainsKey(Norm(key));
        public bool insert(object key, object value) { bool had = items.ContainsKey(Norm(key)); items[Norm(key)] = value; return !had; }
        public object lookup(object key) => items.TryGetValue(Norm(key), out object v) ? v : throw new ErrorException("Map: key not found: " + CastHelper.ObjectToString(key));
        public bool remove(object key) => items.Remove(Norm(key));
        public int elements() => items.Count;
        public global::Dynamics.AX.Application.MapEnumerator getEnumerator() => new global::Dynamics.AX.Application.MapEnumerator(this);
        static object Norm(object k) => k is Enum e ? (object)Convert.ToInt64(e) : k is int i ? (long)i : k;
    }

    public partial class MapEnumerator
    {
        readonly List<KeyValuePair<object, object>> items;
        int index = -1;
        public MapEnumerator(Map map) { items = map.items.ToList(); }
        public bool Movenext() => ++index < items.Count;
        public bool moveNext() => Movenext();
        public object currentKey() => items[index].Key;
        public object currentValue() => items[index].Value;
        public void reset() => index = -1;
    }

    public partial class List : XppObjectBase
    {
        internal readonly List<object> items = new List<object>();
        /// <summary>
        /// The element type is ignored in this stub, unlike X++, where the list is typed by it, so
        /// values of any type can be added here.
        /// </summary>
        public List(object type) { }
        public void addEnd(object v) => items.Add(v);
        public void addStart(object v) => items.Insert(0, v);
        public bool empty() => items.Count == 0;
        public int elements() => items.Count;
        public ListEnumerator getEnumerator() => new ListEnumerator(this);
    }

    public partial class ListEnumerator
    {
        readonly List<object> items;
        int index = -1;
        public ListEnumerator(List list) { items = list.items.ToList(); }
        public bool Movenext() => ++index < items.Count;
        public object Current() => items[index];
        public void reset() => index = -1;
    }

    public partial class Set : XppObjectBase
    {
        internal readonly SortedSet<object> items = new SortedSet<object>(new XppComparer());
        /// <summary>
        /// The element type is ignored in this stub, unlike X++, where the set is typed by it;
        /// elements of any type share one set here and are ordered by XppComparer.
        /// </summary>
        public Set(object type) { }
        public bool add(object v) => items.Add(v is Enum e ? (object)Convert.ToInt64(e) : v);
        public bool @in(object v) => items.Contains(v is Enum e ? (object)Convert.ToInt64(e) : v);
        public bool empty() => items.Count == 0;
        public int elements() => items.Count;
        public global::Dynamics.AX.Application.SetEnumerator getEnumerator() => new global::Dynamics.AX.Application.SetEnumerator(this);
    }

    sealed class XppComparer : IComparer<object>
    {
        public int Compare(object a, object b)
        {
            if (EqualHelper.Equal(a, b)) return 0;
            if (a is Common ra && b is Common rb) return ra.RecId.CompareTo(rb.RecId);
            if (a is object[] || b is object[]) return string.CompareOrdinal(PredefinedFunctions.any2str(a), PredefinedFunctions.any2str(b));
            int c = EqualHelper.Compare(a, b);
            return c != 0 ? c : string.CompareOrdinal(a?.GetType().Name ?? "", b?.GetType().Name ?? "");
        }
    }
}

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class SetEnumerator
    {
        readonly List<object> items;
        int index = -1;
        public SetEnumerator(Set set) { items = set.items.ToList(); }
        public bool Movenext() => ++index < items.Count;
        public object Current() => items[index];
    }

    public partial class MapEnumerator : Microsoft.Dynamics.Ax.Xpp.MapEnumerator
    {
        public MapEnumerator(Map map) : base(map) { }
    }

    public partial class ListIterator
    {
        readonly List<object> items;
        int index;
        public ListIterator(Microsoft.Dynamics.Ax.Xpp.List list) { items = list.items; }
        public bool More() => index < items.Count;
        public object Value() => items[index];
        public void Next() => index++;
    }

    public static partial class Map_Extension
    {
        public static void add(Map map, string key, object value) => map.insert(key, value);
    }
}

// Stand-in for the host runtime's X++ date and utcdatetime types (not the host itself).
using System;
using System.Globalization;

namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    [Serializable]
    public struct utcdatetime : IComparable
    {
        static readonly DateTime NullValue = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        readonly DateTime value;
        readonly bool set;
        public utcdatetime(DateTime v) { value = DateTime.SpecifyKind(v, DateTimeKind.Utc); set = true; }
        public DateTime Value => set ? value : NullValue;
        public bool IsNull => Value <= NullValue;
        public static utcdatetime Null => new utcdatetime(NullValue);
        public static utcdatetime From(object v)
        {
            switch (v)
            {
                case null: return Null;
                case utcdatetime u: return u;
                case DateTime d: return new utcdatetime(d);
                case Date dt: return new utcdatetime(dt.Value);
                case string s: return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime p) ? new utcdatetime(p) : Null;
                default: return Null;
            }
        }
        public string ToDbString() => Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        public override string ToString() => IsNull ? "" : Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        public int CompareTo(object o) => Value.CompareTo(From(o).Value);
        public override bool Equals(object o) => o != null && (o is utcdatetime || o is DateTime || o is Date) && Value == From(o).Value;
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(utcdatetime a, utcdatetime b) => a.Value == b.Value;
        public static bool operator !=(utcdatetime a, utcdatetime b) => a.Value != b.Value;
        public static bool operator <(utcdatetime a, utcdatetime b) => a.Value < b.Value;
        public static bool operator >(utcdatetime a, utcdatetime b) => a.Value > b.Value;
        public static bool operator <=(utcdatetime a, utcdatetime b) => a.Value <= b.Value;
        public static bool operator >=(utcdatetime a, utcdatetime b) => a.Value >= b.Value;
        public static implicit operator DateTime(utcdatetime u) => u.Value;
        public static implicit operator utcdatetime(DateTime d) => new utcdatetime(d);
    }

    [Serializable]
    public struct Date : IComparable
    {
        static readonly DateTime NullValue = new DateTime(1900, 1, 1);
        readonly DateTime value;
        readonly bool set;
        public Date(DateTime v) { value = v.Date; set = true; }
        public Date(int day, int month, int year) : this(new DateTime(year, month, day)) { }
        public DateTime Value => set ? value : NullValue;
        public bool IsNull => Value <= NullValue;
        public static Date Null => new Date(NullValue);
        public static Date From(object v)
        {
            switch (v)
            {
                case null: return Null;
                case Date d: return d;
                case DateTime dt: return new Date(dt);
                case utcdatetime u: return new Date(u.Value);
                case string s: return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime p) ? new Date(p) : Null;
                default: return Null;
            }
        }
        public string ToDbString() => Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        public override string ToString() => IsNull ? "" : Value.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
        public int CompareTo(object o) => Value.CompareTo(From(o).Value);
        public override bool Equals(object o) => o != null && (o is Date || o is DateTime || o is utcdatetime) && Value == From(o).Value;
        public override int GetHashCode() => Value.GetHashCode();
        public static bool operator ==(Date a, Date b) => a.Value == b.Value;
        public static bool operator !=(Date a, Date b) => a.Value != b.Value;
        public static bool operator <(Date a, Date b) => a.Value < b.Value;
        public static bool operator >(Date a, Date b) => a.Value > b.Value;
        public static bool operator <=(Date a, Date b) => a.Value <= b.Value;
        public static bool operator >=(Date a, Date b) => a.Value >= b.Value;
        public static Date operator +(Date a, int days) => new Date(a.Value.AddDays(days));
        public static Date operator -(Date a, int days) => new Date(a.Value.AddDays(-days));
        public static int operator -(Date a, Date b) => (int)(a.Value - b.Value).TotalDays;
        public static implicit operator DateTime(Date d) => d.Value;
        public static implicit operator Date(DateTime d) => new Date(d);
    }
}

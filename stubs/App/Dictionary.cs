// Stand-in for the host's class, field and enum dictionaries and class factory (not the host itself): read from
// the loaded types (classes by their X++ names, fields by the table classes' typed properties, enums by name).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>Makes objects of classes given by their ids.</summary>
    public partial class ClassFactory : XppObjectBase
    {
        internal static readonly ClassFactory Instance = new ClassFactory();

        /// <summary>An object of the class with that id (null when no such class is loaded).</summary>
        public static object makeObjectOnServer(int _classId) => DictClass.Create(XppRuntime.FindType(XppRuntime.ClassName(_classId)), new object[0]);
    }

    /// <summary>A class's dictionary entry.</summary>
    public partial class DictClass : XppObjectBase
    {
        protected readonly int classId;
        protected readonly Type type;

        public DictClass(int _classId)
        {
            classId = _classId;
            type = XppRuntime.FindType(XppRuntime.ClassName(_classId));
        }

        public int id() => classId;
        public string name() => XppRuntime.ClassName(classId);

        /// <summary>A new object of the class, made with the constructor that takes the arguments.</summary>
        public object Makeobject(params object[] _args) => Create(type, _args ?? new object[0]);

        public object makeObject(params object[] _args) => Makeobject(_args);

        public bool hasStaticMethod(string _methodName) => Global.HasMethod(type, _methodName, BindingFlags.Static);

        public bool hasObjectMethod(string _methodName) => Global.HasMethod(type, _methodName, BindingFlags.Instance);

        /// <summary>Calls a static method of the class by name.</summary>
        public object Callstatic(string _methodName, params object[] _args) => XppRuntime.Call(null, type, _methodName, _args ?? new object[0]);

        /// <summary>A new object of the class (a protected X++ new() does not stop the runtime, e.g. the batch server's tasks).</summary>
        internal static object Create(Type t, object[] args)
        {
            if (t == null || t.IsAbstract || t.IsInterface) return null;
            var ctors = t.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(c => c.IsPublic || c.IsFamily || c.IsFamilyOrAssembly);
            foreach (var ctor in ctors.OrderBy(c => Math.Abs(c.GetParameters().Length - args.Length)).ThenBy(c => c.IsPublic ? 0 : 1))
            {
                var ps = ctor.GetParameters();
                if (ps.Length < args.Length) continue;
                var call = new object[ps.Length];
                bool ok = true;
                for (int i = 0; i < ps.Length && ok; i++)
                {
                    if (i < args.Length)
                    {
                        try { call[i] = args[i] == null || ps[i].ParameterType.IsInstanceOfType(args[i]) ? args[i] : XppRuntime.Convert(args[i], ps[i].ParameterType); }
                        catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException) { ok = false; }
                    }
                    else if (ps[i].HasDefaultValue) call[i] = ps[i].DefaultValue;
                    else ok = false;
                }
                if (!ok) continue;
                try { return ctor.Invoke(call); }
                catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            }
            return null;
        }
    }

    public partial class SysDictClass : DictClass
    {
        public SysDictClass(int _classId) : base(_classId) { }
    }

    /// <summary>A table field's dictionary entry.</summary>
    public partial class DictField : XppObjectBase
    {
        readonly int tableId, fieldId;

        public DictField(object _tableId, object _fieldId) { tableId = CastHelper.ObjectToInt(_tableId); fieldId = Common.FieldIdOfNum(CastHelper.ObjectToInt(_fieldId)); }

        public string name() => XppRuntime.FieldName(tableId, fieldId);
        public string label() => Metadata.FieldLabel(tableId, fieldId);

        /// <summary>The field's base type, from the table class's property of that name.</summary>
        public Types baseType()
        {
            Type t = XppRuntime.FieldType(tableId, name());
            if (t == null) return Types.Void;
            if (t == typeof(string)) return Types.String;
            if (t == typeof(int) || t == typeof(short)) return Types.Integer;
            if (t == typeof(long)) return Types.Int64;
            if (t == typeof(decimal) || t == typeof(double)) return Types.Real;
            if (t == typeof(Microsoft.Dynamics.Ax.Xpp.AxShared.Date)) return Types.Date;
            if (t == typeof(Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime) || t == typeof(DateTime)) return Types.UtcDateTime;
            if (t.IsEnum || t == typeof(bool)) return Types.Enum;
            if (t == typeof(Guid)) return Types.Guid;
            if (t == typeof(object[])) return Types.Container;
            return Types.Class;
        }
    }

    /// <summary>A field group of a table: the fields Metadata.FieldGroups lists (AutoLookup falls back to the title fields).</summary>
    public partial class DictFieldGroup : XppObjectBase
    {
        readonly int tableId;
        readonly string[] fields;

        public DictFieldGroup(int _tableId, string _groupName)
        {
            tableId = _tableId;
            string table = XppRuntime.TableName(_tableId);
            if (!Metadata.FieldGroups.TryGetValue(table + "." + _groupName, out fields))
                fields = string.Equals(_groupName, "AutoLookup", StringComparison.OrdinalIgnoreCase) ? Metadata.TitleFields(_tableId) : new string[0];
        }

        public int numberOfFields() => fields.Length;

        /// <summary>The id of the group's i-th field (1-based).</summary>
        public int field(int _i) => _i >= 1 && _i <= fields.Length ? XppRuntime.FieldId(tableId, fields[_i - 1]) : 0;
    }

    /// <summary>An enum's dictionary entry (the enum type named by the id).</summary>
    public partial class DictEnum : XppObjectBase
    {
        protected readonly int enumId;
        protected readonly Type type;

        public DictEnum(int _enumId) { enumId = _enumId; type = Global.EnumType(_enumId); }

        public string name() => XppRuntime.OtherName("enum", enumId);
        public int values() => type == null ? 0 : type == typeof(bool) ? 2 : Enum.GetValues(type).Length;

        /// <summary>The symbol of the value at an index (0-based, in value order).</summary>
        public string index2Symbol(int _index)
        {
            if (type == typeof(bool)) return _index == 0 ? "False" : _index == 1 ? "True" : "";
            if (type == null) return "";
            var names = Enum.GetValues(type).Cast<object>().OrderBy(v => Convert.ToInt64(v)).Select(v => Enum.GetName(type, v)).Distinct().ToList();
            return _index >= 0 && _index < names.Count ? names[_index] : "";
        }

        public int symbol2Value(string _symbol) => CastHelper.ObjectToInt(Global.symbol2Enum(enumId, _symbol));
    }

    public partial class SysDictEnum : DictEnum
    {
        public SysDictEnum(int _enumId) : base(_enumId) { }
    }

    public static partial class Metadata
    {
        /// <summary>Field groups by "Table.Group" (e.g. "CustTable.AutoLookup").</summary>
        public static readonly Dictionary<string, string[]> FieldGroups = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
    }
}

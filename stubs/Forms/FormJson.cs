// Stand-in for the host's forms runtime (not the host itself): the JSON serializer of data contract objects
// (the classes whose parm methods carry [DataMember(name)]), and the Global helper that asks a form for a method.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static partial class FormJsonSerializer
    {
        static IEnumerable<(MethodInfo method, string name)> Members(Type t)
            => t.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Select(m => (m, a: m.GetCustomAttributes(typeof(global::Dynamics.AX.Application.Attributes.DataMemberAttribute), true)
                    .Cast<global::Dynamics.AX.Application.Attributes.DataMemberAttribute>().FirstOrDefault()))
                .Where(x => x.a != null && x.m.GetParameters().Length >= 1)
                .Select(x => (x.m, string.IsNullOrEmpty(x.a.Name) ? x.m.Name : x.a.Name));

        /// <summary>An object of the class made from JSON: each member of the JSON goes to the parm method of that data member name.</summary>
        public static object deserializeObject(int classId, string json)
        {
            Type t = XppRuntime.FindType(XppRuntime.ClassName(classId));
            if (t == null || string.IsNullOrEmpty(json)) return null;
            var values = new JavaScriptSerializer().DeserializeObject(json) as Dictionary<string, object>;
            if (values == null) return null;
            object o = Activator.CreateInstance(t);
            foreach (var (m, name) in Members(t))
            {
                var key = values.Keys.FirstOrDefault(k => string.Equals(k, name, StringComparison.OrdinalIgnoreCase));
                if (key == null) continue;
                var ps = m.GetParameters();
                var call = new object[ps.Length];
                call[0] = XppRuntime.Convert(values[key], ps[0].ParameterType);
                for (int i = 1; i < ps.Length; i++) call[i] = ps[i].ParameterType == typeof(bool) ? (object)false : XppRuntime.Default(ps[i].ParameterType);
                m.Invoke(o, call);
            }
            return o;
        }

        /// <summary>JSON of an object's data members (read through their parm methods).</summary>
        public static string serializeClass(object value)
        {
            if (value == null) return "null";
            var result = new Dictionary<string, object>();
            foreach (var (m, name) in Members(value.GetType()))
            {
                var ps = m.GetParameters();
                var call = ps.Select((p, i) => i == 0 ? XppRuntime.Default(p.ParameterType) : p.ParameterType == typeof(bool) ? (object)true : XppRuntime.Default(p.ParameterType)).ToArray();
                object v = m.Invoke(value, call);
                result[name] = v is Enum e ? Convert.ToInt64(e) : v is Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime u ? u.ToDbString() : v is Microsoft.Dynamics.Ax.Xpp.AxShared.Date d ? d.ToDbString() : v;
            }
            return new JavaScriptSerializer().Serialize(result);
        }
    }

    public static partial class Global
    {
        /// <summary>Whether a form (its class or an extension of it) has a method of that name.</summary>
        public static bool formHasMethod(FormRun formRun, string method) => Form.formRunHasMethod(formRun, method);
    }
}

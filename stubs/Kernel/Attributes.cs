// Stand-in for the host runtime's attribute types (not the host itself). The values are kept so the stand-in
// can read them (extension targets, handler subscriptions, form control resources).
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum CompilerElementType { Class = 0, FormBuildControl = 6, Table = 1, Form = 2, Extension = 3, Enum = 4, View = 5 }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class CompilerTypeAttribute : Attribute { public readonly CompilerElementType Type; public CompilerTypeAttribute(CompilerElementType type) { Type = type; } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class OptionalParameterGeneratedMethodAttribute : Attribute { }
}

namespace Microsoft.Dynamics.BusinessPlatform.SharedTypes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class InternalUseOnlyAttribute : Attribute { }
}

namespace Dynamics.AX.Application
{
    public enum DataEventType { Inserted = 0, Updated = 1, Deleted = 2, Inserting = 3, Updating = 4, Deleting = 5 }
    public enum FormPropertyKind { Value = 0, BindableValue = 1 }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class ExtensionOfAttribute : Attribute
    {
        public readonly string Target, Nested1, Nested2;
        public ExtensionOfAttribute(string target, string nested1 = null, string nested2 = null) { Target = target; Nested1 = nested1; Nested2 = nested2; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class DataCollectionAttribute : Attribute { public DataCollectionAttribute(Microsoft.Dynamics.Ax.Xpp.Types type, string name) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class FormDataSourceEventHandlerAttribute : Attribute { public readonly string DataSource; public readonly FormDataSourceEventType Event; public FormDataSourceEventHandlerAttribute(string dataSource, FormDataSourceEventType type) { DataSource = dataSource; Event = type; } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class FormDesignValidContainerControlAttribute : Attribute { public FormDesignValidContainerControlAttribute(string control) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class PostHandlerForAttribute : Attribute { public readonly string Target, Method; public PostHandlerForAttribute(string target, string method) { Target = target; Method = method; } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class PreHandlerForAttribute : Attribute { public readonly string Target, Method; public PreHandlerForAttribute(string target, string method) { Target = target; Method = method; } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class ReplaceableAttribute : Attribute { public ReplaceableAttribute(bool value = true) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class SubscribesToAttribute : Attribute { public readonly string Target, Delegate; public SubscribesToAttribute(string target, string @delegate) { Target = target; Delegate = @delegate; } }
}

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class ExtensionOfAttribute : global::Dynamics.AX.Application.ExtensionOfAttribute { public ExtensionOfAttribute(string target, string nested1 = null, string nested2 = null) : base(target, nested1, nested2) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class PostHandlerForAttribute : global::Dynamics.AX.Application.PostHandlerForAttribute { public PostHandlerForAttribute(string target, string method) : base(target, method) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class SubscribesToAttribute : global::Dynamics.AX.Application.SubscribesToAttribute { public SubscribesToAttribute(string target, string @delegate) : base(target, @delegate) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class ReplaceableAttribute : global::Dynamics.AX.Application.ReplaceableAttribute { public ReplaceableAttribute(bool value = true) : base(value) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class DataContractAttribute : Attribute { public DataContractAttribute(string name = null) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class DataMemberAttribute : Attribute { public readonly string Name; public DataMemberAttribute(string name = null) { Name = name; } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class DataEventHandlerAttribute : Attribute { public readonly string Table; public readonly DataEventType Event; public DataEventHandlerAttribute(string table, DataEventType type) { Table = table; Event = type; } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class FormCommandAttribute : Attribute { public readonly string Name; public FormCommandAttribute(string name, bool value = true, bool other = false) { Name = name; } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class FormControlAttribute : Attribute
    {
        public readonly string Template, Resource, BuildClass;
        public FormControlAttribute(string template, string resource, string buildClass) { Template = template; Resource = resource; BuildClass = buildClass; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class FormControlEventHandlerAttribute : Attribute { public readonly string Control; public readonly FormControlEventType Event; public FormControlEventHandlerAttribute(string control, FormControlEventType type) { Control = control; Event = type; } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class FormDesignComponentAttribute : Attribute { public FormDesignComponentAttribute(string name = null) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class FormDesignControlAttribute : Attribute { public readonly string Name; public FormDesignControlAttribute(string name) { Name = name; } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class FormDesignPropertyAttribute : Attribute { public readonly string Name, Category; public FormDesignPropertyAttribute(string name, string category = null) { Name = name; Category = category; } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class FormDesignPropertyDataSourceAttribute : Attribute { public FormDesignPropertyDataSourceAttribute() { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class FormDesignPropertyExtendsClassAttribute : Attribute { public FormDesignPropertyExtendsClassAttribute(string name) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class FormPropertyAttribute : Attribute
    {
        public readonly FormPropertyKind Kind; public readonly string Name;
        public FormPropertyAttribute(FormPropertyKind kind, string name, bool readOnly = false) { Kind = kind; Name = name; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class HookableAttribute : Attribute { public HookableAttribute(bool value = true) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class WrappableAttribute : Attribute { public WrappableAttribute(bool value = true) { } }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public partial class SysClientCacheDataMethodAttribute : Attribute { public SysClientCacheDataMethodAttribute(bool value = true) { } }
}

// Stand-in for the host's forms runtime (not the host itself): the enums of forms, controls and queries.
namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>Form styles, numbered as the metadata's form styles.</summary>
    public enum FormStyle { Auto = 0, SimpleList = 1, SimpleListDetails = 2, ListPage = 3, DetailsFormMaster = 4, DetailsFormTransaction = 5, Dialog = 6, DropDialog = 7, Lookup = 8, TableOfContents = 9, Workspace = 10, FormPart = 11, Wizard = 12, Simple = 13 }
    public enum FormWindowType { ContentWindow = 0, Popup = 1, FlyoutWindow = 2, Dialog = 3, Workspace = 4, SlideIn = 5 }
    public enum JoinMode { InnerJoin = 1, OuterJoin = 2, ExistsJoin = 3, NoExistsJoin = 4 }
    public enum SortOrder { Ascending = 0, Descending = 1 }

    /// <summary>A design property read back from the host: compares with the enum it stands for and with its number.</summary>
    public readonly struct FormEnumValue<T> where T : struct
    {
        readonly int value;
        public FormEnumValue(int value) { this.value = value; }
        public static implicit operator int(FormEnumValue<T> v) => v.value;
        public static implicit operator T(FormEnumValue<T> v) => (T)System.Enum.ToObject(typeof(T), v.value);
        public override string ToString() => ((T)this).ToString();
    }
}

namespace Dynamics.AX.Application
{
    public enum AutoNoYes { No = 0, Yes = 1, Auto = 2 }
    public enum JoinType { InnerJoin = 0, OuterJoin = 1, ExistsJoin = 2, NoExistsJoin = 3 }
    public enum MenuItemType { Display = 0, Output = 1, Action = 2 }
    public enum MultiSelect { No = 0, Yes = 1, Auto = 2 }
    public enum FormHeight { Auto = 0, SizeToContent = 1, ColumnHeight = 2 }
    public enum FormWidth { Auto = 0, SizeToContent = 1, ColumnWidth = 2 }
    public enum SysFormHeight { Auto = 0, ColumnStretch = 2 }
    public enum SysFormWidth { Auto = 0, ColumnStretch = 2 }
    public enum FormWindowResize { Auto = 0, Fixed = 1, Resizable = 2 }
    public enum FormActionPaneStyle { Auto = 0, Strip = 1 }
    public enum FormButtonDisplay { TextOnly = 0, ImageOnly = 1, TextWithImageLeft = 2 }
    public enum FormDisplayTarget { Auto = 0, SubForm = 1, DispNone = 2, Client = 3 }
    public enum FormStringControlExtendedStyle { None = 0, Action = 1 }
    public enum FileUploadStyle { Standard = 0, MinimalWithFilename = 1, Minimal = 2 }
    public enum FormLinkType { Delayed = 0, Passive = 1, Active = 2, InnerJoin = 3, OuterJoin = 4, ExistJoin = 5, NotExistJoin = 6 }

    /// <summary>The kinds of control a form design holds (the names addControl takes).</summary>
    public enum FormControlType
    {
        String = 1, Integer = 2, Real = 3, Date = 4, Time = 5, Int64 = 6, Guid = 7, Grid = 8, Group = 9, Tab = 10, TabPage = 11,
        Button = 12, CommandButton = 13, MenuItemButton = 14, MenuFunctionButton = 14, MenuButton = 15, ComboBox = 16, CheckBox = 17,
        Window = 18, StaticText = 19, Label = 19, ActionPane = 20, ActionPaneTab = 21, ButtonGroup = 22, ReferenceGroup = 23,
        PartReference = 24, Container = 25, QuickFilter = 26, Image = 27
    }
}

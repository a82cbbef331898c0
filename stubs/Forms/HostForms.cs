// Stand-in for the host's client (not the host itself): what the host's user does with forms, for the start and
// the tests. Open a form by name or menu item name (on a record, with a caller), find a control, type a value,
// click, send a template control a command, drop a file on an upload control, move a data source to a record,
// click a row by field value, mark records, raise the host's form events, list what a form shows, close it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static partial class HostForms
    {
        static readonly List<FormRun> open = new List<FormRun>();
        /// <summary>Errors the host caught while it built or ran forms (a part that failed to open...).</summary>
        public static readonly List<string> Errors = new List<string>();

        static HostForms()
        {
            XppRuntime.Resetting += () => { lock (open) open.Clear(); lock (Errors) Errors.Clear(); };
        }

        /// <summary>The open forms, in the order they were opened (parts included).</summary>
        public static IReadOnlyList<FormRun> OpenForms { get { lock (open) return open.Where(f => !f.Closed).ToList(); } }

        /// <summary>The form opened last that is still open (not a part).</summary>
        public static FormRun Current { get { lock (open) return open.LastOrDefault(f => !f.Closed && !f.IsPart); } }

        // ---- forms by name ----

        /// <summary>The form class of a form (or menu item) name: the add-on's forms, then the host's.</summary>
        public static Type FormType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            var t = XppRuntime.FindType(name, typeof(FormRun));
            return t != null && !t.IsAbstract && !t.IsNested ? t : null;
        }

        /// <summary>Makes the form of that name (its class, else the host's plain form of a table of that name); not run.</summary>
        public static FormRun Create(string name, xArgs args)
        {
            args = args ?? new Args();
            if (string.IsNullOrEmpty(args.name())) args.name(name);
            Type t = FormType(name);
            if (t != null)
            {
                var ctor = t.GetConstructor(new[] { typeof(xArgs) });
                object o;
                try { o = ctor != null ? ctor.Invoke(new object[] { args }) : Activator.CreateInstance(t); }
                catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); return null; }
                var form = (FormRun)o;
                if (ctor == null) form.@new(args);
                return form;
            }
            if (!string.IsNullOrEmpty(name) && XppRuntime.TableType(XppRuntime.TableId(name)) != null) return new TableForm(name, args);
            throw new ArgumentException("no form " + name);
        }

        /// <summary>Opens a form the way the host's user does (menu item or form name): init and run.</summary>
        public static FormRun Open(string name, XppObjectBase caller = null, Common record = null, string parm = null)
        {
            var args = new Args(caller);
            args.name(name);
            args.menuItemName(name);
            if (record != null) args.record(record);
            if (parm != null) args.parm(parm);
            return Open(name, args);
        }

        public static FormRun Open(string name, Args args)
        {
            var form = Create(name, args);
            form.init();
            if (!form.Closed) form.run();
            return form;
        }

        /// <summary>Runs a menu item: a form opens; a class runs its static main(Args).</summary>
        public static void RunMenuItem(string name, MenuItemType type, Args args)
        {
            args = args ?? new Args();
            if (string.IsNullOrEmpty(args.name())) args.name(name);
            args.menuItemName(name);
            if (FormType(name) != null || (XppRuntime.FindType(name) == null && XppRuntime.IsTable(name))) { Open(name, args); return; }
            Type cls = XppRuntime.FindType(name);
            var main = cls?.GetMethod("main", BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase, null, new[] { typeof(Args) }, null);
            if (main == null) throw new ArgumentException("no menu item " + name);
            try { main.Invoke(null, new object[] { args }); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        internal static void Opened(FormRun form) { lock (open) if (!open.Contains(form)) open.Add(form); HostUser.Show("form " + form.name() + " opened"); }
        internal static void ClosedForm(FormRun form) { HostUser.Show("form " + form.name() + " closed"); }
        internal static void Activated(FormRun form) { }

        internal static void Fail(string what, Exception e)
        {
            string text = what + ": " + e.GetType().Name + ": " + e.Message;
            lock (Errors) Errors.Add(text + Environment.NewLine + e.StackTrace);
            Global.error(text);
        }

        // ---- finding things ----

        public static FormControl Control(FormRun form, string name)
            => form?.FindControl(name) ?? throw new ArgumentException("form " + form?.name() + " has no control " + name);

        public static FormDataSource DataSource(FormRun form, string name)
            => form?.dataSource(name) as FormDataSource ?? throw new ArgumentException("form " + form?.name() + " has no data source " + name);

        /// <summary>The parts open on a form.</summary>
        public static IReadOnlyList<FormRun> Parts(FormRun form) => form.Parts.Where(p => !p.Closed).ToList();

        /// <summary>The tasks a form received (task numbers, in order).</summary>
        public static IReadOnlyList<int> Tasks(FormRun form) => form.Tasks.ToList();

        /// <summary>A part of a form (by part control name or part form name).</summary>
        public static FormRun Part(FormRun form, string name)
            => form.Parts.FirstOrDefault(p => string.Equals(p.name(), name, StringComparison.OrdinalIgnoreCase))
               ?? (form.FindControl(name) as FormPartControl)?.getPartFormRun();

        // ---- what the user does ----

        /// <summary>The user types a value into a control: text changes, the control validates, then modified runs
        /// and the handlers of the Modified event (the old value comes back when validation fails).</summary>
        public static bool SetValue(FormControl control, object value)
        {
            Reachable(control);
            object old = control.ControlValue();
            switch (control)
            {
                case FormStringControl s: s.text(CastHelper.ObjectToString(value)); s.textChange(); break;
                case FormInt64Control i: i.value(CastHelper.ObjectToInt64(value)); break;
                case FormComboBoxControl c: c.selection(value is string str && !int.TryParse(str, out _) ? EnumValue(control, str) : CastHelper.ObjectToInt(value)); break;
                case FormCheckBoxControl b: b.value(value is string yn ? YesNo(yn) : value); break;
                default: control.SetControlValue(value); break;
            }
            if (!Validate(control)) { control.SetControlValue(old); return false; }
            switch (control)
            {
                case FormStringControl s: s.modified(); break;
                case FormInt64Control i: i.modified(); break;
                case FormComboBoxControl c: c.modified(); break;
                case FormCheckBoxControl b: b.modified(); break;
            }
            FormControlEventManager.Raise(control, FormControlEventType.Modified);
            return true;
        }

        public static bool SetValue(FormRun form, string control, object value) => SetValue(Control(form, control), value);

        static bool Validate(FormControl control)
        {
            switch (control)
            {
                case FormStringControl s: return s.validate();
                case FormInt64Control i: return i.validate();
                case FormComboBoxControl c: return c.validate();
                default: return true;
            }
        }

        /// <summary>A check box takes Yes/No, true/false, 1/0.</summary>
        static int YesNo(string text) => bool.TryParse(text, out bool b) ? (b ? 1 : 0) : Convert.ToInt32(Enum.Parse(typeof(NoYes), text, true));

        /// <summary>An enum element name typed into a combo box: its value in the bound field's enum (a table extension's
        /// enum for a field that a table extension adds).</summary>
        static int EnumValue(FormControl control, string name)
        {
            var ds = control.dataSourceObject();
            string field = control.Build?.dataField();
            Type t = ds == null || string.IsNullOrEmpty(field) ? null : EnumType(ds.table(), field);
            return t != null ? Convert.ToInt32(Enum.Parse(t, name, true)) : throw new ArgumentException("control " + control.name() + " takes no enum element names");
        }

        /// <summary>The enum type of a field (its own, or the one a table extension gives it), or null.</summary>
        public static Type EnumType(int table, string field)
        {
            Type t = XppRuntime.FieldType(table, field);
            if (t != null && !t.IsEnum) t = XppRuntime.ExtensionFieldType(table, field);
            return t != null && t.IsEnum ? t : null;
        }

        /// <summary>The user clicks a control: a button saves the form's changed record first, then clicked runs (a string
        /// control follows its link), then the handlers of the Clicked event.</summary>
        public static void Click(FormControl control)
        {
            Reachable(control);
            if (!control.enabled()) throw new InvalidOperationException("control " + control.name() + " is disabled");
            switch (control)
            {
                case FormButtonControl b: foreach (var ds in control.Run.DataSourceList) ds.LeaveRecord(); b.clicked(); break;
                case FormWindowControl w: w.clicked(); break;
                case FormStringControl s: s.jumpRef(); break;
            }
            FormControlEventManager.Raise(control, FormControlEventType.Clicked);
        }

        public static void Click(FormRun form, string control) => Click(Control(form, control));

        /// <summary>The user reaches only what is shown: a control that is hidden, or sits in a hidden one, is refused.</summary>
        static void Reachable(FormControl control)
        {
            if (!Visible(control)) throw new InvalidOperationException("control " + control.name() + " is hidden");
        }

        /// <summary>The user opens a control's lookup; the lookup form it opens (if any) is returned.</summary>
        public static FormRun Lookup(FormControl control)
        {
            int before; lock (open) before = open.Count;
            switch (control)
            {
                case FormStringControl s: s.lookup(); break;
                case FormInt64Control i: i.lookup(); break;
            }
            lock (open) return open.Skip(before).LastOrDefault(f => !f.Closed);
        }

        public static FormRun Lookup(FormRun form, string control) => Lookup(Control(form, control));

        /// <summary>The user picks the current row of a lookup form (its value goes into the control it was opened for).</summary>
        public static void Choose(FormRun lookup)
        {
            if (lookup is LookupForm l) l.select();
            else lookup.closeSelectRecord(lookup.docCursor());
        }

        /// <summary>The user picks the row of a lookup form whose field shows that value (false when none does).</summary>
        public static bool Choose(FormRun lookup, string field, string value)
        {
            var ds = lookup.FirstDataSource();
            if (ds == null || !MoveToRow(ds, field, value)) return false;
            Choose(lookup);
            return true;
        }

        /// <summary>The control's script sends a command with its arguments (in the order of the command's parameters).</summary>
        public static object Command(FormControl control, string command, params object[] args) => FormTemplateSupport.SendCommand(control, command, args);
        public static object Command(FormRun form, string control, string command, params object[] args) => Command(Control(form, control), command, args);

        /// <summary>A template control's property, by name.</summary>
        public static object GetProperty(FormControl control, string property) => FormTemplateSupport.GetProperty(control, property);

        /// <summary>The user drops a file on an upload control: the host's upload runs (strategy, result, the control's
        /// upload-result property and its handler) and the result string comes back.</summary>
        public static string Upload(FormControl control, string fileName, byte[] content, string contentType = null)
        {
            if (!(control is FileUpload upload)) throw new ArgumentException("control " + control.name() + " is no upload control");
            return upload.Upload(fileName, content, contentType);
        }

        /// <summary>The user moves the data source to the record with that RecId.</summary>
        public static bool MoveTo(FormDataSource ds, long recId)
        {
            var rec = XppRuntime.NewRecord(ds.table());
            rec.RecId = recId;
            ds.positionToRecord(rec);
            return ds.cursor().RecId == recId;
        }

        public static bool MoveTo(FormRun form, string dataSource, long recId) => MoveTo(DataSource(form, dataSource), recId);

        /// <summary>The user clicks the row of a data source whose field shows that value: the data source moves to it and
        /// the grid that shows the data source takes the focus.</summary>
        public static void ClickRow(FormRun form, string dataSource, string field, string value)
        {
            var ds = DataSource(form, dataSource);
            if (!MoveToRow(ds, field, value)) throw new ArgumentException("data source " + dataSource + " has no row " + field + "=" + value);
            var grid = form.form().AllControls().Select(b => b.Runtime).FirstOrDefault(c => c is FormGridControl && c.dataSourceObject() == ds);
            if (grid != null) form.selectControl(grid);
        }

        /// <summary>Moves the data source to the first row whose field shows that value (false when none does).</summary>
        static bool MoveToRow(FormDataSource ds, string field, string value)
        {
            for (var row = ds.getFirst(); row != null && row.RecId != 0; row = ds.getNext())
                if (string.Equals(CastHelper.ObjectToString(row.getFieldValue(field)), value, StringComparison.OrdinalIgnoreCase)) return MoveTo(ds, row.RecId);
            return false;
        }

        /// <summary>The user marks records of a data source (only these are marked afterwards).</summary>
        public static void Mark(FormDataSource ds, params long[] recIds)
        {
            foreach (var r in ds.Marked.ToList()) ds.mark(r, false);
            foreach (var r in recIds) ds.mark(r, true);
        }

        public static void Close(FormRun form) => form.close();

        // ---- the host's form events ----

        /// <summary>The host asks the forms to search the attachments of a form again (Info.docu_reSearch).</summary>
        public static void ReSearchDocuments(FormRun form) => Global.infolog.docu_reSearch(form);

        /// <summary>The user activates a form (Info.onActivate, and the form's activate).</summary>
        public static void Activate(FormRun form)
        {
            Global.infolog.onActivate(form);
            form.activate(true);
        }

        // ---- what the user sees ----

        /// <summary>What a form shows: its parts, visible controls with their values, and its data sources' rows.</summary>
        public static string Describe(FormRun form, bool withParts = true)
        {
            var sb = new StringBuilder();
            Describe(form, sb, "", withParts);
            return sb.ToString();
        }

        static void Describe(FormRun form, StringBuilder sb, string indent, bool withParts)
        {
            sb.Append(indent).Append(form.IsPart ? "part " : "form ").Append(form.name());
            string caption = form.form().design().caption();
            if (!string.IsNullOrEmpty(caption)) sb.Append(" \"").Append(caption).Append('"');
            if (form.Closed) sb.Append(" (closed)");
            sb.AppendLine();
            foreach (var ds in form.DataSourceList)
            {
                var root = ds.RootSource;
                sb.Append(indent).Append("  data source ").Append(ds.name()).Append(" (").Append(XppRuntime.TableName(ds.FollowsCaller ? ds.cursor().TableId : ds.table())).Append("): ");
                if (ds.LinkType == FormLinkType.ExistJoin || ds.LinkType == FormLinkType.NotExistJoin)
                {
                    sb.Append(ds.LinkType == FormLinkType.ExistJoin ? "filters " : "excludes from ").AppendLine(ds.JoinSource?.name());
                    continue;
                }
                sb.Append(root.Rows.Count(r => r.ContainsKey(ds))).AppendLine(" rows");
                for (int i = 0; i < root.Rows.Count; i++)
                    if (root.Rows[i].TryGetValue(ds, out Common rec))
                        sb.Append(indent).Append(i == root.Position ? "  > " : "    ").AppendLine(Row(rec));
            }
            foreach (var b in form.form().AllControls())
            {
                var c = b.Runtime;
                if (c == null || !Visible(c)) continue;
                var addOnViewer = c.GetType().GetMethod("parmDocuments", Type.EmptyTypes);
                string value = c is DocuViewerContainer v ? Documents(v.documents, v.selectedDocument)
                    : addOnViewer != null ? Documents(addOnViewer.Invoke(c, null) as List, c.GetType().GetField("selectedDocument")?.GetValue(c))
                    : c is FormTemplateControl || c is FormTemplateContainerControl ? TemplateValues(c)
                    : c is FormPartReferenceControl part ? (part.isExpanded() ? "expanded" : "collapsed")
                    : c is FormContainerControl || c is FormButtonControl ? "" : Shown(SafeValue(c));
                string text = CastHelper.ObjectToString(b.Prop("Text", ""));
                sb.Append(indent).Append("  ").Append(b.Kind).Append(' ').Append(b.NameValue);
                if (text.Length > 0) sb.Append(" \"").Append(text).Append('"');
                if (value.Length > 0) sb.Append(" = ").Append(value);
                if (!c.enabled()) sb.Append(" (disabled)");
                sb.AppendLine();
            }
            if (withParts) foreach (var p in form.Parts.Where(p => !p.Closed)) Describe(p, sb, indent + "  ", true);
        }

        static string Shown(object v) => v is Common rec ? (rec.RecId == 0 ? "" : XppRuntime.TableName(rec.TableId) + " " + rec.RecId) : CastHelper.ObjectToString(v);

        /// <summary>The documents a document viewer lists (the one it shows marked *).</summary>
        static string Documents(List documents, object selected)
        {
            var names = new List<string>();
            var e = documents?.getEnumerator();
            while (e != null && e.Movenext())
                if (e.Current() is DocuViewerContainerDocument d) names.Add((ReferenceEquals(d, selected) ? "*" : "") + d.parmName());
            return string.Join(", ", names);
        }

        /// <summary>A template control's properties that hold a value.</summary>
        static string TemplateValues(FormControl c)
        {
            var values = new List<string>();
            foreach (var p in FormTemplateSupport.AllProperties(c))
            {
                string v;
                try { v = CastHelper.ObjectToString(p.parmValue()); } catch (Exception e) { v = "(" + e.GetType().Name + ")"; }
                if (!string.IsNullOrEmpty(v) && v != "0") values.Add(p.Name + "=" + (v.Length > 60 ? v.Substring(0, 60) + "..." : v));
            }
            return string.Join(", ", values);
        }

        static object SafeValue(FormControl c)
        {
            try { return c.ControlValue(); }
            catch (Exception e) { return "(" + e.GetType().Name + ")"; }
        }

        static bool Visible(FormControl c)
        {
            for (var x = c; x != null; x = x.parentControl()) if (!x.visible()) return false;
            return true;
        }

        /// <summary>A record as a line: RecId and the fields it holds.</summary>
        public static string Row(Common rec)
        {
            var parts = new List<string> { "RecId=" + rec.RecId.ToString(CultureInfo.InvariantCulture) };
            foreach (string f in XppRuntime.DeclaredFields(rec.TableId))
            {
                object v = rec.getFieldValue(f);
                string s = v is object[] c ? "[" + c.Length + "]" : CastHelper.ObjectToString(v);
                if (!string.IsNullOrEmpty(s) && s != "0") parts.Add(f + "=" + (s.Length > 60 ? s.Substring(0, 60) + "..." : s));
            }
            return string.Join(" ", parts);
        }
    }
}

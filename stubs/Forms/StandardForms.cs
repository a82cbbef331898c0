// Stand-in for the host's own forms (not the host itself): small forms with the data sources and controls the
// add-on looks up or extends, a plain form for any table a job opens, the document viewer container control, and
// the e-mail reader the viewer fills. Their methods run through the chain of command so the add-on's
// [ExtensionOf] wrappers run; their ...CoCHelper members are the wrappers' "next".
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class FormRun
    {
        /// <summary>A host form's own design (the stand-in's forms describe themselves here).</summary>
        internal virtual void DescribeForm(Form form) { }

        /// <summary>Adds a data source of a table to a form being described.</summary>
        internal static FormBuildDataSource AddTableDataSource(Form form, string name, string table = null)
        {
            var ds = new FormBuildDataSource(form, name, XppRuntime.TableId(table ?? name));
            form.DataSources.Add(ds);
            return ds;
        }

        /// <summary>Adds a control bound to a field of a data source to a form being described.</summary>
        internal static FormBuildControl AddFieldControl(FormContainer parent, string kind, string name, string dataSource = null, string field = null)
        {
            var b = (FormBuildControl)FormControlKinds.AddBuildControl(parent, kind, name, null, false);
            if (dataSource != null) b.dataSource(dataSource);
            if (field != null) b.dataField(field);
            return b;
        }

        /// <summary>A grid of a data source with a column per field its table declares.</summary>
        internal static FormBuildControl AddGrid(FormContainer parent, string name, string dataSource, int tableId)
        {
            var grid = AddFieldControl(parent, "Grid", name, dataSource);
            foreach (string field in XppRuntime.DeclaredFields(tableId))
                AddFieldControl(grid, "String", dataSource + "_" + field, dataSource, field);
            return grid;
        }
    }

    /// <summary>The host's plain form of a table (e.g. PurchTable on a purchase order): one data source, one grid.</summary>
    public partial class TableForm : FormRun
    {
        internal string TableName = "";

        public TableForm() { }

        public TableForm(string table, xArgs args)
        {
            TableName = XppRuntime.TableName(XppRuntime.TableId(table));
            if (args != null && string.IsNullOrEmpty(args.name())) args.name(TableName);
            @new(args ?? new Args(TableName));
        }

        /// <summary>
        /// Every table gets this same design here: a details-master window with a single grid
        /// holding a column for each field the table declares. The host's own forms for tables such
        /// as PurchTable each have their own, much larger designs.
        /// </summary>
        internal override void DescribeForm(Form form)
        {
            form.Design.StyleValue = FormStyle.DetailsFormMaster;
            form.Design.WindowTypeValue = FormWindowType.ContentWindow;
            form.Design.CaptionValue = Metadata.TableLabel(XppRuntime.TableId(TableName));
            AddTableDataSource(form, TableName);
            AddGrid(form.Design, "Grid", TableName, XppRuntime.TableId(TableName));
        }
    }

    /// <summary>The host's attachments form (opened for a record; shows the record's document references).</summary>
    public partial class DocuView : FormRun
    {
        public int actualTableId { get; set; }
        public long actualRecId { get; set; }
        public string actualCompanyId { get; set; } = "";

        public DocuView() { __SetupArgs(new Args("DocuView")); }
        public DocuView(xArgs _args) { __SetupArgs(_args); }
        void __SetupArgs(xArgs args) { if (string.IsNullOrEmpty(args.name())) args.name("DocuView"); @new(args); }

        /// <summary>
        /// This stub describes only a grid of four reference fields and a preview group holding the
        /// viewer container. The host's Attachments form carries many more controls and actions.
        /// </summary>
        internal override void DescribeForm(Form form)
        {
            form.Design.StyleValue = FormStyle.SimpleListDetails;
            form.Design.CaptionValue = "Attachments";
            var ds = AddTableDataSource(form, "DocuRef");
            ds.RuntimeType = typeof(DocuRefDataSource);
            AddTableDataSource(form, "DocuValue").JoinSourceName = "DocuRef";
            form.DataSources.Last().LinkTypeValue = FormLinkType.OuterJoin;
            form.DataSources.Last().Links.Add(("RecId", "ValueRecId"));
            var grid = AddFieldControl(form.Design, "Grid", "Documents", "DocuRef");
            AddFieldControl(grid, "String", "DocuRef_TypeId", "DocuRef", "TypeId");
            AddFieldControl(grid, "String", "DocuRef_Name", "DocuRef", "Name");
            AddFieldControl(grid, "String", "DocuRef_Notes", "DocuRef", "Notes");
            AddFieldControl(grid, "String", "DocuValue_FileName", "DocuValue", "FileName");
            var preview = AddFieldControl(form.Design, "Group", "PreviewGroup");
            AddFieldControl(preview, "DocuViewerContainer", "DocuViewerContainer", "DocuRef");
        }

        /// <summary>The record the attachments belong to: the record the form was opened on.</summary>
        public override void init() => ChainOfCommand.Run(this, "init", new object[0], _ =>
        {
            var rec = args()?.record();
            if (rec != null && rec.TableId != 0)
            {
                actualTableId = rec.TableId;
                actualRecId = rec.RecId;
                actualCompanyId = string.IsNullOrEmpty(rec.dataAreaId) ? XppRuntime.CurrentCompany : rec.dataAreaId;
            }
            base.init();
            return null;
        });

        public static partial class DocuViewCoCHelper
        {
            public static void __nedf5550e2b3a412e32b4d4bc(DocuView _this) => ChainOfCommand.Next(_this, "init", new object[0]);
        }

        /// <summary>The document references of the form's record (RefTableId, RefRecId, RefCompanyId).</summary>
        internal class DocuRefDataSource : FormDataSource
        {
            internal override void BeforeQuery()
            {
                var form = (DocuView)formRun();
                var qbds = queryBuildDataSource();
                int table = XppRuntime.TableId("DocuRef");
                SysQuery.findOrCreateRange(qbds, XppRuntime.FieldId(table, "RefTableId")).value(SysQuery.value(form.actualTableId));
                SysQuery.findOrCreateRange(qbds, XppRuntime.FieldId(table, "RefRecId")).value(SysQuery.value(form.actualRecId));
                SysQuery.findOrCreateRange(qbds, XppRuntime.FieldId(table, "RefCompanyId")).value(SysQuery.value(form.actualCompanyId));
            }
        }
    }

    /// <summary>The host's user options form.</summary>
    public partial class SysUserSetup : FormRun
    {
        public SysUserSetup() { __SetupArgs(new Args("SysUserSetup")); }
        public SysUserSetup(xArgs _args) { __SetupArgs(_args); }
        void __SetupArgs(xArgs args) { if (string.IsNullOrEmpty(args.name())) args.name("SysUserSetup"); @new(args); }

        /// <summary>
        /// Only the user Id field is described in this stub. The host's Options form holds many
        /// more of the user's settings, spread over several tabs.
        /// </summary>
        internal override void DescribeForm(Form form)
        {
            form.Design.StyleValue = FormStyle.DetailsFormMaster;
            form.Design.CaptionValue = "Options";
            AddTableDataSource(form, "SysUserInfo").RuntimeType = typeof(CurrentUserDataSource);
            var general = AddFieldControl(form.Design, "Group", "General", "SysUserInfo");
            AddFieldControl(general, "String", "SysUserInfo_Id", "SysUserInfo", "Id");
        }

        public override void init() => ChainOfCommand.Run(this, "init", new object[0], _ => { base.init(); return null; });

        public static partial class SysUserSetupCoCHelper
        {
            public static void __nedf5550e2b3a412e32b4d4bc(SysUserSetup _this) => ChainOfCommand.Next(_this, "init", new object[0]);
        }

        /// <summary>The options of the current user only.</summary>
        internal class CurrentUserDataSource : FormDataSource
        {
            internal override void BeforeQuery()
                => SysQuery.findOrCreateRange(queryBuildDataSource(), SysUserInfo.__k_Id_ID).value(SysQuery.value(XppRuntime.CurrentUser));
        }
    }

    /// <summary>The host's e-mail reader form; the viewer also uses it to hold a read message (subject, bodies).</summary>
    public partial class SysEmailMessageRead : FormRun
    {
        string htmlBody = "", body = "", subject = "", username = "";
        object sender;

        public SysEmailMessageRead() { __SetupArgs(new Args("SysEmailMessageRead")); }
        public SysEmailMessageRead(xArgs _args) { __SetupArgs(_args); }
        void __SetupArgs(xArgs args) { if (string.IsNullOrEmpty(args.name())) args.name("SysEmailMessageRead"); @new(args); }

        public static SysEmailMessageRead construct() => new SysEmailMessageRead();

        public virtual string parmHtmlBody() => htmlBody;
        public virtual string parmHtmlBody(string value) { htmlBody = value ?? ""; return htmlBody; }
        public virtual string parmBody() => body;
        public virtual string parmBody(object value) { body = CastHelper.ObjectToString(value); return body; }
        public virtual string parmSubject() => subject;
        public virtual string parmSubject(string value) { subject = value ?? ""; return subject; }
        public virtual object parmSender() => sender;
        public virtual object parmSender(object value) { sender = value; return sender; }
        public virtual string parmUsername() => username;
        public virtual string parmUsername(string value) { username = value ?? ""; return username; }

        internal override void DescribeForm(Form form)
        {
            form.Design.CaptionValue = "E-mail";
            AddFieldControl(form.Design, "String", "Subject");
            AddFieldControl(form.Design, "String", "Body");
        }

        public override void run() => ChainOfCommand.Run(this, "run", new object[0], _ =>
        {
            base.run();
            (FindControl("Subject") as FormStringControl)?.text(subject);
            (FindControl("Body") as FormStringControl)?.text(string.IsNullOrEmpty(htmlBody) ? body : htmlBody);
            return null;
        });
    }
}

namespace Dynamics.AX.Application.Forms
{
    /// <summary>The host's document management parameters form.</summary>
    public partial class DocuParameters : FormRun
    {
        public DocuParameters() { __SetupArgs(new Args("DocuParameters")); }
        public DocuParameters(xArgs _args) { __SetupArgs(_args); }
        void __SetupArgs(xArgs args) { if (string.IsNullOrEmpty(args.name())) args.name("DocuParameters"); @new(args); }

        /// <summary>
        /// This stub describes a single tab with only the active-table setting. The host's
        /// parameters form has further tabs and settings, such as file types and number sequences.
        /// </summary>
        internal override void DescribeForm(Form form)
        {
            form.Design.StyleValue = FormStyle.TableOfContents;
            form.Design.CaptionValue = "Document management parameters";
            AddTableDataSource(form, "DocuParameters");
            var general = AddFieldControl(form.Design, "TabPage", "General", "DocuParameters");
            AddFieldControl(general, "ComboBox", "DocuParameters_ActiveTable", "DocuParameters", "ActiveTable");
        }

        /// <summary>The parameter record exists once the parameters form opens (find makes it).</summary>
        public override void init() => ChainOfCommand.Run(this, "init", new object[0], _ =>
        {
            global::Dynamics.AX.Application.DocuParameters.find();
            base.init();
            return null;
        });

        public static partial class DocuParametersCoCHelper
        {
            public static void __nedf5550e2b3a412e32b4d4bc(DocuParameters _this) => ChainOfCommand.Next(_this, "init", new object[0]);
        }
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>The build of the host's document viewer container: which viewers it offers and for which data source.</summary>
    public partial class DocuViewerContainerBuild : FormBuildContainerControl
    {
        public string docuManagementOptionsClassName { get; set; } = "";
        public bool parmDisableAnnotator { get; set; }
        public bool parmDisableDelete { get; set; }
        public bool parmDisableDocumentViewer { get; set; }
        public bool parmDisableNotes { get; set; }
        public bool parmDisableURL { get; set; }
        public bool parmDisableUpload { get; set; }
        public int parmMaxHeight { get; set; }
        public int parmMaxWidth { get; set; }
        public bool parmShowScanProcessInfo { get; set; }
        public bool parmIsPreviewForm { get; set; }
        public int parmNeededPermission { get; set; }
        protected string imageAnnotatorControllerClassNameValue = "";

        public DocuViewerContainerBuild() { }
        public DocuViewerContainerBuild(FormContainer _container) : base(_container) { }

        public virtual string dataSource(string _value, bool _optionalParameterAnchor = true)
            => _optionalParameterAnchor ? base.dataSource() : base.dataSource(_value);
        public virtual string imageAnnotatorControllerClassName(string _value, bool _optionalParameterAnchor = true)
        { if (!_optionalParameterAnchor) imageAnnotatorControllerClassNameValue = _value ?? ""; return imageAnnotatorControllerClassNameValue; }
        public virtual string parmDocuManagementOptionsClassName(string _value, bool _optionalParameterAnchor = true)
        { if (!_optionalParameterAnchor) docuManagementOptionsClassName = _value ?? ""; return docuManagementOptionsClassName; }
        public virtual bool disableDelete(bool _value, bool _optionalParameterAnchor = true) { if (!_optionalParameterAnchor) parmDisableDelete = _value; return parmDisableDelete; }
        public virtual bool disableUpload(bool _value, bool _optionalParameterAnchor = true) { if (!_optionalParameterAnchor) parmDisableUpload = _value; return parmDisableUpload; }
        public virtual bool disableURL(bool _value, bool _optionalParameterAnchor = true) { if (!_optionalParameterAnchor) parmDisableURL = _value; return parmDisableURL; }
        public virtual bool disableNotes(bool _value, bool _optionalParameterAnchor = true) { if (!_optionalParameterAnchor) parmDisableNotes = _value; return parmDisableNotes; }
        public virtual bool disableAnnotator(bool _value, bool _optionalParameterAnchor = true) { if (!_optionalParameterAnchor) parmDisableAnnotator = _value; return parmDisableAnnotator; }
        public virtual bool disableDocumentViewer(bool _value, bool _optionalParameterAnchor = true) { if (!_optionalParameterAnchor) parmDisableDocumentViewer = _value; return parmDisableDocumentViewer; }
        public virtual int maxWidth(int _value, bool _optionalParameterAnchor = true) { if (!_optionalParameterAnchor) parmMaxWidth = _value; return parmMaxWidth; }
        public virtual int maxHeight(int _value, bool _optionalParameterAnchor = true) { if (!_optionalParameterAnchor) parmMaxHeight = _value; return parmMaxHeight; }
        public virtual bool showScanProcessInfo(bool _value, bool _optionalParameterAnchor = true) { if (!_optionalParameterAnchor) parmShowScanProcessInfo = _value; return parmShowScanProcessInfo; }
        public virtual void neededPermission(int value) => parmNeededPermission = value;
    }

    /// <summary>One document the viewer container shows.</summary>
    public partial class DocuViewerContainerDocument : XppObjectBase
    {
        string fileId = "", name = "", docuTypeId = "", fileType = "", docuNotes = "";
        int selected, commonBufferTableId;
        long commonBufferRecId;

        public static DocuViewerContainerDocument construct() => new DocuViewerContainerDocument();

        public virtual string parmFileId(string value = null) { if (value != null) fileId = value; return fileId; }
        public virtual int parmSelected(int value) { selected = value; return selected; }
        public virtual int parmSelected() => selected;
        public virtual long parmCommonBufferRecId(object value) { commonBufferRecId = CastHelper.ObjectToInt64(value); return commonBufferRecId; }
        public virtual long parmCommonBufferRecId() => commonBufferRecId;
        public virtual string parmName(object value) { name = CastHelper.ObjectToString(value); return name; }
        public virtual string parmName() => name;
        public virtual int parmCommonBufferTableId(object value) { commonBufferTableId = CastHelper.ObjectToInt(value); return commonBufferTableId; }
        public virtual int parmCommonBufferTableId() => commonBufferTableId;
        public virtual string parmDocuTypeId(object value) { docuTypeId = CastHelper.ObjectToString(value); return docuTypeId; }
        public virtual string parmDocuTypeId() => docuTypeId;
        public virtual string parmFileType(object value) { fileType = CastHelper.ObjectToString(value); return fileType; }
        public virtual string parmFileType() => fileType;
        public virtual string parmDocuNotes(object value) { docuNotes = CastHelper.ObjectToString(value); return docuNotes; }
        public virtual string parmDocuNotes() => docuNotes;

        public override string ToString() => name + (string.IsNullOrEmpty(fileType) ? "" : " (" + fileType + ")");
    }

    /// <summary>The host's document viewer container: follows its data source and shows the current attachment (a note,
    /// a link, an image, a document) through the controls it adds inside itself.</summary>
    public partial class DocuViewerContainer : FormTemplateContainerControl
    {
        public DocuViewerContainerDocument selectedDocument { get; set; }
        public object documentViewerControl { get; set; }
        public object annotatorControl { get; set; }
        public object textBoxControl { get; set; }
        public object urlLinkControl { get; set; }
        public Common datasourceRecord { get; set; }
        public bool showDocumentViewer { get; set; }
        public bool isDocuRefDS { get; set; }
        public bool isNotesURL { get; set; }
        FormDataSource subscribed;

        public DocuViewerContainer() { }
        public DocuViewerContainer(IntPtr handle) : base(handle) { }
        public DocuViewerContainer(FormBuildControl _build, FormRun _formRun) { @new(_build, _formRun); }

        /// <summary>Follows the data source of its build.</summary>
        public override void applyBuild()
        {
            base.applyBuild();
            setTemplateId("DocuViewerContainer");
            var ds = dataSourceObject();
            if (ds == null || ReferenceEquals(ds, subscribed)) return;
            subscribed = ds;
            ds.OnActivated += (sender, e) => DataSource_OnActivated(sender, e);
        }

        public virtual object heightMode(int value = -1) { if (value >= 0) base.heightMode(value); return base.heightMode(); }
        public virtual object widthMode(int value = -1) { if (value >= 0) base.widthMode(value); return base.widthMode(); }

        /// <summary>The data source moved to another record: the container shows that record's document.</summary>
        public virtual void DataSource_OnActivated(FormDataSource sender, FormDataSourceEventArgs e)
            => ChainOfCommand.Run(this, "DataSource_OnActivated", new object[] { sender, e }, a => { ShowRecord((FormDataSource)a[0]); return null; });

        /// <summary>A viewer's function button (download, delete...) was clicked.</summary>
        public virtual void funtionButtonClicked(FormFunctionButtonControl _control)
            => ChainOfCommand.Run(this, "funtionButtonClicked", new object[] { _control }, a => null);

        /// <summary>
        /// When the data source moves, this stub only records what is selected. For a DocuRef row
        /// it keeps a document built from the row's Name, TypeId and Notes, with no file id or file
        /// type, and exposes it as the control's value. For another table's row it goes to the
        /// image list. The host's container goes further and renders the attachment in the viewer
        /// controls it holds.
        /// </summary>
        void ShowRecord(FormDataSource ds)
        {
            isDocuRefDS = ds != null && ds.table() == XppRuntime.TableId("DocuRef");
            datasourceRecord = ds?.cursor();
            if (!isDocuRefDS && datasourceRecord != null) { ShowImageList(); return; }
            var doc = DocuViewerContainerDocument.construct();
            if (datasourceRecord != null && datasourceRecord.RecId != 0)
            {
                doc.parmCommonBufferTableId(datasourceRecord.TableId);
                doc.parmCommonBufferRecId(datasourceRecord.RecId);
                doc.parmName(datasourceRecord.getFieldValue("Name"));
                doc.parmDocuTypeId(datasourceRecord.getFieldValue("TypeId"));
                doc.parmDocuNotes(datasourceRecord.getFieldValue("Notes"));
                doc.parmSelected(1);
            }
            selectedDocument = doc;
        }

        public override object ControlValue() => selectedDocument;

        public static partial class DocuViewerContainerCoCHelper
        {
            public static void __n712d1959d9bb6450e1c3bed9(DocuViewerContainer _this, FormFunctionButtonControl _control)
                => ChainOfCommand.Next(_this, "funtionButtonClicked", new object[] { _control });

            public static void __n47fad7701fc3ea176d154c60(DocuViewerContainer _this, FormDataSource sender, FormDataSourceEventArgs e)
                => ChainOfCommand.Next(_this, "DataSource_OnActivated", new object[] { sender, e });
        }
    }
}

/*
 * Previews a single document attachment: it decides which DocuRef record, and the DocuValue it
 * points to, to show, using either the record passed in the opening arguments or a record fetched
 * from the calling form. It then narrows the form's data sources to that record by RecId and fills
 * in the document name, buttons and tag control. Several public methods (init, getCallerDocu,
 * getDocuRef) first pass through a chain of registered extension delegates kept in static lists on
 * NotePreview_E2CoCHelper, with a per-instance stack tracking how far along the chain each call
 * is, before the _Original body runs. Optional static pre/post handlers can read and replace
 * arguments and results. Several methods reach the caller form by reflection, calling members such
 * as getDocuRef, openDocuView or reFresh only after checking that the caller has them.
 */
namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application;

    [CompilerTypeAttribute(CompilerElementType.Form)]
    public partial class NotePreview_E2 : FormRun
    {
        /// <summary>
        /// Field id passed to addRange in init_Original so that the query is filtered on the
        /// record's RecId.
        /// </summary>
        private const int RecIdFieldId = 65534;

        /// <summary>
        /// Runtime id resolved once in the static constructor and returned by both handle and
        /// kernelhandle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;
        /// <summary>
        /// Optional static handlers shared by every instance; each _Original method builds an
        /// XppPrePostArgs only when its pre or post handler is set, calls the pre handler before
        /// its work and the post handler after it.
        /// </summary>
        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;
        public static XppPrePostDelegate getCallerDocuPreHandler;
        public static XppPrePostDelegate getCallerDocuPostHandler;
        public static XppPrePostDelegate getDocuRefPreHandler;
        public static XppPrePostDelegate getDocuRefPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> extensionCallStates;
        /// <summary>
        /// DocuValue shown by the preview; starts as an empty buffer from __InitFields and is
        /// replaced in init_Original once the document is known.
        /// </summary>
        public DocuValue receipt;
        /// <summary>
        /// DocuRef shown by the preview; its Name becomes the DocumentName text at the end of
        /// init_Original, so it must be non-null there.
        /// </summary>
        public DocuRef receiptRef;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocuRef _DocuRef;
        public FormDataSource DocuRef_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DocuRef_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DocuRef_qr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocuValue _DocuValue;
        public FormDataSource DocuValue_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DocuValue_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DocuValue_qr;
        public FormButtonGroupControl DocumentActions;
        public FormButtonControl Remove;
        public TagItControl_E2 TagItControl_E21;
        public FormStaticTextControl DocumentName;
        public Form form;
        /// <summary>
        /// Points back to this instance, so nested controls and data sources can use the same
        /// element naming as the form body.
        /// </summary>
        public NotePreview_E2 element;
        private xArgs xArgs;
        /// <summary>
        /// Static, so the resolver function is created on the first __InitDataMethods call and then
        /// reused by every later instance.
        /// </summary>
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        /// <summary>
        /// Builds its own Args named after the form when none is given; the fields are set before
        /// __SetupArgs so receipt and receiptRef exist before the runtime starts the form.
        /// </summary>
        public NotePreview_E2()
        {
            __InitFields();
            Args args = new Args();
            ((xArgs)args).name("NotePreview_E2");
            this.__SetupArgs(args);
        }

        /// <summary>
        /// Uses the caller's arguments as they are; __SetupArgs adds the form name only when the
        /// arguments carry no object.
        /// </summary>
        public NotePreview_E2(xArgs _xArgs)
        {
            __InitFields();
            this.__SetupArgs(_xArgs);
        }

        /// <summary>
        /// Gives receipt and receiptRef empty buffers so later reads such as receiptRef.Name never
        /// meet a null reference.
        /// </summary>
        private void __InitFields()
        {
            receipt = new DocuValue();
            receiptRef = new DocuRef();
        }

        /// <summary>
        /// handle and kernelhandle both return the id of FormRun rather than an id of their own.
        /// </summary>
        public override int handle()
        {
            return classId;
        }

        public override int kernelhandle()
        {
            return classId;
        }

        /// <summary>
        /// Runs once per process; any failure while resolving the id or initializing the type is
        /// rethrown as an ApplicationException with the original as inner exception, so the class
        /// cannot be used.
        /// </summary>
        static NotePreview_E2()
        {
            try
            {
                classId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.NotePreview_E2");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        /// <summary>
        /// Returns false only for the Remove_E2, LimitedClean_E2 and FullClean_E2 values of the
        /// drag-and-drop parameter and true for any other value; updateButtonVisibilities hides
        /// DocumentActions when this returns true.
        /// </summary>
        private bool initDisplayOptions()
        {
            DragDropLicenseType_E2 dragDropParameters = global::Dynamics.AX.Application.DragDropParameters_E2.find().getFunc();
            switch (dragDropParameters)
            {
                case DragDropLicenseType_E2.Remove_E2:
                case DragDropLicenseType_E2.LimitedClean_E2:
                case DragDropLicenseType_E2.FullClean_E2:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Turns any value into a Common that is never a C# null: a non-Common or null value
        /// becomes a new Common marked as a null cursor, so callers can test it with TrueFalse or
        /// read TableId without null checks.
        /// </summary>
        private static Common commonOrNullCursor(object value)
        {
            Common common = value as Common;
            if (common == null)
            {
                common = new Common();
                common.SetNullCursor();
            }
            return common;
        }

        /// <summary>
        /// Only buffers whose runtime type is a concrete table are cast via GetMapTable; a plain
        /// Common, such as the null cursor from commonOrNullCursor, yields a new empty T marked as
        /// a null cursor. Example: mapTable&lt;DocuRef&gt;(commonOrNullCursor(null)) returns an
        /// empty DocuRef.
        /// </summary>
        private static T mapTable<T>(Common common) where T : Common, new()
        {
            if (common.GetType() != typeof(Common))
            {
                return (T)(object)common.GetMapTable();
            }
            T table = new T();
            table.SetNullCursor();
            return table;
        }

        /// <summary>
        /// With no registered init extensions this goes straight to init_Original. Otherwise it
        /// pushes chain position 0 for this call, lets nextInit walk the extensions, and in finally
        /// pops the position and drops the "init" key once no call is left, even if an extension
        /// throws.
        /// </summary>
        [DebuggerHidden]
        public override void init()
        {
            if (NotePreview_E2CoCHelper.initList.Count > 0)
            {
                Stack<int> @__currentMap = this.__GetExtensionCallState("init");
                if (@__currentMap != null)
                {
                    @__currentMap.Push(0);
                }
                try
                {
                    NotePreview_E2CoCHelper.nextInit(this);
                }
                finally
                {
                    if (@__currentMap != null)
                    {
                        @__currentMap.Pop();
                        if (@__currentMap.Count <= 0)
                        {
                            this.__RemoveExtensionCallState("init");
                        }
                    }
                }
            }
            else
            {
                this.init_Original();
            }
        }

        /// <summary>
        /// The publisher scope is left only if it was entered, and in a finally so an exception
        /// does not leave it open; every _Original method below uses the same pattern.
        /// </summary>
        public void init_Original()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool entered = false;
            try
            {
                entered = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.init", 1, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        // Adds the tag control to the design before base.init, so the control is
                        // part of the form when it is built.
                        __InitializeExtDesign(this);
                    }

                    // The args object is created when either handler is set, so the post handler
                    // below always has one to use.
                    if (NotePreview_E2.initPreHandler != null || NotePreview_E2.initPostHandler != null)
                    {
                        xppPrePostArgs = new XppPrePostArgs(this);
                        if (NotePreview_E2.initPreHandler != null)
                        {
                            NotePreview_E2.initPreHandler(xppPrePostArgs);
                        }
                    }
                    base.init();
                    // Case 1: the form was opened with a DocuRef record in its arguments.
                    if (TrueFalseHelper.TrueFalse((XppObjectBase)args()) && TrueFalseHelper.TrueFalse(commonOrNullCursor(args().record())) && args().dataset() == Dynamics.AX.Application.DocuRef.__k_DocuRefId)
                    {
                        // Loads the matching DocuValue through ValueRecId, filters the DocuRef
                        // data source to this record's RecId and copies the record into the form's
                        // DocuRef cursor.
                        receiptRef = mapTable<DocuRef>(commonOrNullCursor(args().record()));
                        long receiptRef_RecId = receiptRef.RecId;
                        // Only the DocuRef data source receives the caller's record; receipt is a
                        // separate lookup and is not bound to DocuValue_ds.
                        receipt = Dynamics.AX.Application.DocuValue.find(receiptRef.ValueRecId);

                        DocuRef_ds.query().dataSourceName("DocuRef").addRange(RecIdFieldId).value(Global.queryValue(receiptRef_RecId));
                        this.DocuRef.data(receiptRef);
                    }
                    else if (TrueFalseHelper.TrueFalse((XppObjectBase)args()) && TrueFalseHelper.TrueFalse(commonOrNullCursor(args().record())) && args().dataset() == Dynamics.AX.Application.DocuValue.__k_DocuValueId)
                    {
                        receipt = mapTable<DocuValue>(commonOrNullCursor(args().record()));
                        DocuRef_ds.query().dataSourceName("DocuValue").addRange(RecIdFieldId).value(Global.queryValue(receipt.RecId));
                    }
                    else
                    {
                        // Case 3: no usable record in the arguments, so the document is taken from
                        // the calling form; with no caller at all the error label is shown and
                        // init stops by throwing.
                        if (TrueFalseHelper.TrueFalse(args().caller()))
                        {
                            XppObjectBase xppObjectBase = args().caller();
                            // A caller whose name is DragDropFormPart_E2 provides the DocuRef
                            // through getdocuref; any other caller must provide getDocuRecord,
                            // which may return a DocuRef, a DocuValue or a record from another
                            // table.
                            if (EqualHelper.Equal(XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "name", new object[0]), "DragDropFormPart_E2"))
                            {
                                receiptRef = mapTable<DocuRef>(commonOrNullCursor(CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "getdocuref", new object[0]))));
                            }
                            else
                            {
                                // commonOrNullCursor keeps a missing result from being null, so
                                // the TableId checks below still run and fall into the last
                                // branch.
                                Common common = commonOrNullCursor(CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "getDocuRecord", new object[0])));

                                if (common.TableId == Dynamics.AX.Application.DocuRef.__k_DocuRefId)
                                {
                                    receiptRef = mapTable<DocuRef>(common);
                                }
                                else if (common.TableId == Dynamics.AX.Application.DocuValue.__k_DocuValueId)
                                {
                                    receipt = mapTable<DocuValue>(common);
                                    DocuRef_ds.query().dataSourceName("DocuValue").addRange(RecIdFieldId).value(Global.queryValue(receipt.RecId));
                                }
                                else
                                {
                                    // For a record of any other table the attachment is found by
                                    // company, the table's root table id and the record's RecId,
                                    // so records of derived tables match attachments stored
                                    // against the root table.
                                    int rootTableId = Dynamics.AX.Application.DocuRef.GetRootTableID(common.TableId);
                                    receiptRef = Dynamics.AX.Application.DocuRef.findTableIdRecId(common.dataAreaId, rootTableId, common.RecId);
                                }
                            }
                            // Runs only when receiptRef tests true; it then loads its DocuValue
                            // and filters the DocuRef data source the same way as case 1.
                            if (TrueFalseHelper.TrueFalse(receiptRef))
                            {
                                long receiptRef_RecId = receiptRef.RecId;
                                receipt = Dynamics.AX.Application.DocuValue.find(receiptRef.ValueRecId);

                                DocuRef_ds.query().dataSourceName("DocuRef").addRange(RecIdFieldId).value(Global.queryValue(receiptRef_RecId));
                            }
                        }
                        else
                        {
                            throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("SYS", "@SYS22996")));
                        }
                    }
                    // Runs in every case that did not throw, so receiptRef.Name is read even when
                    // only a DocuValue was found.
                    DocumentName.text(receiptRef.Name);
                    this.updateButtonVisibilities();
                    // Uses the args object built above; the pre handler may have changed its
                    // contents.
                    if (NotePreview_E2.initPostHandler != null)
                    {
                        xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        NotePreview_E2.initPostHandler(xppPrePostArgs);
                    }
                }
                finally
                {
                    // Reports the end of init even when an exception is thrown.
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                if (entered)
                {
                    ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.init", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Same extension dispatch as init, tracked under the "getCallerDocu" key and returning the
        /// value of the first matching extension or of getCallerDocu_Original.
        /// </summary>
        [DebuggerHidden]
        public Common getCallerDocu()
        {
            if (NotePreview_E2CoCHelper.getCallerDocuList.Count > 0)
            {
                Stack<int> @__currentMap = this.__GetExtensionCallState("getCallerDocu");
                if (@__currentMap != null)
                {
                    @__currentMap.Push(0);
                }
                try
                {
                    return NotePreview_E2CoCHelper.nextGetCallerDocu(this);
                }
                finally
                {
                    if (@__currentMap != null)
                    {
                        @__currentMap.Pop();
                        if (@__currentMap.Count <= 0)
                        {
                            this.__RemoveExtensionCallState("getCallerDocu");
                        }
                    }
                }
            }
            else
            {
                return this.getCallerDocu_Original();
            }
        }

        /// <summary>
        /// Prefers the caller form's own getCallerDocu and otherwise returns this form's
        /// receiptRef; a post handler may replace the result, which is then turned into a non-null
        /// Common.
        /// </summary>
        public Common getCallerDocu_Original()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool entered = false;
            Common result;
            try
            {
                entered = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.getCallerDocu", 1, "Fenvaza");
                if (NotePreview_E2.getCallerDocuPreHandler != null || NotePreview_E2.getCallerDocuPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (NotePreview_E2.getCallerDocuPreHandler != null)
                    {
                        NotePreview_E2.getCallerDocuPreHandler(xppPrePostArgs);
                    }
                }
                XppObjectBase caller = args().caller();
                // The method check keeps the reflection call from failing on callers that do not
                // define getCallerDocu.
                if (TrueFalseHelper.TrueFalse(caller) && Form.formRunHasMethod((xFormRun)caller, "getCallerDocu"))
                {
                    result = commonOrNullCursor(CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(caller, "getCallerDocu", new object[0])));
                }
                else
                {
                    result = receiptRef;
                }
                if (NotePreview_E2.getCallerDocuPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    NotePreview_E2.getCallerDocuPostHandler(xppPrePostArgs);
                    // The return value written by the post handler wins; a non-Common or null
                    // value becomes a null cursor.
                    result = commonOrNullCursor(CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue()));
                }
            }
            finally
            {
                if (entered)
                {
                    ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.getCallerDocu", 1, "Fenvaza");
                }
            }
            return result;
        }

        /// <summary>
        /// Passes the refresh on to the caller only when it defines reFresh; otherwise nothing
        /// happens.
        /// </summary>
        private void reFresh()
        {
            XppObjectBase caller = args().caller();
            if (TrueFalseHelper.TrueFalse(caller) && Form.formRunHasMethod((xFormRun)caller, "reFresh"))
            {
                XppObjectBase.MakeReflectionCallOnObjectType(caller, "reFresh", new object[0]);
            }
        }

        /// <summary>
        /// Reads the session language from xInfo and maps it through SrsReportRunUtil to a specific
        /// culture name.
        /// </summary>
        private string getLanguageId()
        {
            string language = ((xInfo)new xInfo().VerifyKernelClass()).language();
            return SrsReportRunUtil.getSpecificCultureName(language);
        }

        /// <summary>
        /// Returns the original file name recorded on receiptRef, the DocuRef chosen in
        /// init_Original.
        /// </summary>
        private string getPdfFileName()
        {
            string pdfFilename = receiptRef.originalFileName();
            return pdfFilename;
        }

        /// <summary>
        /// Binds the public data source and control fields to the runtime objects by name; the
        /// DocuRef data source is cast to the nested DocuRefDataSource type, so its overrides are
        /// the ones in use.
        /// </summary>
        public override void __InitMember()
        {
            bool entered = false;
            try
            {
                entered = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.__InitMember", 1, "Fenvaza");
                NotePreview_E2.DocuRefDataSource xDataSourceCache_DocuRef = (NotePreview_E2.DocuRefDataSource)base.dataSource("DocuRef");
                DocuRef_ds = xDataSourceCache_DocuRef;
                FormDataSource xDataSourceCache_DocuValue = (FormDataSource)base.dataSource("DocuValue");
                DocuValue_ds = xDataSourceCache_DocuValue;
                int id = this.controlId("DocumentActions");
                FormButtonGroupControl xControlCache_DocumentActions = (FormButtonGroupControl)base.control(id);
                DocumentActions = xControlCache_DocumentActions;
                int id1 = this.controlId("Remove");
                FormButtonControl xControlCache_Remove = (FormButtonControl)base.control(id1);
                Remove = xControlCache_Remove;
                int id2 = this.controlId("TagItControl_E21");
                TagItControl_E2 xControlCache_TagItControl_E21 = (TagItControl_E2)base.control(id2);
                TagItControl_E21 = xControlCache_TagItControl_E21;
                int id3 = this.controlId("DocumentName");
                FormStaticTextControl xControlCache_DocumentName = (FormStaticTextControl)base.control(id3);
                DocumentName = xControlCache_DocumentName;
            }
            finally
            {
                if (entered)
                {
                    ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.__InitMember", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Registers the display methods each data source exposes, keyed by data source name, then
        /// lets the shared resolver add data methods that form extensions use.
        /// </summary>
        public override void __InitDataMethods()
        {
            bool entered = false;
            try
            {
                entered = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.__InitDataMethods", 1, "Fenvaza");
                // Each entry names a display method, its return type looked up by type name, and
                // the data source it belongs to.
                addDisplayMethod("fileExtension", 1, 16, PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
                addDisplayMethod("fileType", 1, 16, PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
                addDisplayMethod("tableLabel", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                addDisplayMethod("firstLine", 1, 16, PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
                addDisplayMethod("isValueAttached", 1, 20, PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
                addDisplayMethod("originalFileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
                addDisplayMethod("refCaption", 1, 16, PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
                addDisplayMethod("refTablename", 1, 16, PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
                addDisplayMethod("url", 1, 16, PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
                // The thumbnail methods pass the DocuRef table id instead of a type id; the last
                // flag differs between the extension-class entry and the data source entry.
                addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                addDisplayMethod("getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", false);
                addDisplayMethod("fileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
                addDisplayMethod("fileNameValue", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
                addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, "DocuValue", true);
                // Created once and then invoked for every instance, so each form run still gets
                // its extension data methods registered.
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("NotePreview_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke(this);
            }
            finally
            {
                if (entered)
                {
                    ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.__InitDataMethods", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Creates the dictionary on first use and adds an empty stack for an unknown key, so it
        /// never returns null.
        /// </summary>
        private Stack<int> __GetExtensionCallState(string _d)
        {
            if (this.extensionCallStates == null)
            {
                this.extensionCallStates = new Dictionary<string, Stack<int>>();
            }
            Stack<int> result;
            if (this.extensionCallStates.TryGetValue(_d, out result))
            {
                return result;
            }
            result = new Stack<int>();
            this.extensionCallStates.Add(_d, result);
            return result;
        }

        /// <summary>
        /// Called only after a stack has been emptied, so the next call of that method starts with
        /// a fresh stack.
        /// </summary>
        private void __RemoveExtensionCallState(string _d)
        {
            this.extensionCallStates.Remove(_d);
        }

        /// <summary>
        /// Lets the debugger show the extensions attached to this object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(NotePreview_E2), this); }
        }

        /// <summary>
        /// Caches the DocuRef data source cursor on first read; if the data source cannot be found
        /// a new empty buffer is returned without caching, so a later read tries the lookup again.
        /// </summary>
        private DocuRef DocuRef
        {
            get
            {
                if (this._DocuRef == null)
                {
                    FormObjectSet ds = this.dataSource("DocuRef");
                    if (ds == null)
                    {
                        // The fallback buffer is not linked to the form, so data copied into it,
                        // as in init_Original, is not shown.
                        return new DocuRef();
                    }
                    this._DocuRef = ds.cursor() as DocuRef;
                }
                return this._DocuRef;
            }
            set
            {
                this._DocuRef = value;
            }
        }

        /// <summary>
        /// Query and query run are cached on first read and are not re-read later unless set
        /// through the setter.
        /// </summary>
        private Query DocuRef_q
        {
            get
            {
                if (this._DocuRef_q == null)
                {
                    FormObjectSet ds = this.dataSource("DocuRef");
                    this._DocuRef_q = ((FormDataSource)ds).query() as Query;
                }
                return this._DocuRef_q;
            }
            set
            {
                this._DocuRef_q = value;
            }
        }

        /// <summary>
        /// Same lazy caching for the DocuRef query run.
        /// </summary>
        private QueryRun DocuRef_qr
        {
            get
            {
                if (this._DocuRef_qr == null)
                {
                    FormObjectSet ds = this.dataSource("DocuRef");
                    this._DocuRef_qr = ((FormDataSource)ds).queryRun() as QueryRun;
                }
                return this._DocuRef_qr;
            }
            set
            {
                this._DocuRef_qr = value;
            }
        }

        /// <summary>
        /// Same lazy lookup as the DocuRef property, for the DocuValue data source.
        /// </summary>
        private DocuValue DocuValue
        {
            get
            {
                if (this._DocuValue == null)
                {
                    FormObjectSet ds = this.dataSource("DocuValue");
                    if (ds == null)
                    {
                        return new DocuValue();
                    }
                    this._DocuValue = ds.cursor() as DocuValue;
                }
                return this._DocuValue;
            }
            set
            {
                this._DocuValue = value;
            }
        }

        private Query DocuValue_q
        {
            get
            {
                if (this._DocuValue_q == null)
                {
                    FormObjectSet ds = this.dataSource("DocuValue");
                    this._DocuValue_q = ((FormDataSource)ds).query() as Query;
                }
                return this._DocuValue_q;
            }
            set
            {
                this._DocuValue_q = value;
            }
        }

        private QueryRun DocuValue_qr
        {
            get
            {
                if (this._DocuValue_qr == null)
                {
                    FormObjectSet ds = this.dataSource("DocuValue");
                    this._DocuValue_qr = ((FormDataSource)ds).queryRun() as QueryRun;
                }
                return this._DocuValue_qr;
            }
            set
            {
                this._DocuValue_qr = value;
            }
        }

        /// <summary>
        /// Order matters: args are stored and named before base.@new starts the form run, and
        /// form() is read only after that call.
        /// </summary>
        private void __SetupArgs(xArgs _xArgs)
        {
            this.xArgs = _xArgs;
            // Only arguments that carry no object get the form name set.
            if (this.xArgs.@object() == null) { this.xArgs.name("NotePreview_E2"); }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation("Forms.NotePreview_E2");
        }

        /// <summary>
        /// Overrides of the DocuRef data source; each public method first offers the call to
        /// form-nested extensions and runs its _Original body only when none is registered.
        /// </summary>
        private class DocuRefDataSource : FormDataSource
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private NotePreview_E2 form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private NotePreview_E2 element;

            /// <summary>
            /// Keeps the owning form in both form and element, the two names nested code uses to
            /// reach it.
            /// </summary>
            public DocuRefDataSource(nint _ptr, object _caller) : base(_ptr)
            {
                this.form = (NotePreview_E2)_caller;
                this.element = form;
            }

            public DocuRefDataSource()
            {
            }

            public DocuRefDataSource(nint _ptr) : base(_ptr)
            {
            }

            /// <summary>
            /// When an extension for getThumbnail_E2 exists, the data source and record are passed
            /// as an argument array to the next handler in the chain and the result is converted
            /// back to a container.
            /// </summary>
            [DebuggerHidden]
            public object[] getThumbnail_E2([In] DocuRef _docuRef)
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2", "DocuRef", "NotePreview_E2"))
                {
                    // Sets up chain state for this data source before the next call, so the
                    // extensions run in order for this call.
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "getThumbnail_E2", "DocuRef", "NotePreview_E2");

                    object[] arguments = new object[2];

                    arguments[0] = this;
                    arguments[1] = _docuRef;

                    return CastHelper.ObjectToContainer(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2", arguments));
                }
                return getThumbnail_E2_Original(_docuRef);
            }

            /// <summary>
            /// A null record throws NullReferenceException at once instead of being passed on.
            /// </summary>
            public object[] getThumbnail_E2_Original([In] DocuRef _docuRef)
            {
                bool entered = false;
                object[] result;
                try
                {
                    entered = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.getThumbnail_E2", 1, "Fenvaza");

                    if (_docuRef == null)
                    {
                        throw new NullReferenceException();
                    }
                    // The record is passed both as the extended table and as the argument of the
                    // extension method.
                    result = DocuRef_E2_Extension.getThumbnail_E2(_docuRef, _docuRef);
                }
                finally
                {
                    if (entered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.getThumbnail_E2", 1, "Fenvaza");
                    }
                }
                return result;
            }

            /// <summary>
            /// Same extension check as getThumbnail_E2; with no extension the standard linkActive
            /// runs inside a publisher scope.
            /// </summary>
            [DebuggerHidden]
            public override void linkActive()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("linkActive", "DocuRef", "NotePreview_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "linkActive", "DocuRef", "NotePreview_E2");

                    object[] arguments = new object[1];

                    arguments[0] = this;

                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("linkActive", arguments);
                    return;
                }
                linkActive_Original();
            }

            /// <summary>
            /// Adds nothing to base.linkActive except the publisher scope around it.
            /// </summary>
            public void linkActive_Original()
            {
                bool entered = false;
                try
                {
                    entered = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.linkActive", 1, "Fenvaza");

                    base.linkActive();
                }
                finally
                {
                    if (entered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.linkActive", 1, "Fenvaza");
                    }
                }
            }

            /// <summary>
            /// Query execution takes the same route; the RecId ranges added in init_Original apply
            /// whenever the base executeQuery runs.
            /// </summary>
            [DebuggerHidden]
            public override void executeQuery()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "DocuRef", "NotePreview_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "DocuRef", "NotePreview_E2");

                    object[] arguments = new object[1];

                    arguments[0] = this;

                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", arguments);
                    return;
                }
                executeQuery_Original();
            }

            /// <summary>
            /// Adds nothing to base.executeQuery except the publisher scope around it.
            /// </summary>
            public void executeQuery_Original()
            {
                bool entered = false;
                try
                {
                    entered = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.executeQuery", 1, "Fenvaza");

                    base.executeQuery();
                }
                finally
                {
                    if (entered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.executeQuery", 1, "Fenvaza");
                    }
                }
            }
        }

        /// <summary>
        /// Button handler for opening the document; it goes through the element's getDocuRef.
        /// </summary>
        private class Open : FormButtonControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private NotePreview_E2 form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private NotePreview_E2 element;

            public Open()
            {
            }

            public Open(nint _ptr, object _caller) : base(_ptr)
            {
                this.form = (NotePreview_E2)_caller;
                this.element = form;
            }

            public Open(nint _ptr) : base(_ptr)
            {
            }

            public override void clicked()
            {
                bool entered = false;
                try
                {
                    entered = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.clicked", 1, "Fenvaza");

                    // useDefaultSelect is false, so _select stays true and the caller may open the
                    // document view; useDefaultDocuRef is true, so the null argument is replaced
                    // by the form's current DocuRef cursor.
                    element.getDocuRef(true, null, false, true);
                }
                finally
                {
                    if (entered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }

        /// <summary>
        /// Holds the registered extensions of each method in static lists shared by all instances;
        /// entry i of a delegate list goes with entry i of the matching type list, which limits it
        /// to instances of that type or its subclasses.
        /// </summary>
        public class NotePreview_E2CoCHelper
        {
            /// <summary>
            /// Initial capacity 4 only; the lists grow as more extensions register.
            /// </summary>
            public static List<NotePreview_E2.InitExtension> initList = new List<NotePreview_E2.InitExtension>(4);
            public static List<Type> initTypeList = new List<Type>(4);
            public static List<NotePreview_E2.GetCallerDocuExtension> getCallerDocuList = new List<NotePreview_E2.GetCallerDocuExtension>(4);
            public static List<Type> getCallerDocuTypeList = new List<Type>(4);
            public static List<NotePreview_E2.GetDocuRefExtension> getDocuRefList = new List<NotePreview_E2.GetDocuRefExtension>(4);
            public static List<Type> getDocuRefTypeList = new List<Type>(4);

            /// <summary>
            /// Runs the next extension whose type matches the instance, storing the position after
            /// it on top of the stack before calling, so when that extension calls nextInit again
            /// the walk continues from there. With no match left, init_Original runs.
            /// </summary>
            [DebuggerHidden]
            public static void nextInit(NotePreview_E2 instance)
            {
                Stack<int> currentMap = instance.__GetExtensionCallState("init");
                // With no position pushed, for example when called outside init, it goes straight
                // to the original body.
                if (currentMap != null && initList != null && currentMap.Count != 0)
                {
                    // Example with two extensions, the first for another form type: position 0
                    // fails the type test, position 1 matches, top becomes 2 and extension 1 runs;
                    // its next call sees 2, which is not below the count of 2, so init_Original
                    // runs.
                    int mapInstanceLevel = currentMap.Peek();
                    if (mapInstanceLevel < initList.Count)
                    {
                        // Skips entries registered for types this instance neither is nor derives
                        // from.
                        while (mapInstanceLevel < initTypeList.Count
                            && !(instance.GetType().Equals(initTypeList[mapInstanceLevel]) || instance.GetType().IsSubclassOf(initTypeList[mapInstanceLevel])))
                        {
                            mapInstanceLevel++;
                        }
                        if (mapInstanceLevel < initList.Count)
                        {
                            // The stored position is replaced rather than pushed, so the stack
                            // depth stays one per active call.
                            NotePreview_E2.InitExtension extensionMethod = initList[mapInstanceLevel];
                            currentMap.Pop();
                            currentMap.Push(mapInstanceLevel + 1);
                            extensionMethod(instance);
                            return;
                        }
                        // When every remaining entry was skipped, the position reached is stored
                        // before falling through to the original.
                        currentMap.Pop();
                        currentMap.Push(mapInstanceLevel);
                    }
                }
                // Reached when the chain is used up, so the original body runs once at the end of
                // the chain.
                instance.init_Original();
            }

            [DebuggerHidden]
            public static Common nextGetCallerDocu(NotePreview_E2 instance)
            {
                Stack<int> currentMap = instance.__GetExtensionCallState("getCallerDocu");
                if (currentMap != null && getCallerDocuList != null && currentMap.Count != 0)
                {
                    int mapInstanceLevel = currentMap.Peek();
                    if (mapInstanceLevel < getCallerDocuList.Count)
                    {
                        while (mapInstanceLevel < getCallerDocuTypeList.Count
                            && !(instance.GetType().Equals(getCallerDocuTypeList[mapInstanceLevel]) || instance.GetType().IsSubclassOf(getCallerDocuTypeList[mapInstanceLevel])))
                        {
                            mapInstanceLevel++;
                        }
                        if (mapInstanceLevel < getCallerDocuList.Count)
                        {
                            NotePreview_E2.GetCallerDocuExtension extensionMethod = getCallerDocuList[mapInstanceLevel];
                            currentMap.Pop();
                            currentMap.Push(mapInstanceLevel + 1);
                            return extensionMethod(instance);
                        }
                        currentMap.Pop();
                        currentMap.Push(mapInstanceLevel);
                    }
                }
                return instance.getCallerDocu_Original();
            }

            /// <summary>
            /// Same walk as nextInit, tracked under "getDocuRef"; the extension receives only
            /// _select and _docuRef, while the two default flags go only to getDocuRef_Original.
            /// </summary>
            [DebuggerHidden]
            public static Common nextGetDocuRef(NotePreview_E2 instance, bool _select, Common _docuRef, bool useDefaultSelect, bool useDefaultDocuRef)
            {
                Stack<int> currentMap = instance.__GetExtensionCallState("getDocuRef");
                if (currentMap != null && getDocuRefList != null && currentMap.Count != 0)
                {
                    int mapInstanceLevel = currentMap.Peek();
                    if (mapInstanceLevel < getDocuRefList.Count)
                    {
                        while (mapInstanceLevel < getDocuRefTypeList.Count
                            && !(instance.GetType().Equals(getDocuRefTypeList[mapInstanceLevel]) || instance.GetType().IsSubclassOf(getDocuRefTypeList[mapInstanceLevel])))
                        {
                            mapInstanceLevel++;
                        }
                        if (mapInstanceLevel < getDocuRefList.Count)
                        {
                            NotePreview_E2.GetDocuRefExtension extensionMethod = getDocuRefList[mapInstanceLevel];
                            currentMap.Pop();
                            currentMap.Push(mapInstanceLevel + 1);
                            // The extension's return value becomes the result of getDocuRef.
                            return extensionMethod(instance, _select, _docuRef);
                        }
                        currentMap.Pop();
                        currentMap.Push(mapInstanceLevel);
                    }
                }
                // The default flags only matter here; getDocuRef_Original receives them but does
                // not use them.
                return instance.getDocuRef_Original(_select, _docuRef, useDefaultSelect, useDefaultDocuRef);
            }
        }

        /// <summary>
        /// Signatures extensions must have to join the init, getCallerDocu and getDocuRef chains.
        /// </summary>
        public delegate void InitExtension(NotePreview_E2 p0);
        public delegate Common GetCallerDocuExtension(NotePreview_E2 p0);
        /// <summary>
        /// Lacks the two default flags of getDocuRef, which are resolved before the chain starts.
        /// </summary>
        public delegate Common GetDocuRefExtension(NotePreview_E2 p0, bool p1, Common p2);

        /// <summary>
        /// The flags replace the arguments before any extension sees them. Example:
        /// getDocuRef(true, someRecord) keeps both flags true, so _select becomes false and
        /// _docuRef becomes the form's DocuRef cursor, ignoring both values passed.
        /// </summary>
        [DebuggerHidden]
        public Common getDocuRef([In] bool _select, [In] Common _docuRef, [In] bool useDefaultSelect = true, [In] bool useDefaultDocuRef = true)
        {
            if (useDefaultSelect)
            {
                _select = false;
            }
            if (useDefaultDocuRef)
            {
                _docuRef = this.DocuRef;
            }
            // Same push, dispatch and pop pattern as init, using the "getDocuRef" key.
            if (NotePreview_E2CoCHelper.getDocuRefList.Count > 0)
            {
                Stack<int> @__currentMap = this.__GetExtensionCallState("getDocuRef");
                if (@__currentMap != null)
                {
                    @__currentMap.Push(0);
                }
                try
                {
                    return NotePreview_E2CoCHelper.nextGetDocuRef(this, _select, _docuRef, useDefaultSelect, useDefaultDocuRef);
                }
                finally
                {
                    if (@__currentMap != null)
                    {
                        @__currentMap.Pop();
                        if (@__currentMap.Count <= 0)
                        {
                            this.__RemoveExtensionCallState("getDocuRef");
                        }
                    }
                }
            }
            else
            {
                return this.getDocuRef_Original(_select, _docuRef, useDefaultSelect, useDefaultDocuRef);
            }
        }

        /// <summary>
        /// A pre handler can rewrite _select and _docuRef before use; the result is the caller's
        /// DocuRef when the caller defines getDocuRef, otherwise this form's cursor, and a post
        /// handler may replace it.
        /// </summary>
        public Common getDocuRef_Original([In] bool _select, [In] Common _docuRef, [In] bool useDefaultSelect = true, [In] bool useDefaultDocuRef = true)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool entered = false;
            Common result;
            try
            {
                entered = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.getDocuRef", 1, "Fenvaza");
                // The arguments are added to the args object only when a pre handler is set;
                // otherwise the post handler below writes them with setArg.
                if (NotePreview_E2.getDocuRefPreHandler != null || NotePreview_E2.getDocuRefPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (NotePreview_E2.getDocuRefPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_select", _select);
                        xppPrePostArgs.addArg("_docuRef", _docuRef);
                        NotePreview_E2.getDocuRefPreHandler(xppPrePostArgs);
                        // Values written back by the pre handler replace the arguments; a missing
                        // record becomes a null cursor.
                        _select = CastHelper.ToBoolean(xppPrePostArgs.getArg("_select"));
                        _docuRef = commonOrNullCursor(CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_docuRef")));
                    }
                }
                XppObjectBase obj = args().caller();
                // When selecting, the caller opens its document view for the record if it defines
                // openDocuView; that step is skipped silently otherwise.
                if (_select)
                {
                    if (TrueFalseHelper.TrueFalse(obj) && Form.formRunHasMethod((xFormRun)obj, "openDocuView"))
                    {
                        XppObjectBase.MakeReflectionCallOnObjectType(obj, "openDocuView", new object[] { _docuRef });
                    }
                }
                // Positions the caller's own DocuRef data source on this form's current record, so
                // both forms show the same attachment.
                if (TrueFalseHelper.TrueFalse(obj) && Form.formRunHasMethod((xFormRun)obj, "getDocuRef"))
                {
                    Common ret = commonOrNullCursor(CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(obj, "getDocuRef", new object[0])));
                    // The caller's record is expected to belong to a form data source, since its
                    // dataSource() is used to reposition.
                    FormDataSource fds = (FormDataSource)ret.dataSource();
                    fds.positionToRecord(this.DocuRef);
                    // The caller's record selection is updated only when selecting and only if it
                    // defines selectDocuRefRecord.
                    if (_select && Form.formRunHasMethod((xFormRun)obj, "selectDocuRefRecord"))
                    {
                        XppObjectBase.MakeReflectionCallOnObjectType(obj, "selectDocuRefRecord", new object[] { this.DocuRef });
                    }
                    result = ret;
                }
                else
                {
                    // Without a caller that defines getDocuRef, this form's own DocuRef cursor is
                    // returned.
                    result = this.DocuRef;
                }
                // The post handler sees the final arguments and result, and the value it sets is
                // what the method returns.
                if (NotePreview_E2.getDocuRefPostHandler != null)
                {
                    xppPrePostArgs.setArg("_select", _select);
                    xppPrePostArgs.setArg("_docuRef", _docuRef);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    NotePreview_E2.getDocuRefPostHandler(xppPrePostArgs);
                    result = commonOrNullCursor(CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue()));
                }
            }
            finally
            {
                if (entered)
                {
                    ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.getDocuRef", 1, "Fenvaza");
                }
            }
            return result;
        }

        /// <summary>
        /// Treats the caller as a FormRun. A caller with window type 5 keeps every button;
        /// otherwise a caller with style 14 hides Remove. DocumentActions is hidden whenever
        /// initDisplayOptions returns true, whatever the caller.
        /// </summary>
        private void updateButtonVisibilities()
        {
            FormRun caller = (FormRun)args().caller();
            if (TrueFalseHelper.TrueFalse(caller) && caller.design().windowType() == 5)
            {
            }
            else if (TrueFalseHelper.TrueFalse(caller) && caller.design().style() == 14)
            {
                Remove.visible(false);
            }
            // Checked independently of the caller branches above.
            if (this.initDisplayOptions())
            {
                DocumentActions.visible(false);
            }
        }

        /// <summary>
        /// Calls the caller's refresh method by reflection with no arguments.
        /// </summary>
        private void refreshCaller()
        {
            XppObjectBase obj = args().caller();
            XppObjectBase.MakeReflectionCallOnObjectType(obj, "refresh", new object[0]);
        }

        /// <summary>
        /// Adds the TagItControl_E2 control to the DocumentActions button group at run time, bound
        /// to the DocuRef data source, and returns the form whose design was changed.
        /// </summary>
        internal static Form __InitializeExtDesign([In] FormRun formRun)
        {
            bool entered = false;
            Form result;
            try
            {
                entered = ManagedSessionState.EnterPublisherScope("form:NotePreview_E2.__InitializeExtDesign", 1, "Fenvaza");
                Form thisForm = formRun.form();
                FormBuildDesign design = null;
                FormBuildDataSource dsFormBuildDataSource_DocuRef = null;
                FormBuildDataSource dsFormBuildDataSource_DocuValue = null;
                FormBuildButtonGroupControl groupFormBuildButtonGroupControl_DocumentActions = null;
                TagItControlBuild_E2 control10FormBuildControl_DocumentActions_TagItControl_E21 = null;
                FormBindingDataField field1FormBindingDataField_Tags = null;

                design = thisForm.design();
                dsFormBuildDataSource_DocuRef = thisForm.dataSource("DocuRef");
                dsFormBuildDataSource_DocuValue = thisForm.dataSource("DocuValue");
                groupFormBuildButtonGroupControl_DocumentActions = (FormBuildButtonGroupControl)design.control("DocumentActions");

                // The control type is given by name; the returned build object is cast to
                // TagItControlBuild_E2 to set its properties.
                control10FormBuildControl_DocumentActions_TagItControl_E21 = (TagItControlBuild_E2)design.addControlEx("TagItControl_E2", "TagItControl_E21", groupFormBuildButtonGroupControl_DocumentActions);
                control10FormBuildControl_DocumentActions_TagItControl_E21.autoDeclaration(true);
                control10FormBuildControl_DocumentActions_TagItControl_E21.name("TagItControl_E21");
                control10FormBuildControl_DocumentActions_TagItControl_E21.dataSource("DocuRef");
                control10FormBuildControl_DocumentActions_TagItControl_E21.parmDataSource("DocuRef");
                // The tags come from the RecordIdentifiers_E2 field of the same DocuRef data
                // source.
                field1FormBindingDataField_Tags = new FormBindingDataField();
                field1FormBindingDataField_Tags.parmDataSource("DocuRef");
                field1FormBindingDataField_Tags.parmDataField("RecordIdentifiers_E2");
                control10FormBuildControl_DocumentActions_TagItControl_E21.parmTags(field1FormBindingDataField_Tags);

                result = thisForm;
            }
            finally
            {
                if (entered)
                {
                    ManagedSessionState.LeavePublisherScope("form:NotePreview_E2.__InitializeExtDesign", 1, "Fenvaza");
                }
            }
            return result;
        }
    }
}

using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms {
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Form)]
    public partial class DragDropFormPart_E2 : FormRun {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int formRunClassId;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate showAlleditPre;
        
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate showAlleditPost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initDisplayOptionsPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initDisplayOptionsPost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate setupCallerEventsPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate setupCallerEventsPost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getCallerDocuPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getCallerDocuPost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updateCallerDocuPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updateCallerDocuPost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate docuSecurityUpdatePre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate docuSecurityUpdatePost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDocuRefPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDocuRefPost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDocuRecordPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDocuRecordPost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerContextChangePre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerContextChangePost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerTaskChangePre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerTaskChangePost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerActivatedPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerActivatedPost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerRecordChangePre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerRecordChangePost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate docCursorPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate docCursorPost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate openDocViewerPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate openDocViewerPost;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate runPre;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate runPost;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocPriorityStacks;

        public FormRun callerFormRun;

        public FormDataSource formDS;

        public Microsoft.Dynamics.Ax.Xpp.Common callerDocCursor;

        public bool isRefreshing;

        public bool showAllValue;

        public Dynamics.AX.Application.DragDropParameters_E2 parameters;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Microsoft.Dynamics.Ax.Xpp.Common _Common;

        public FormDataSource Common_ds;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _Common_q;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _Common_qr;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DocuRef _DocuRef;

        public FormDataSource DocuRef_ds;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DocuRef_q;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DocuRef_qr;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DocuValue _DocuValue;

        public FormDataSource DocuValue_ds;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DocuValue_q;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DocuValue_qr;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TagRef_E2 _TagRef_E2;

        public FormDataSource TagRef_E2_ds;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _TagRef_E2_q;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _TagRef_E2_qr;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.TagDefinition_E2 _TagDefinition_E2;

        public FormDataSource TagDefinition_E2_ds;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _TagDefinition_E2_q;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _TagDefinition_E2_qr;
        
        public DragDropControl_E2 DragDropControl_E21;
        
        public FormComboBoxControl docCursorSelection;
        
        public FormGridControl Documents;
        
        public FormGroupControl DocuRecord;
        
        public FormStringControl DocuValue_FileName;
        
        public FormButtonControl viewAttachments;
        
        public FormButtonControl aboutEttach;
        
        public Form form;
        
        public Dynamics.AX.Application.Forms.DragDropFormPart_E2 element;
        
        private xArgs xArgs;
        
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        
        public DragDropFormPart_E2() {
            this.__InitFields();
            Args e = new Args();
            e.name("DragDropFormPart_E2");
            this.__SetupArgs(e);
        }
        
        private void __InitFields() {
            this.callerDocCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
            this.parameters = new Dynamics.AX.Application.DragDropParameters_E2();
        }
        
        public override int handle() {
            return Dynamics.AX.Application.Forms.DragDropFormPart_E2.formRunClassId;
        }
        
        public override int kernelhandle() {
            return Dynamics.AX.Application.Forms.DragDropFormPart_E2.formRunClassId;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DragDropFormPart_E2() {
            try {
                Dynamics.AX.Application.Forms.DragDropFormPart_E2.formRunClassId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.DragDropFormPart_E2");
            }
            catch (System.Exception exception) {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual Microsoft.Dynamics.Ax.Xpp.NoYes showAlledit(
                        [System.Runtime.InteropServices.InAttribute()] bool _set, 
                        [System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.NoYes _value) {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.showAlleditList.Count <= 0)) {
                return this.showAlleditCore(_set, _value);
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("showAlledit");
                priorityStack.Push(0);
                return Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextShowAlledit(this, _set, _value);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("showAlledit");
                }
            }
        }
        
        public Microsoft.Dynamics.Ax.Xpp.NoYes showAlleditCore(
                        [System.Runtime.InteropServices.InAttribute()] bool _set, 
                        [System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.NoYes _value) {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::showAlledit", 27);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.showAlledit", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            Microsoft.Dynamics.Ax.Xpp.NoYes returnValue;
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.showAlleditPre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.showAlleditPost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.showAlleditPre != null)) {
                        p.addArg("_set", _set);
                        p.addArg("_value", _value);
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.showAlleditPre(p);
                        _set = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(p.getArg("_set"));
                        _value = ((Microsoft.Dynamics.Ax.Xpp.NoYes)(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(p.getArg("_value"))));
                    }
                }
                if (_set) {
                    this.showAllValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(((int)(_value)));
                    this.updateCallerDocu();
                    this.DocuRef_ds.executeQuery();
                }
                returnValue = (this.showAllValue ? Microsoft.Dynamics.Ax.Xpp.NoYes.Yes : Microsoft.Dynamics.Ax.Xpp.NoYes.No);
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.showAlleditPost != null)) {
                    p.setArg("_set", _set);
                    p.setArg("_value", _value);
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    p.setReturnValue(returnValue);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.showAlleditPost(p);
                    returnValue = ((Microsoft.Dynamics.Ax.Xpp.NoYes)(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(p.getReturnValue())));
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::showAlledit", 27);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.showAlledit", 1, "Fenvaza");
                }
            }
            return returnValue;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual bool initDisplayOptions() {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initDisplayOptionsList.Count <= 0)) {
                return this.initDisplayOptionsCore();
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("initDisplayOptions");
                priorityStack.Push(0);
                return Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextInitDisplayOptions(this);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("initDisplayOptions");
                }
            }
        }
        
        public bool initDisplayOptionsCore() {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::initDisplayOptions", 44);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.initDisplayOptions", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool returnValue;
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.initDisplayOptionsPre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.initDisplayOptionsPost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.initDisplayOptionsPre != null)) {
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.initDisplayOptionsPre(p);
                    }
                }
                Dynamics.AX.Application.DragDropLicenseType_E2 licenseType = Dynamics.AX.Application.DragDropParameters_E2.find().getFunc();
                returnValue = ((licenseType != Dynamics.AX.Application.DragDropLicenseType_E2.Professional) 
                            && (licenseType != Dynamics.AX.Application.DragDropLicenseType_E2.Basic) 
                            && (licenseType != Dynamics.AX.Application.DragDropLicenseType_E2.Standard) 
                            && (licenseType != Dynamics.AX.Application.DragDropLicenseType_E2.Enterprise));
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.initDisplayOptionsPost != null)) {
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    p.setReturnValue(returnValue);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.initDisplayOptionsPost(p);
                    returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(p.getReturnValue());
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::initDisplayOptions", 44);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.initDisplayOptions", 1, "Fenvaza");
                }
            }
            return returnValue;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public override void init() {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initList.Count <= 0)) {
                this.initCore();
                return;
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("init");
                priorityStack.Push(0);
                Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextInit(this);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("init");
                }
            }
        }
        
        public void initCore() {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::init", 101);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.init", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
            try {
                using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent()) {
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.__InitializeExtDesign(this);
                }
                Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.initPre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.initPost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.initPre != null)) {
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.initPre(p);
                    }
                }
                base.init();
                this.showAllValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(0);
                this.DocuRef_ds.queryBuildDataSource().addSortField(61444, Microsoft.Dynamics.Ax.Xpp.SortOrder.Descending);
                if (this.initDisplayOptions()) {
                    this.DocuRef_ds.maxRecordsToLoad(3);
                    this.viewAttachments.visible(false);
                }
                this.parameters = Dynamics.AX.Application.DragDropParameters_E2.find();
                this.aboutEttach.visible(!DragDropHelper_E2.checkHideHelp());
                this.Documents.allowEdit(false);
                if ((this.args().@record() == null)) {
                    Microsoft.Dynamics.Ax.Xpp.Common l = new Microsoft.Dynamics.Ax.Xpp.Common();
                    l.SetNullCursor();
                    this.Common = l;
                }
                else {
                    this.Common = this.args().@record();
                }
                Microsoft.Dynamics.Ax.Xpp.Common xGetDocu = this.getCallerDocu();
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(xGetDocu)) {
                    this.Common = xGetDocu;
                    FormDataSource callerDataSource = ((FormDataSource)(this.Common.dataSource()));
                    callerDataSource.OnSelectionChanged += new Microsoft.Dynamics.Ax.Xpp.FormDataSourceEventHandler(this.onCallerRecordChange);
                }
                this.formDS = ((FormDataSource)(this.Common.dataSource()));
                this.updateCallerDocu();
                this.setupCallerEvents();
                TagGenerator_E2.initializeCursorDocTags(this.Common);
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.initPost != null)) {
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.initPost(p);
                }
            }
            finally {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::init", 101);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.init", 1, "Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual void setupCallerEvents() {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.setupCallerEventsList.Count <= 0)) {
                this.setupCallerEventsCore();
                return;
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("setupCallerEvents");
                priorityStack.Push(0);
                Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextSetupCallerEvents(this);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("setupCallerEvents");
                }
            }
        }
        
        public void setupCallerEventsCore() {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::setupCallerEvents", 137);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.setupCallerEvents", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.setupCallerEventsPre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.setupCallerEventsPost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.setupCallerEventsPre != null)) {
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.setupCallerEventsPre(p);
                    }
                }
                this.callerFormRun = ((FormRun)(this.args().caller()));
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.callerFormRun)) {
                    FormRun xCallerFormRun = this.callerFormRun;
                    if ((xCallerFormRun == null)) {
                        throw new System.NullReferenceException();
                    }
                    FormRun_E2_Extension.parmDDFormRun(xCallerFormRun, this);
                }
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.setupCallerEventsPost != null)) {
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.setupCallerEventsPost(p);
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::setupCallerEvents", 137);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.setupCallerEvents", 1, "Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual Microsoft.Dynamics.Ax.Xpp.Common getCallerDocu() {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getCallerDocuList.Count <= 0)) {
                return this.getCallerDocuCore();
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("getCallerDocu");
                priorityStack.Push(0);
                return Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextGetCallerDocu(this);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("getCallerDocu");
                }
            }
        }
        
        public Microsoft.Dynamics.Ax.Xpp.Common getCallerDocuCore() {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::getCallerDocu", 154);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.getCallerDocu", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            Microsoft.Dynamics.Ax.Xpp.Common returnValue;
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.getCallerDocuPre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.getCallerDocuPost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.getCallerDocuPre != null)) {
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.getCallerDocuPre(p);
                    }
                }
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase xCaller = this.args().caller();
                if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(xCaller) 
                            && (Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.classidget(xCaller, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("Object")) == FormRun.__k_FormRunId))) {
                    FormRun xCallerReference = xCaller as FormRun;
                    if ((xCallerReference == null)) {
                        throw new System.NullReferenceException();
                    }
                    returnValue = FormRun_E2_Extension.DocCursor_E2(xCallerReference);
                }
                else {
                    returnValue = this.Common;
                }
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.getCallerDocuPost != null)) {
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    p.setReturnValue(returnValue);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.getCallerDocuPost(p);
                    Microsoft.Dynamics.Ax.Xpp.Common conReturn = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(p.getReturnValue());
                    if ((conReturn != null)) {
                        returnValue = ((Microsoft.Dynamics.Ax.Xpp.Common)(conReturn));
                    }
                    else {
                        Microsoft.Dynamics.Ax.Xpp.Common l = new Microsoft.Dynamics.Ax.Xpp.Common();
                        l.SetNullCursor();
                        returnValue = l;
                    }
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::getCallerDocu", 154);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.getCallerDocu", 1, "Fenvaza");
                }
            }
            return returnValue;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual void updateCallerDocu() {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.updateCallerDocuList.Count <= 0)) {
                this.updateCallerDocuCore();
                return;
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("updateCallerDocu");
                priorityStack.Push(0);
                Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextUpdateCallerDocu(this);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("updateCallerDocu");
                }
            }
        }
        
        public void updateCallerDocuCore() {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::updateCallerDocu", 208);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.updateCallerDocu", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.updateCallerDocuPre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.updateCallerDocuPost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.updateCallerDocuPre != null)) {
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.updateCallerDocuPre(p);
                    }
                }
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.callerFormRun)) {
                    string xCallerFormRunName = this.callerFormRun.name();
                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(xCallerFormRunName, "CustCollections")) {
                        FormControl xCallerFormRunSelectedControl = this.callerFormRun.selectedControl();
                        FormDataSource dataSourceObject = null;
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(xCallerFormRunSelectedControl)) {
                            dataSourceObject = xCallerFormRunSelectedControl.dataSourceObject();
                        }
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(dataSourceObject)) {
                            this.callerDocCursor = dataSourceObject.cursor();
                        }
                        if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.callerDocCursor)) {
                            FormRun xCallerFormRun = this.callerFormRun;
                            if ((xCallerFormRun == null)) {
                                throw new System.NullReferenceException();
                            }
                            this.callerDocCursor = FormRun_E2_Extension.DocCursor_E2(xCallerFormRun);
                        }
                    }
                    else {
                        FormRun xCallerFormRun_2 = this.callerFormRun;
                        if ((xCallerFormRun_2 == null)) {
                            throw new System.NullReferenceException();
                        }
                        this.callerDocCursor = FormRun_E2_Extension.DocCursor_E2(xCallerFormRun_2);
                    }
                }
                else {
                    this.callerDocCursor = this.Common;
                }
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.callerDocCursor)) {
                    if (((global::Dynamics.AX.Application.DocuParameters.find().ActiveTable != Microsoft.Dynamics.Ax.Xpp.NoYes.No) 
                                && !Docu.Instance().isTableEnabled(this.callerDocCursor.TableId))) {
                        this.DragDropControl_E21.enabled(false);
                        this.DragDropControl_E21.parmDocCursorEnabled(0);
                    }
                    else {
                        this.DragDropControl_E21.enabled(true);
                        this.DragDropControl_E21.parmDocCursorEnabled(1);
                    }
                    this.DocuSecurityUpdate(this.callerDocCursor);
                    this.DragDropControl_E21.parmColumnDropEnabled(((int)(this.parameters.DragDropColumn)));
                }
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.updateCallerDocuPost != null)) {
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.updateCallerDocuPost(p);
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::updateCallerDocu", 208);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.updateCallerDocu", 1, "Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual void DocuSecurityUpdate([System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Common _cursor) {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.DocuSecurityUpdateList.Count <= 0)) {
                this.DocuSecurityUpdateCore(_cursor);
                return;
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("DocuSecurityUpdate");
                priorityStack.Push(0);
                Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextDocuSecurityUpdate(this, _cursor);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("DocuSecurityUpdate");
                }
            }
        }
        
        public void DocuSecurityUpdateCore([System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Common _cursor) {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::DocuSecurityUpdate", 274);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.DocuSecurityUpdate", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.docuSecurityUpdatePre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.docuSecurityUpdatePost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.docuSecurityUpdatePre != null)) {
                        p.addArg("_cursor", _cursor);
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.docuSecurityUpdatePre(p);
                        Microsoft.Dynamics.Ax.Xpp.Common conReturn = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(p.getArg("_cursor"));
                        if ((conReturn != null)) {
                            _cursor = ((Microsoft.Dynamics.Ax.Xpp.Common)(conReturn));
                        }
                        else {
                            Microsoft.Dynamics.Ax.Xpp.Common l = new Microsoft.Dynamics.Ax.Xpp.Common();
                            l.SetNullCursor();
                            _cursor = l;
                        }
                    }
                }
                if (DragDropHelper_E2.checkDocuRefSecurity()) {
                    bool displayOption = true;
                    SysDictTable tab = ((SysDictTable)(new SysDictTable(_cursor.TableId)).VerifyKernelClass());
                    FormDataSource tabDs = ((FormDataSource)(_cursor.dataSource()));
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tabDs)) {
                        if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.callerFormRun)) {
                            this.callerFormRun = ((FormRun)(this.args().caller()));
                        }
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.callerFormRun)) {
                            if (Global.tableHasInstanceMethod(tab, "docuAllowView")) {
                                Microsoft.Dynamics.Ax.Xpp.Common xCursor = _cursor;
                                object[] xGetInstanceMethodParameters = new object [0];
                                object[] reflectionCallTempVariableResult11 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(xCursor.MakeReflectionCall("docuAllowView", xGetInstanceMethodParameters));
                                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(reflectionCallTempVariableResult11)) {
                                    displayOption = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(reflectionCallTempVariableResult11, 1));
                                }
                            }
                            bool allowEdit = this.dataSourceAllowsEdit(_cursor, this.callerFormRun);
                            if (!(displayOption 
                                        && (allowEdit 
                                        || Docu.Instance().isTableEnabledAllowEditAlways(tabDs.table())))) {
                                this.DragDropControl_E21.enabled(false);
                                this.DragDropControl_E21.parmDocCursorEnabled(0);
                            }
                        }
                    }
                }
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.docuSecurityUpdatePost != null)) {
                    p.setArg("_cursor", _cursor);
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.docuSecurityUpdatePost(p);
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::DocuSecurityUpdate", 274);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.DocuSecurityUpdate", 1, "Fenvaza");
                }
            }
        }
        
        private bool dataSourceAllowsEdit([System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Common _record, [System.Runtime.InteropServices.InAttribute()] FormRun _formRun) {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::dataSourceAllowsEdit", 309);
            try {
                bool allowEdit = false;
                SysDictTable tab = ((SysDictTable)(new SysDictTable(_record.TableId)).VerifyKernelClass());
                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tab)) {
                    return false;
                }
                FormDataSource ds = ((FormDataSource)(_record.dataSource()));
                if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(ds) == false)) {
                    return false;
                }
                if (Global.tableHasMethod(tab, "docuAllowEdit_W")) {
                    Microsoft.Dynamics.Ax.Xpp.Common xRecord = _record;
                    object[] xGetInstanceMethodParameters = new object [0];
                    allowEdit = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xRecord.MakeReflectionCall("docuAllowEdit_W", xGetInstanceMethodParameters));
                }
                else {
                    allowEdit = ds.allowEdit();
                }
                if ((allowEdit == false)) {
                    allowEdit = this.isContentForm(_formRun);
                }
                EventHandlerResult result = new EventHandlerResult();
                result.booleanResult(allowEdit);
                return result.booleanResult();
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::dataSourceAllowsEdit", 309);
            }
        }
        
        private bool isContentForm([System.Runtime.InteropServices.InAttribute()] FormRun _formRun) {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::isContentForm", 317);
            try {
                FormDesign design = _formRun.design();
                return (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(design) 
                            && ((design.windowType() == Microsoft.Dynamics.Ax.Xpp.FormWindowType.ContentWindow) 
                            || (design.windowType() == Microsoft.Dynamics.Ax.Xpp.FormWindowType.FlyoutWindow) 
                            || (design.style() == Microsoft.Dynamics.Ax.Xpp.FormStyle.Auto)));
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::isContentForm", 317);
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual Microsoft.Dynamics.Ax.Xpp.Common getDocuRef() {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRefList.Count <= 0)) {
                return this.getDocuRefCore();
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("getDocuRef");
                priorityStack.Push(0);
                return Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextGetDocuRef(this);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("getDocuRef");
                }
            }
        }
        
        public Microsoft.Dynamics.Ax.Xpp.Common getDocuRefCore() {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::getDocuRef", 324);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.getDocuRef", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            Microsoft.Dynamics.Ax.Xpp.Common returnValue;
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.getDocuRefPre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.getDocuRefPost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.getDocuRefPre != null)) {
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.getDocuRefPre(p);
                    }
                }
                returnValue = this.DocuRef;
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.getDocuRefPost != null)) {
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    p.setReturnValue(returnValue);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.getDocuRefPost(p);
                    Microsoft.Dynamics.Ax.Xpp.Common conReturn = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(p.getReturnValue());
                    if ((conReturn != null)) {
                        returnValue = ((Microsoft.Dynamics.Ax.Xpp.Common)(conReturn));
                    }
                    else {
                        Microsoft.Dynamics.Ax.Xpp.Common l = new Microsoft.Dynamics.Ax.Xpp.Common();
                        l.SetNullCursor();
                        returnValue = l;
                    }
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::getDocuRef", 324);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.getDocuRef", 1, "Fenvaza");
                }
            }
            return returnValue;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual Microsoft.Dynamics.Ax.Xpp.Common getDocuRecord() {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRecordList.Count <= 0)) {
                return this.getDocuRecordCore();
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("getDocuRecord");
                priorityStack.Push(0);
                return Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextGetDocuRecord(this);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("getDocuRecord");
                }
            }
        }
        
        public Microsoft.Dynamics.Ax.Xpp.Common getDocuRecordCore() {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::getDocuRecord", 332);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.getDocuRecord", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            Microsoft.Dynamics.Ax.Xpp.Common returnValue;
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.getDocuRecordPre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.getDocuRecordPost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.getDocuRecordPre != null)) {
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.getDocuRecordPre(p);
                    }
                }
                Microsoft.Dynamics.Ax.Xpp.Common emptyRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                emptyRecord.SetNullCursor();
                returnValue = emptyRecord;
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.getDocuRecordPost != null)) {
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    p.setReturnValue(returnValue);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.getDocuRecordPost(p);
                    Microsoft.Dynamics.Ax.Xpp.Common conReturn = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(p.getReturnValue());
                    if ((conReturn != null)) {
                        returnValue = ((Microsoft.Dynamics.Ax.Xpp.Common)(conReturn));
                    }
                    else {
                        Microsoft.Dynamics.Ax.Xpp.Common l = new Microsoft.Dynamics.Ax.Xpp.Common();
                        l.SetNullCursor();
                        returnValue = l;
                    }
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::getDocuRecord", 332);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.getDocuRecord", 1, "Fenvaza");
                }
            }
            return returnValue;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual void onCallerContextChange([System.Runtime.InteropServices.InAttribute()] FormRun sender) {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerContextChangeList.Count <= 0)) {
                this.onCallerContextChangeCore(sender);
                return;
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("onCallerContextChange");
                priorityStack.Push(0);
                Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextOnCallerContextChange(this, sender);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("onCallerContextChange");
                }
            }
        }
        
        public void onCallerContextChangeCore([System.Runtime.InteropServices.InAttribute()] FormRun sender) {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerContextChange", 346);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.onCallerContextChange", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerContextChangePre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerContextChangePost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerContextChangePre != null)) {
                        p.addArg("sender", sender);
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerContextChangePre(p);
                        sender = ((FormRun)(p.getArg("sender")));
                    }
                }
                Microsoft.Dynamics.Ax.Xpp.Common callerDocCursorTmp = new Microsoft.Dynamics.Ax.Xpp.Common();
                callerDocCursorTmp.data(this.callerDocCursor);
                this.updateCallerDocu();
                if ((this.callerDocCursor.RecId != callerDocCursorTmp.RecId)) {
                    this.DocuRef_ds.executeQuery();
                }
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerContextChangePost != null)) {
                    p.setArg("sender", sender);
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerContextChangePost(p);
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerContextChange", 346);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.onCallerContextChange", 1, "Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual void onCallerTaskChange([System.Runtime.InteropServices.InAttribute()] FormRun sender, [System.Runtime.InteropServices.InAttribute()] int _task) {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerTaskChangeList.Count <= 0)) {
                this.onCallerTaskChangeCore(sender, _task);
                return;
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("onCallerTaskChange");
                priorityStack.Push(0);
                Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextOnCallerTaskChange(this, sender, _task);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("onCallerTaskChange");
                }
            }
        }
        
        public void onCallerTaskChangeCore([System.Runtime.InteropServices.InAttribute()] FormRun sender, [System.Runtime.InteropServices.InAttribute()] int _task) {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerTaskChange", 365);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.onCallerTaskChange", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerTaskChangePre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerTaskChangePost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerTaskChangePre != null)) {
                        p.addArg("sender", sender);
                        p.addArg("_task", _task);
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerTaskChangePre(p);
                        sender = ((FormRun)(p.getArg("sender")));
                        _task = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(p.getArg("_task"));
                    }
                }
                if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_task, DragDropHelper_E2.ddFormTask)) {
                    FormControl xSelectedControl = null;
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(sender)) {
                        xSelectedControl = sender.selectedControl();
                    }
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(xSelectedControl)) {
                        string xSelectedControlName = xSelectedControl.name();
                        if ((Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.StrScan(xSelectedControlName, "DragDrop", 1, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlen(xSelectedControlName)) == 0)) {
                            this.updateCallerDocu();
                            this.DocuRef_ds.executeQuery();
                        }
                    }
                }
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerTaskChangePost != null)) {
                    p.setArg("sender", sender);
                    p.setArg("_task", _task);
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerTaskChangePost(p);
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerTaskChange", 365);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.onCallerTaskChange", 1, "Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual void onCallerActivated([System.Runtime.InteropServices.InAttribute()] xFormRun sender, [System.Runtime.InteropServices.InAttribute()] FormEventArgs e) {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerActivatedList.Count <= 0)) {
                this.onCallerActivatedCore(sender, e);
                return;
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("onCallerActivated");
                priorityStack.Push(0);
                Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextOnCallerActivated(this, sender, e);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("onCallerActivated");
                }
            }
        }
        
        public void onCallerActivatedCore([System.Runtime.InteropServices.InAttribute()] xFormRun sender, [System.Runtime.InteropServices.InAttribute()] FormEventArgs e) {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerActivated", 377);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.onCallerActivated", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerActivatedPre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerActivatedPost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerActivatedPre != null)) {
                        p.addArg("sender", sender);
                        p.addArg("e", e);
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerActivatedPre(p);
                        sender = ((xFormRun)(p.getArg("sender")));
                        e = ((FormEventArgs)(p.getArg("e")));
                    }
                }
                this.updateCallerDocu();
                this.DocuRef_ds.executeQuery();
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerActivatedPost != null)) {
                    p.setArg("sender", sender);
                    p.setArg("e", e);
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerActivatedPost(p);
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerActivated", 377);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.onCallerActivated", 1, "Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual void onCallerRecordChange([System.Runtime.InteropServices.InAttribute()] FormDataSource sender, [System.Runtime.InteropServices.InAttribute()] FormDataSourceEventArgs e) {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerRecordChangeList.Count <= 0)) {
                this.onCallerRecordChangeCore(sender, e);
                return;
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("onCallerRecordChange");
                priorityStack.Push(0);
                Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextOnCallerRecordChange(this, sender, e);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("onCallerRecordChange");
                }
            }
        }
        
        public void onCallerRecordChangeCore([System.Runtime.InteropServices.InAttribute()] FormDataSource sender, [System.Runtime.InteropServices.InAttribute()] FormDataSourceEventArgs e) {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerRecordChange", 391);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.onCallerRecordChange", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerRecordChangePre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerRecordChangePost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerRecordChangePre != null)) {
                        p.addArg("sender", sender);
                        p.addArg("e", e);
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerRecordChangePre(p);
                        sender = ((FormDataSource)(p.getArg("sender")));
                        e = ((FormDataSourceEventArgs)(p.getArg("e")));
                    }
                }
                this.DocuRef_ds.executeQuery();
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerRecordChangePost != null)) {
                    p.setArg("sender", sender);
                    p.setArg("e", e);
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.onCallerRecordChangePost(p);
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerRecordChange", 391);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.onCallerRecordChange", 1, "Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual Microsoft.Dynamics.Ax.Xpp.Common docCursor() {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.docCursorList.Count <= 0)) {
                return this.docCursorCore();
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("docCursor");
                priorityStack.Push(0);
                return Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextDocCursor(this);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("docCursor");
                }
            }
        }
        
        public Microsoft.Dynamics.Ax.Xpp.Common docCursorCore() {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::docCursor", 400);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.docCursor", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            Microsoft.Dynamics.Ax.Xpp.Common returnValue;
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.docCursorPre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.docCursorPost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.docCursorPre != null)) {
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.docCursorPre(p);
                    }
                }
                Microsoft.Dynamics.Ax.Xpp.Common emptyRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                emptyRecord.SetNullCursor();
                returnValue = emptyRecord;
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.docCursorPost != null)) {
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    p.setReturnValue(returnValue);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.docCursorPost(p);
                    Microsoft.Dynamics.Ax.Xpp.Common conReturn = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(p.getReturnValue());
                    if ((conReturn != null)) {
                        returnValue = ((Microsoft.Dynamics.Ax.Xpp.Common)(conReturn));
                    }
                    else {
                        Microsoft.Dynamics.Ax.Xpp.Common l = new Microsoft.Dynamics.Ax.Xpp.Common();
                        l.SetNullCursor();
                        returnValue = l;
                    }
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::docCursor", 400);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.docCursor", 1, "Fenvaza");
                }
            }
            return returnValue;
        }
        
        private void reFresh() {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::reFresh", 411);
            try {
                this.isRefreshing = true;
                this.DocuRef_ds.executeQuery();
                this.isRefreshing = false;
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::reFresh", 411);
            }
        }
        
        private void selectDocuRefRecord([System.Runtime.InteropServices.InAttribute()] DocuRef _docuRef) {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::selectDocuRefRecord", 432);
            try {
                this.DocuRef_ds.positionToRecord(this.DocuRef);
                this.openDocViewer();
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::selectDocuRefRecord", 432);
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public virtual void openDocViewer() {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.openDocViewerList.Count <= 0)) {
                this.openDocViewerCore();
                return;
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("openDocViewer");
                priorityStack.Push(0);
                Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextOpenDocViewer(this);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("openDocViewer");
                }
            }
        }
        
        public void openDocViewerCore() {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::openDocViewer", 445);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.openDocViewer", 1, "Fenvaza");
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try {
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.openDocViewerPre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.openDocViewerPost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.openDocViewerPre != null)) {
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.openDocViewerPre(p);
                    }
                }
                if (this.initDisplayOptions()) {
                    Dynamics.AX.Application.DocuRef.openDocHandling(this.Common, this.args().caller());
                }
                else {
                    MenuFunction dragDropFunc = ((MenuFunction)(new MenuFunction("DocumentView_E2", MenuItemType.Display)).VerifyKernelClass());
                    Args ddA = ((Args)(new Args(this)).VerifyKernelClass());
                    ddA.@record(this.DocuRef);
                    dragDropFunc.run(ddA);
                }
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.openDocViewerPost != null)) {
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.openDocViewerPost(p);
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::openDocViewer", 445);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.openDocViewer", 1, "Fenvaza");
                }
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public override void run() {
            if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.runList.Count <= 0)) {
                this.runCore();
                return;
            }
            System.Collections.Generic.Stack<int> priorityStack = null;
            try {
                priorityStack = this.getCoCPriorityStack("run");
                priorityStack.Push(0);
                Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextRun(this);
            }
            finally {
                priorityStack.Pop();
                if ((priorityStack.Count <= 0)) {
                    this.removeCoCPriorityStack("run");
                }
            }
        }
        
        public void runCore() {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::run", 456);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.run", 1, "Fenvaza");
            try {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`run", this);
                Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
                if (((Dynamics.AX.Application.Forms.DragDropFormPart_E2.runPre != null) 
                            || (Dynamics.AX.Application.Forms.DragDropFormPart_E2.runPost != null))) {
                    p = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.runPre != null)) {
                        Dynamics.AX.Application.Forms.DragDropFormPart_E2.runPre(p);
                    }
                }
                base.run();
                this.forceLegacyGrid();
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.runPost != null)) {
                    p.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.runPost(p);
                }
            }
            finally {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`run", this);
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::run", 456);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.run", 1, "Fenvaza");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitMember() {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::__InitMember", 0);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.__InitMember", 1, "Fenvaza");
            try {
                this.Common_ds = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.CommonDataSource)(base.dataSource(1)));
                this.DocuRef_ds = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DocuRefDataSource)(base.dataSource("DocuRef")));
                this.DocuValue_ds = ((FormDataSource)(base.dataSource("DocuValue")));
                this.TagRef_E2_ds = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.TagRef_E2DataSource)(base.dataSource("TagRef_E2")));
                this.TagDefinition_E2_ds = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.TagDefinition_E2DataSource)(base.dataSource("TagDefinition_E2")));
                int controlId_741 = this.controlId("DragDropControl_E21");
                this.DragDropControl_E21 = ((DragDropControl_E2)(base.control(controlId_741)));
                int controlId_742 = this.controlId("DocCursorSelection");
                this.docCursorSelection = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DocCursorSelection)(base.control(controlId_742)));
                int controlId_743 = this.controlId("Documents");
                this.Documents = ((FormGridControl)(base.control(controlId_743)));
                int controlId_744 = this.controlId("DocuRecord");
                this.DocuRecord = ((FormGroupControl)(base.control(controlId_744)));
                int controlId_745 = this.controlId("DocuValue_FileName");
                this.DocuValue_FileName = ((FormStringControl)(base.control(controlId_745)));
                int controlId_746 = this.controlId("ViewAttachments");
                this.viewAttachments = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.ViewAttachments)(base.control(controlId_746)));
                int controlId_747 = this.controlId("AboutEttach");
                this.aboutEttach = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.AboutEttach)(base.control(controlId_747)));
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::__InitMember", 0);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.__InitMember", 1, "Fenvaza");
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitDataMethods() {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::__InitDataMethods", 0);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.__InitDataMethods", 1, "Fenvaza");
            try {
                this.addDisplayMethod("showAlledit", 2, 20, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("NoYesId"), 0);
                this.addDisplayMethod("DragDropFormPart_E2_ettach_Extension.editDocuType", 2, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DocuTypeId"), 0);
                this.addDisplayMethod("DragDropFormPart_E2_ettach_Extension.editDocuType", 2, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DocuTypeId"), 0);
                this.addDisplayMethod("fileExtension", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
                this.addDisplayMethod("fileType", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
                this.addDisplayMethod("tableLabel", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                this.addDisplayMethod("firstLine", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
                this.addDisplayMethod("isValueAttached", 1, 20, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
                this.addDisplayMethod("originalFileName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
                this.addDisplayMethod("refCaption", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
                this.addDisplayMethod("refTablename", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
                this.addDisplayMethod("url", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                this.addDisplayMethod("getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", false);
                this.addDisplayMethod("fileName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
                this.addDisplayMethod("fileNameValue", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
                this.addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, "DocuValue", true);
                if ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)) {
                    Dynamics.AX.Application.Forms.DragDropFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropFormPart_E2");
                }
                Dynamics.AX.Application.Forms.DragDropFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::__InitDataMethods", 0);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.__InitDataMethods", 1, "Fenvaza");
                }
            }
        }
        
        private System.Collections.Generic.Stack<int> getCoCPriorityStack(string e) {
            if ((this.cocPriorityStacks == null)) {
                this.cocPriorityStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> t;
            if (this.cocPriorityStacks.TryGetValue(e, out t)) {
                return t;
            }
            t = new System.Collections.Generic.Stack<int>();
            this.cocPriorityStacks.Add(e, t);
            return t;
        }
        
        private void removeCoCPriorityStack(string e) {
            this.cocPriorityStacks.Remove(e);
        }
        
        private Microsoft.Dynamics.Ax.Xpp.Common Common {
            get {
                if ((this._Common == null)) {
                    FormObjectSet objectSet = this.dataSource("Common");
                    if ((objectSet == null)) {
                        return new Microsoft.Dynamics.Ax.Xpp.Common();
                    }
                    this._Common = (objectSet.cursor() as Microsoft.Dynamics.Ax.Xpp.Common);
                }
                return this._Common;
            }
            set {
                this._Common = value;
            }
        }
        
        private Query Common_q {
            get {
                if ((this._Common_q == null)) {
                    FormObjectSet objectSet = this.dataSource("Common");
                    this._Common_q = (((FormDataSource)(objectSet)).query() as Query);
                }
                return this._Common_q;
            }
            set {
                this._Common_q = value;
            }
        }
        
        private QueryRun Common_qr {
            get {
                if ((this._Common_qr == null)) {
                    FormObjectSet objectSet = this.dataSource("Common");
                    this._Common_qr = (((FormDataSource)(objectSet)).queryRun() as QueryRun);
                }
                return this._Common_qr;
            }
            set {
                this._Common_qr = value;
            }
        }
        
        private DocuRef DocuRef {
            get {
                if ((this._DocuRef == null)) {
                    FormObjectSet objectSet = this.dataSource("DocuRef");
                    if ((objectSet == null)) {
                        return new DocuRef();
                    }
                    this._DocuRef = (objectSet.cursor() as DocuRef);
                }
                return this._DocuRef;
            }
            set {
                this._DocuRef = value;
            }
        }
        
        private Query DocuRef_q {
            get {
                if ((this._DocuRef_q == null)) {
                    FormObjectSet objectSet = this.dataSource("DocuRef");
                    this._DocuRef_q = (((FormDataSource)(objectSet)).query() as Query);
                }
                return this._DocuRef_q;
            }
            set {
                this._DocuRef_q = value;
            }
        }
        
        private QueryRun DocuRef_qr {
            get {
                if ((this._DocuRef_qr == null)) {
                    FormObjectSet objectSet = this.dataSource("DocuRef");
                    this._DocuRef_qr = (((FormDataSource)(objectSet)).queryRun() as QueryRun);
                }
                return this._DocuRef_qr;
            }
            set {
                this._DocuRef_qr = value;
            }
        }
        
        private DocuValue DocuValue {
            get {
                if ((this._DocuValue == null)) {
                    FormObjectSet objectSet = this.dataSource("DocuValue");
                    if ((objectSet == null)) {
                        return new DocuValue();
                    }
                    this._DocuValue = (objectSet.cursor() as DocuValue);
                }
                return this._DocuValue;
            }
            set {
                this._DocuValue = value;
            }
        }
        
        private Query DocuValue_q {
            get {
                if ((this._DocuValue_q == null)) {
                    FormObjectSet objectSet = this.dataSource("DocuValue");
                    this._DocuValue_q = (((FormDataSource)(objectSet)).query() as Query);
                }
                return this._DocuValue_q;
            }
            set {
                this._DocuValue_q = value;
            }
        }
        
        private QueryRun DocuValue_qr {
            get {
                if ((this._DocuValue_qr == null)) {
                    FormObjectSet objectSet = this.dataSource("DocuValue");
                    this._DocuValue_qr = (((FormDataSource)(objectSet)).queryRun() as QueryRun);
                }
                return this._DocuValue_qr;
            }
            set {
                this._DocuValue_qr = value;
            }
        }
        
        private TagRef_E2 TagRef_E2 {
            get {
                if ((this._TagRef_E2 == null)) {
                    FormObjectSet objectSet = this.dataSource("TagRef_E2");
                    if ((objectSet == null)) {
                        return new TagRef_E2();
                    }
                    this._TagRef_E2 = (objectSet.cursor() as TagRef_E2);
                }
                return this._TagRef_E2;
            }
            set {
                this._TagRef_E2 = value;
            }
        }
        
        private Query TagRef_E2_q {
            get {
                if ((this._TagRef_E2_q == null)) {
                    FormObjectSet objectSet = this.dataSource("TagRef_E2");
                    this._TagRef_E2_q = (((FormDataSource)(objectSet)).query() as Query);
                }
                return this._TagRef_E2_q;
            }
            set {
                this._TagRef_E2_q = value;
            }
        }
        
        private QueryRun TagRef_E2_qr {
            get {
                if ((this._TagRef_E2_qr == null)) {
                    FormObjectSet objectSet = this.dataSource("TagRef_E2");
                    this._TagRef_E2_qr = (((FormDataSource)(objectSet)).queryRun() as QueryRun);
                }
                return this._TagRef_E2_qr;
            }
            set {
                this._TagRef_E2_qr = value;
            }
        }
        
        private Dynamics.AX.Application.TagDefinition_E2 TagDefinition_E2 {
            get {
                if ((this._TagDefinition_E2 == null)) {
                    FormObjectSet objectSet = this.dataSource("TagDefinition_E2");
                    if ((objectSet == null)) {
                        return new Dynamics.AX.Application.TagDefinition_E2();
                    }
                    this._TagDefinition_E2 = (objectSet.cursor() as Dynamics.AX.Application.TagDefinition_E2);
                }
                return this._TagDefinition_E2;
            }
            set {
                this._TagDefinition_E2 = value;
            }
        }
        
        private Query TagDefinition_E2_q {
            get {
                if ((this._TagDefinition_E2_q == null)) {
                    FormObjectSet objectSet = this.dataSource("TagDefinition_E2");
                    this._TagDefinition_E2_q = (((FormDataSource)(objectSet)).query() as Query);
                }
                return this._TagDefinition_E2_q;
            }
            set {
                this._TagDefinition_E2_q = value;
            }
        }
        
        private QueryRun TagDefinition_E2_qr {
            get {
                if ((this._TagDefinition_E2_qr == null)) {
                    FormObjectSet objectSet = this.dataSource("TagDefinition_E2");
                    this._TagDefinition_E2_qr = (((FormDataSource)(objectSet)).queryRun() as QueryRun);
                }
                return this._TagDefinition_E2_qr;
            }
            set {
                this._TagDefinition_E2_qr = value;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions {
            get {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.DragDropFormPart_E2), this);
            }
        }
        
        private void __SetupArgs(xArgs e) {
            this.xArgs = e;
            if ((this.xArgs.@object() == null)) {
                this.xArgs.name("DragDropFormPart_E2");
            }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation("Forms.DragDropFormPart_E2");
        }
        
        public DragDropFormPart_E2(xArgs e) {
            this.__InitFields();
            this.__SetupArgs(e);
        }
        
        internal static Form __InitializeExtDesign(
                        [System.Runtime.InteropServices.InAttribute()] FormRun formRun) {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::__InitializeExtDesign", 65);
            bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.__InitializeExtDesign", 1, "Fenvaza");
            try {
                Form xFormRunForm = ((xFormRun)(formRun)).form();
                FormBuildDesign xFormRunFormDesign = xFormRunForm.design();
                DragDropControlBuild_E2 xXFormRunFormDragDropControlE_21 = ((DragDropControlBuild_E2)(xFormRunFormDesign.addControlEx("DragDropControl_E2", "DragDropControl_E21", null, true)));
                xXFormRunFormDragDropControlE_21.autoDeclaration(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(1));
                xXFormRunFormDragDropControlE_21.name("DragDropControl_E21");
                xXFormRunFormDragDropControlE_21.imageMaxWidth(0);
                xXFormRunFormDragDropControlE_21.imageMaxHeight(0);
                return xFormRunForm;
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::__InitializeExtDesign", 65);
                if (publisherScope) {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.__InitializeExtDesign", 1, "Fenvaza");
                }
            }
        }
        
        private class CommonDataSource : FormDataSource {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _element;
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 form {
                get {
                    return this._form;
                }
                set {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 element {
                get {
                    return this._element;
                }
                set {
                    this._element = value;
                }
            }
            
            public CommonDataSource(System.IntPtr _activeFormDataSource, object artificialParameter) : 
                    base(_activeFormDataSource) {
                this.form = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2)(artificialParameter));
                this.element = this.form;
            }
            
            public CommonDataSource() : 
                    base() {
            }
            
            public CommonDataSource(System.IntPtr _activeFormDataSource) : 
                    base(_activeFormDataSource) {
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public override void linkActive() {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("linkActive", "Common", "DragDropFormPart_E2")) {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "linkActive", "Common", "DragDropFormPart_E2");
                    object[] parameters = new object [1];
                    parameters[0] = this;
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("linkActive", parameters);
                }
                else {
                    this.__ne9ed593313e624c6591ffeba();
                }
            }
            
            public override void __ne9ed593313e624c6591ffeba() {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+Common::linkActive", 471);
                bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.linkActive", 1, "Fenvaza");
                try {
                    base.linkActive();
                    TagGenerator_E2.initializeCursorDocTags(this.form.Common);
                    this.form.DocuRef_ds.executeQuery();
                }
                finally {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+Common::linkActive", 471);
                    if (publisherScope) {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.linkActive", 1, "Fenvaza");
                    }
                }
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public override int active() {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "Common", "DragDropFormPart_E2")) {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "Common", "DragDropFormPart_E2");
                    object[] parameters = new object [1];
                    parameters[0] = this;
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active", parameters));
                }
                else {
                    return this.__nc17c2e91d92137fa308bd418();
                }
            }
            
            public override int __nc17c2e91d92137fa308bd418() {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+Common::active", 484);
                bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.active", 1, "Fenvaza");
                try {
                    int l = 0;
                    l = base.active();
                    return l;
                }
                finally {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+Common::active", 484);
                    if (publisherScope) {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.active", 1, "Fenvaza");
                    }
                }
            }
        }
        
        private class DocuRefDataSource : FormDataSource {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _element;
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 form {
                get {
                    return this._form;
                }
                set {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 element {
                get {
                    return this._element;
                }
                set {
                    this._element = value;
                }
            }
            
            public DocuRefDataSource(System.IntPtr _activeFormDataSource, object artificialParameter) : 
                    base(_activeFormDataSource) {
                this.form = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2)(artificialParameter));
                this.element = this.form;
            }
            
            public DocuRefDataSource() : 
                    base() {
            }
            
            public DocuRefDataSource(System.IntPtr _activeFormDataSource) : 
                    base(_activeFormDataSource) {
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
            public new object[] getThumbnail_E2(
                            [System.Runtime.InteropServices.InAttribute()] DocuRef _docuRef) {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2", "DocuRef", "DragDropFormPart_E2")) {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "getThumbnail_E2", "DocuRef", "DragDropFormPart_E2");
                    object[] parameters = new object [2];
                    parameters[0] = this;
                    parameters[1] = _docuRef;
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2", parameters));
                }
                else {
                    return this.__nce88908aa51f6bf8a308c312(_docuRef);
                }
            }
            
            public override object[] __nce88908aa51f6bf8a308c312(
                            [System.Runtime.InteropServices.InAttribute()] DocuRef _docuRef) {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::getThumbnail_E2", 499);
                bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.getThumbnail_E2", 1, "Fenvaza");
                try {
                    DocuRef xDocuRef = _docuRef;
                    if ((xDocuRef == null)) {
                        throw new System.NullReferenceException();
                    }
                    return DocuRef_E2_Extension.getThumbnail_E2(xDocuRef, _docuRef);
                }
                finally {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::getThumbnail_E2", 499);
                    if (publisherScope) {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.getThumbnail_E2", 1, "Fenvaza");
                    }
                }
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public override void init() {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("init", "DocuRef", "DragDropFormPart_E2")) {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "init", "DocuRef", "DragDropFormPart_E2");
                    object[] parameters = new object [1];
                    parameters[0] = this;
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("init", parameters);
                }
                else {
                    this.__nedf5550e2b3a412e32b4d4bc();
                }
            }
            
            public override void __nedf5550e2b3a412e32b4d4bc() {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::init", 509);
                bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.init", 1, "Fenvaza");
                try {
                    base.init();
                }
                finally {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::init", 509);
                    if (publisherScope) {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.init", 1, "Fenvaza");
                    }
                }
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public override void executeQuery() {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "DocuRef", "DragDropFormPart_E2")) {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "DocuRef", "DragDropFormPart_E2");
                    object[] parameters = new object [1];
                    parameters[0] = this;
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", parameters);
                }
                else {
                    this.__n995b7d92b48676e535db934e();
                }
            }
            
            public override void __n995b7d92b48676e535db934e() {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::executeQuery", 559);
                bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.executeQuery", 1, "Fenvaza");
                try {
                    if ((this.form.showAllValue ? 1 : 0) == 0) {
                        int callerRootTable = Dynamics.AX.Application.DocuRef.GetRootTableID(this.form.callerDocCursor.TableId);
                        int leafTable = Dynamics.AX.Application.DocuRef.GetLeafTableID(callerRootTable, this.form.callerDocCursor.RecId);
                        if (((callerRootTable != leafTable) 
                                    && ((leafTable != 0) 
                                    && (leafTable != this.form.callerDocCursor.TableId)))) {
                            callerRootTable = leafTable;
                        }
                        QueryBuildRange range1 = SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID);
                        object[] range1parameters = new object [2];
                        range1parameters[0] = SysQuery.value(this.form.callerDocCursor.TableId);
                        range1parameters[1] = SysQuery.value(callerRootTable);
                        range1.value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1, %2", range1parameters));
                        QueryBuildRange range2 = SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefCompanyId_ID);
                        object[] range2parameters = new object [2];
                        range2parameters[0] = SysQuery.value(this.form.callerDocCursor.dataAreaId);
                        range2parameters[1] = SysQuery.valueEmptyString();
                        range2.value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1,%2", range2parameters));
                        QueryBuildRange range3 = SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefRecId_ID);
                        object[] range3parameters = new object [2];
                        range3parameters[0] = SysQuery.value(this.form.callerDocCursor.RecId);
                        range3parameters[1] = 0;
                        range3.value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1,%2", range3parameters));
                    }
                    else {
                        QueryBuildRange range1 = SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID);
                        object[] range1parameters = new object [2];
                        range1parameters[0] = SysQuery.value(this.form.Common.TableId);
                        range1parameters[1] = 0;
                        range1.value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1,%2", range1parameters));
                        QueryBuildRange range2 = SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefCompanyId_ID);
                        object[] range2parameters = new object [2];
                        range2parameters[0] = SysQuery.value(this.form.Common.dataAreaId);
                        range2parameters[1] = SysQuery.valueEmptyString();
                        range2.value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1,%2", range2parameters));
                        QueryBuildRange range3 = SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefRecId_ID);
                        object[] range3parameters = new object [2];
                        range3parameters[0] = SysQuery.value(this.form.Common.RecId);
                        range3parameters[1] = 0;
                        range3.value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1,%2", range3parameters));
                    }
                    base.executeQuery();
                    this.form.isRefreshing = false;
                    this.form.viewAttachments.enabled(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(this.form.DocuRef.RecId));
                }
                finally {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::executeQuery", 559);
                    if (publisherScope) {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.executeQuery", 1, "Fenvaza");
                    }
                }
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public override bool validateWrite() {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("validateWrite", "DocuRef", "DragDropFormPart_E2")) {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "validateWrite", "DocuRef", "DragDropFormPart_E2");
                    object[] parameters = new object [1];
                    parameters[0] = this;
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("validateWrite", parameters));
                }
                else {
                    return this.__na49bab703ea80748792ed031();
                }
            }
            
            public override bool __na49bab703ea80748792ed031() {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::validateWrite", 572);
                bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.validateWrite", 1, "Fenvaza");
                try {
                    bool b = false;
                    b = true;
                    return b;
                }
                finally {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::validateWrite", 572);
                    if (publisherScope) {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.validateWrite", 1, "Fenvaza");
                    }
                }
            }
        }
        
        private class TagRef_E2DataSource : FormDataSource {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _element;
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 form {
                get {
                    return this._form;
                }
                set {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 element {
                get {
                    return this._element;
                }
                set {
                    this._element = value;
                }
            }
            
            public TagRef_E2DataSource(System.IntPtr _activeFormDataSource, object artificialParameter) : 
                    base(_activeFormDataSource) {
                this.form = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2)(artificialParameter));
                this.element = this.form;
            }
            
            public TagRef_E2DataSource() : 
                    base() {
            }
            
            public TagRef_E2DataSource(System.IntPtr _activeFormDataSource) : 
                    base(_activeFormDataSource) {
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public override void executeQuery() {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "TagRef_E2", "DragDropFormPart_E2")) {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "TagRef_E2", "DragDropFormPart_E2");
                    object[] parameters = new object [1];
                    parameters[0] = this;
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", parameters);
                }
                else {
                    this.__n995b7d92b48676e535db934e();
                }
            }
            
            public override void __n995b7d92b48676e535db934e() {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+TagRef_E2::executeQuery", 586);
                bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.executeQuery", 1, "Fenvaza");
                try {
                    base.executeQuery();
                }
                finally {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+TagRef_E2::executeQuery", 586);
                    if (publisherScope) {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.executeQuery", 1, "Fenvaza");
                    }
                }
            }
        }
        
        private class TagDefinition_E2DataSource : FormDataSource {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _element;
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 form {
                get {
                    return this._form;
                }
                set {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 element {
                get {
                    return this._element;
                }
                set {
                    this._element = value;
                }
            }
            
            public TagDefinition_E2DataSource(System.IntPtr _activeFormDataSource, object artificialParameter) : 
                    base(_activeFormDataSource) {
                this.form = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2)(artificialParameter));
                this.element = this.form;
            }
            
            public TagDefinition_E2DataSource() : 
                    base() {
            }
            
            public TagDefinition_E2DataSource(System.IntPtr _activeFormDataSource) : 
                    base(_activeFormDataSource) {
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public override void executeQuery() {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "TagDefinition_E2", "DragDropFormPart_E2")) {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "TagDefinition_E2", "DragDropFormPart_E2");
                    object[] parameters = new object [1];
                    parameters[0] = this;
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", parameters);
                }
                else {
                    this.__n995b7d92b48676e535db934e();
                }
            }
            
            public override void __n995b7d92b48676e535db934e() {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+TagDefinition_E2::executeQuery", 600);
                bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.executeQuery", 1, "Fenvaza");
                try {
                    base.executeQuery();
                }
                finally {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+TagDefinition_E2::executeQuery", 600);
                    if (publisherScope) {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.executeQuery", 1, "Fenvaza");
                    }
                }
            }
        }
        
        private class DocCursorSelection : FormComboBoxControl {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _element;
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 form {
                get {
                    return this._form;
                }
                set {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 element {
                get {
                    return this._element;
                }
                set {
                    this._element = value;
                }
            }
            
            public DocCursorSelection() {
            }
            
            public DocCursorSelection(System.IntPtr e, object artificialParameter) : 
                    base(e) {
                this.form = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2)(artificialParameter));
                this.element = this.form;
            }
            
            public DocCursorSelection(System.IntPtr e) : 
                    base(e) {
            }
            
            public override bool modified() {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocCursorSelection::modified", 620);
                bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.modified", 1, "Fenvaza");
                try {
                    bool b = false;
                    b = base.modified();
                    this.element.updateCallerDocu();
                    this.form.DocuRef_ds.executeQuery();
                    return b;
                }
                finally {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocCursorSelection::modified", 620);
                    if (publisherScope) {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.modified", 1, "Fenvaza");
                    }
                }
            }
        }
        
        private class Thumbnail : FormWindowControl {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _element;
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 form {
                get {
                    return this._form;
                }
                set {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 element {
                get {
                    return this._element;
                }
                set {
                    this._element = value;
                }
            }
            
            public Thumbnail() {
            }
            
            public Thumbnail(System.IntPtr e, object artificialParameter) : 
                    base(e) {
                this.form = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2)(artificialParameter));
                this.element = this.form;
            }
            
            public Thumbnail(System.IntPtr e) : 
                    base(e) {
            }
            
            public override void clicked() {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+Thumbnail::clicked", 640);
                bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.clicked", 1, "Fenvaza");
                try {
                    base.clicked();
                    MenuFunction dragDropFunc = ((MenuFunction)(new MenuFunction("DocumentView_E2", MenuItemType.Display)).VerifyKernelClass());
                    Args ddA = ((Args)(new Args(this.element)).VerifyKernelClass());
                    ddA.@record(this.form.DocuRef);
                    dragDropFunc.run(ddA);
                }
                finally {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+Thumbnail::clicked", 640);
                    if (publisherScope) {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }
        
        private class ViewAttachments : FormButtonControl {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _element;
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 form {
                get {
                    return this._form;
                }
                set {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 element {
                get {
                    return this._element;
                }
                set {
                    this._element = value;
                }
            }
            
            public ViewAttachments() {
            }
            
            public ViewAttachments(System.IntPtr e, object artificialParameter) : 
                    base(e) {
                this.form = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2)(artificialParameter));
                this.element = this.form;
            }
            
            public ViewAttachments(System.IntPtr e) : 
                    base(e) {
            }
            
            public override void clicked() {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+ViewAttachments::clicked", 654);
                bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.clicked", 1, "Fenvaza");
                try {
                    base.clicked();
                    this.element.openDocViewer();
                }
                finally {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+ViewAttachments::clicked", 654);
                    if (publisherScope) {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }
        
        private class AboutEttach : FormButtonControl {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _form;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 _element;
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 form {
                get {
                    return this._form;
                }
                set {
                    this._form = value;
                }
            }
            
            private Dynamics.AX.Application.Forms.DragDropFormPart_E2 element {
                get {
                    return this._element;
                }
                set {
                    this._element = value;
                }
            }
            
            public AboutEttach() {
            }
            
            public AboutEttach(System.IntPtr e, object artificialParameter) : 
                    base(e) {
                this.form = ((Dynamics.AX.Application.Forms.DragDropFormPart_E2)(artificialParameter));
                this.element = this.form;
            }
            
            public AboutEttach(System.IntPtr e) : 
                    base(e) {
            }
            
            public override void clicked() {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+AboutEttach::clicked", 669);
                bool publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.clicked", 1, "Fenvaza");
                try {
                    base.clicked();
                    ((xBrowser)(((Browser)(new Browser()).VerifyKernelClass()))).navigate(DragDropHelper_E2.ettachURL, true);
                }
                finally {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+AboutEttach::clicked", 669);
                    if (publisherScope) {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }
        
        public class DragDropFormPart_E2CoCHelper {
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.ShowAlleditHandler> showAlleditList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.ShowAlleditHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> showAlleditTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.InitDisplayOptionsHandler> initDisplayOptionsList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.InitDisplayOptionsHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> initDisplayOptionsTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.InitHandler> initList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.InitHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.SetupCallerEventsHandler> setupCallerEventsList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.SetupCallerEventsHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> setupCallerEventsTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.GetCallerDocuHandler> getCallerDocuList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.GetCallerDocuHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> getCallerDocuTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.UpdateCallerDocuHandler> updateCallerDocuList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.UpdateCallerDocuHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> updateCallerDocuTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.DocuSecurityUpdateHandler> DocuSecurityUpdateList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.DocuSecurityUpdateHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> DocuSecurityUpdateTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.GetDocuRefHandler> getDocuRefList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.GetDocuRefHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> getDocuRefTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.GetDocuRecordHandler> getDocuRecordList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.GetDocuRecordHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> getDocuRecordTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.OnCallerContextChangeHandler> onCallerContextChangeList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.OnCallerContextChangeHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> onCallerContextChangeTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.OnCallerTaskChangeHandler> onCallerTaskChangeList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.OnCallerTaskChangeHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> onCallerTaskChangeTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.OnCallerActivatedHandler> onCallerActivatedList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.OnCallerActivatedHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> onCallerActivatedTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.OnCallerRecordChangeHandler> onCallerRecordChangeList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.OnCallerRecordChangeHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> onCallerRecordChangeTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.DocCursorHandler> docCursorList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.DocCursorHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> docCursorTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.OpenDocViewerHandler> openDocViewerList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.OpenDocViewerHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> openDocViewerTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.RunHandler> runList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.DragDropFormPart_E2.RunHandler>(4);
            
            public static System.Collections.Generic.List<System.Type> runTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            [System.Diagnostics.DebuggerHidden()]
            public static Microsoft.Dynamics.Ax.Xpp.NoYes nextShowAlledit(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance, bool arg0, Microsoft.Dynamics.Ax.Xpp.NoYes arg1) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("showAlledit");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.showAlleditList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.showAlleditList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.showAlleditTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.showAlleditTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.showAlleditTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.showAlleditList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            return Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.showAlleditList[initialIndex](instance, arg0, arg1);
                        }
                    }
                }
                return instance.showAlleditCore(arg0, arg1);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static bool nextInitDisplayOptions(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("initDisplayOptions");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initDisplayOptionsList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initDisplayOptionsList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initDisplayOptionsTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initDisplayOptionsTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initDisplayOptionsTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initDisplayOptionsList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            return Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initDisplayOptionsList[initialIndex](instance);
                        }
                    }
                }
                return instance.initDisplayOptionsCore();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void nextInit(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("init");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initList[initialIndex](instance);
                            return;
                        }
                    }
                }
                instance.initCore();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void nextSetupCallerEvents(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("setupCallerEvents");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.setupCallerEventsList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.setupCallerEventsList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.setupCallerEventsTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.setupCallerEventsTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.setupCallerEventsTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.setupCallerEventsList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.setupCallerEventsList[initialIndex](instance);
                            return;
                        }
                    }
                }
                instance.setupCallerEventsCore();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static Microsoft.Dynamics.Ax.Xpp.Common nextGetCallerDocu(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("getCallerDocu");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getCallerDocuList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getCallerDocuList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getCallerDocuTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getCallerDocuTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getCallerDocuTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getCallerDocuList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            return Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getCallerDocuList[initialIndex](instance);
                        }
                    }
                }
                return instance.getCallerDocuCore();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void nextUpdateCallerDocu(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("updateCallerDocu");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.updateCallerDocuList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.updateCallerDocuList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.updateCallerDocuTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.updateCallerDocuTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.updateCallerDocuTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.updateCallerDocuList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.updateCallerDocuList[initialIndex](instance);
                            return;
                        }
                    }
                }
                instance.updateCallerDocuCore();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void nextDocuSecurityUpdate(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common arg0) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("DocuSecurityUpdate");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.DocuSecurityUpdateList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.DocuSecurityUpdateList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.DocuSecurityUpdateTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.DocuSecurityUpdateTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.DocuSecurityUpdateTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.DocuSecurityUpdateList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.DocuSecurityUpdateList[initialIndex](instance, arg0);
                            return;
                        }
                    }
                }
                instance.DocuSecurityUpdateCore(arg0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static Microsoft.Dynamics.Ax.Xpp.Common nextGetDocuRef(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("getDocuRef");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRefList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRefList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRefTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRefTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRefTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRefList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            return Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRefList[initialIndex](instance);
                        }
                    }
                }
                return instance.getDocuRefCore();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static Microsoft.Dynamics.Ax.Xpp.Common nextGetDocuRecord(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("getDocuRecord");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRecordList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRecordList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRecordTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRecordTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRecordTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRecordList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            return Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRecordList[initialIndex](instance);
                        }
                    }
                }
                return instance.getDocuRecordCore();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void nextOnCallerContextChange(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance, FormRun arg0) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("onCallerContextChange");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerContextChangeList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerContextChangeList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerContextChangeTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerContextChangeTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerContextChangeTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerContextChangeList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerContextChangeList[initialIndex](instance, arg0);
                            return;
                        }
                    }
                }
                instance.onCallerContextChangeCore(arg0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void nextOnCallerTaskChange(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance, FormRun arg0, int arg1) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("onCallerTaskChange");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerTaskChangeList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerTaskChangeList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerTaskChangeTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerTaskChangeTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerTaskChangeTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerTaskChangeList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerTaskChangeList[initialIndex](instance, arg0, arg1);
                            return;
                        }
                    }
                }
                instance.onCallerTaskChangeCore(arg0, arg1);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void nextOnCallerActivated(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance, xFormRun arg0, FormEventArgs arg1) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("onCallerActivated");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerActivatedList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerActivatedList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerActivatedTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerActivatedTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerActivatedTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerActivatedList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerActivatedList[initialIndex](instance, arg0, arg1);
                            return;
                        }
                    }
                }
                instance.onCallerActivatedCore(arg0, arg1);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void nextOnCallerRecordChange(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance, FormDataSource arg0, FormDataSourceEventArgs arg1) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("onCallerRecordChange");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerRecordChangeList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerRecordChangeList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerRecordChangeTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerRecordChangeTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerRecordChangeTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerRecordChangeList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerRecordChangeList[initialIndex](instance, arg0, arg1);
                            return;
                        }
                    }
                }
                instance.onCallerRecordChangeCore(arg0, arg1);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static Microsoft.Dynamics.Ax.Xpp.Common nextDocCursor(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("docCursor");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.docCursorList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.docCursorList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.docCursorTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.docCursorTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.docCursorTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.docCursorList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            return Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.docCursorList[initialIndex](instance);
                        }
                    }
                }
                return instance.docCursorCore();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void nextOpenDocViewer(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("openDocViewer");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.openDocViewerList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.openDocViewerList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.openDocViewerTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.openDocViewerTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.openDocViewerTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.openDocViewerList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.openDocViewerList[initialIndex](instance);
                            return;
                        }
                    }
                }
                instance.openDocViewerCore();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public static void nextRun(Dynamics.AX.Application.Forms.DragDropFormPart_E2 instance) {
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_2 = instance.getCoCPriorityStack("run");
                System.Collections.Generic.Stack<int> stackForPriorityIndexesUsed_1 = stackForPriorityIndexesUsed_2;
                if (((stackForPriorityIndexesUsed_2 != null) 
                            && ((Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.runList != null) 
                            && (stackForPriorityIndexesUsed_1.Count != 0)))) {
                    int initialIndex;
                    if (((initialIndex = stackForPriorityIndexesUsed_1.Peek()) < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.runList.Count)) {
                        while ((initialIndex < Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.runTypeList.Count)) {
                            if ((instance.GetType().Equals(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.runTypeList[initialIndex]) || instance.GetType().IsSubclassOf(Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.runTypeList[initialIndex]))) {
                                break;
                            }
                            initialIndex += 1;
                        }
                        if ((initialIndex >= Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.runList.Count)) {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push(initialIndex);
                        }
                        else {
                            stackForPriorityIndexesUsed_1.Pop();
                            stackForPriorityIndexesUsed_1.Push((initialIndex + 1));
                            Dynamics.AX.Application.Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.runList[initialIndex](instance);
                            return;
                        }
                    }
                }
                instance.runCore();
            }
        }
        
        public delegate void DocuSecurityUpdateHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0, Microsoft.Dynamics.Ax.Xpp.Common p1);
        
        public delegate Microsoft.Dynamics.Ax.Xpp.Common DocCursorHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0);
        
        public delegate Microsoft.Dynamics.Ax.Xpp.Common GetCallerDocuHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0);
        
        public delegate Microsoft.Dynamics.Ax.Xpp.Common GetDocuRecordHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0);
        
        public delegate Microsoft.Dynamics.Ax.Xpp.Common GetDocuRefHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0);
        
        public delegate void InitHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0);
        
        public delegate bool InitDisplayOptionsHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0);
        
        public delegate void OnCallerActivatedHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0, xFormRun p1, FormEventArgs p2);
        
        public delegate void OnCallerContextChangeHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0, FormRun p1);
        
        public delegate void OnCallerRecordChangeHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0, FormDataSource p1, FormDataSourceEventArgs p2);
        
        public delegate void OnCallerTaskChangeHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0, FormRun p1, int p2);
        
        public delegate void OpenDocViewerHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0);
        
        public delegate void RunHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0);
        
        public delegate void SetupCallerEventsHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0);
        
        public delegate Microsoft.Dynamics.Ax.Xpp.NoYes ShowAlleditHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0, bool p1, Microsoft.Dynamics.Ax.Xpp.NoYes p2);
        
        public delegate void UpdateCallerDocuHandler(Dynamics.AX.Application.Forms.DragDropFormPart_E2 p0);
    }
}

using System;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application;
using System.CodeDom.Compiler;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.Collections.Generic;
    
    
    [CompilerType(CompilerElementType.Form)]
    public partial class RecordNotesFormPart_E2 : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;
        
        public int callerTable;
        
        public FormRun callerFormRun;
        
        public FormDataSource formDS;
        
        public Common callerDocCursor;
        
        public string selecteddocuType;
         
        public bool skipRefresh;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Common _Common;
        
        public FormDataSource Common_ds;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _Common_q;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _Common_qr;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocuRef _DocuRef;
        
        public FormDataSource DocuRef_ds;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DocuRef_q;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DocuRef_qr;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TagRef_E2 _TagRef_E2;
        
        public FormDataSource TagRef_E2_ds;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _TagRef_E2_q;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _TagRef_E2_qr;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private global::Dynamics.AX.Application.TagDefinition_E2 _TagDefinition_E2;
        
        public FormDataSource TagDefinition_E2_ds;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _TagDefinition_E2_q;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _TagDefinition_E2_qr;
        
        public FormStaticTextControl RecordTxt;
        
        public FormStringControl DescriptionStr;
        
        public FormStringControl NotesStr;
        
        public FormComboBoxControl Restriction;
        
        public Form form;
        
        public RecordNotesFormPart_E2 element;
        
        private xArgs xArgs;
        
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        
        public delegate string editDocuType_Type(RecordNotesFormPart_E2 _instance, bool arg0, string arg1);
        
        public delegate void updateCallerDocu_Type(RecordNotesFormPart_E2 _instance);
        
        public delegate void initDocuRefFromForm_Type(RecordNotesFormPart_E2 _instance, DocuRef arg0, Microsoft.Dynamics.Ax.Xpp.Common arg1);
        
        public delegate void openDocuView_Type(RecordNotesFormPart_E2 _instance, DocuRef arg0);
        
        public delegate void init_Type(RecordNotesFormPart_E2 _instance);
        
        public delegate void onCallerRecordChange_Type(RecordNotesFormPart_E2 _instance, FormDataSource arg0, FormDataSourceEventArgs arg1);
        
        public delegate void onCallerRecordChangeSub_Type(RecordNotesFormPart_E2 _instance, FormDataSource arg0, FormDataSourceEventArgs arg1);
        
        public delegate Common getCallerDocu_Type(RecordNotesFormPart_E2 _instance);
        
        public delegate void onCallerContextChange_Type(RecordNotesFormPart_E2 _instance, FormRun arg0);
        
        public delegate void onCallerTaskChange_Type(RecordNotesFormPart_E2 _instance, FormRun arg0, int arg1);
        
        public delegate void onCallerActivated_Type(RecordNotesFormPart_E2 _instance, xFormRun arg0, FormEventArgs arg1);
        
        public delegate string recordIdentifiers_E2_Type(RecordNotesFormPart_E2 _instance);
        
        public delegate string tableLabelE2_Type(RecordNotesFormPart_E2 _instance, int arg0);
        
        public delegate int task_Type(RecordNotesFormPart_E2 _instance, int arg0);
        
        public delegate bool selectControl_Type(RecordNotesFormPart_E2 _instance, FormControl arg0);
        
        public delegate void activate_Type(RecordNotesFormPart_E2 _instance, bool arg0);
        
        public delegate Common getDocuRecord_Type(RecordNotesFormPart_E2 _instance);
        
        public static XppPrePostDelegate editDocuType_Pre;
        
        public static XppPrePostDelegate editDocuType_Post;
        
        public static XppPrePostDelegate updateCallerDocu_Pre;
        
        public static XppPrePostDelegate updateCallerDocu_Post;
        
        public static XppPrePostDelegate initDocuRefFromForm_Pre;
        
        public static XppPrePostDelegate initDocuRefFromForm_Post;
        
        public static XppPrePostDelegate openDocuView_Pre;
        
        public static XppPrePostDelegate openDocuView_Post;
        
        public static XppPrePostDelegate init_Pre;
        
        public static XppPrePostDelegate init_Post;
        
        public static XppPrePostDelegate onCallerRecordChange_Pre;
        
        public static XppPrePostDelegate onCallerRecordChange_Post;
        
        public static XppPrePostDelegate onCallerRecordChangeSub_Pre;
        
        public static XppPrePostDelegate onCallerRecordChangeSub_Post;
        
        public static XppPrePostDelegate getCallerDocu_Pre;
        
        public static XppPrePostDelegate getCallerDocu_Post;
        
        public static XppPrePostDelegate onCallerContextChange_Pre;
        
        public static XppPrePostDelegate onCallerContextChange_Post;
        
        public static XppPrePostDelegate onCallerTaskChange_Pre;
        
        public static XppPrePostDelegate onCallerTaskChange_Post;
        
        public static XppPrePostDelegate onCallerActivated_Pre;
        
        public static XppPrePostDelegate onCallerActivated_Post;
        
        public static XppPrePostDelegate recordIdentifiers_E2_Pre;
        
        public static XppPrePostDelegate recordIdentifiers_E2_Post;
        
        public static XppPrePostDelegate tableLabelE2_Pre;
        
        public static XppPrePostDelegate tableLabelE2_Post;
        
        public static XppPrePostDelegate task_Pre;
        
        public static XppPrePostDelegate task_Post;
        
        public static XppPrePostDelegate selectControl_Pre;
        
        public static XppPrePostDelegate selectControl_Post;
        
        public static XppPrePostDelegate activate_Pre;
        
        public static XppPrePostDelegate activate_Post;
        
        public static XppPrePostDelegate getDocuRecord_Pre;
        
        public static XppPrePostDelegate getDocuRecord_Post;
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static RecordNotesFormPart_E2()
        {
            try
            {
                classId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.RecordNotesFormPart_E2");
            }
            catch (Exception m)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", m);
            }
        }
        
        public RecordNotesFormPart_E2()
        {
            this.__InitFields();
            Args _args = new Args();
            _args.name("RecordNotesFormPart_E2");
            this.__SetupArgs(_args);
        }
        
        private void __InitFields()
        {
            this.callerDocCursor = new Common();
            this.selecteddocuType = PredefinedFunctions.GetNullString();
        }
        
        public override int handle()
        {
            return RecordNotesFormPart_E2.classId;
        }
        
        public override int kernelhandle()
        {
            return RecordNotesFormPart_E2.classId;
        }

        [DebuggerHidden]
        public virtual string editDocuType(bool _set, string _docuType)
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.editDocuTypeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("editDocuType");
                callCounter.Push(0);
                try
                {
                    return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.editDocuTypeChain(this, _set, _docuType);
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("editDocuType");
                    }
                }
            }
            return this.editDocuTypeImpl(_set, _docuType);
        }

        public string editDocuTypeImpl(bool _set, string _docuType)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool publisherScope = false;
            string retVal;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::editDocuType",
                    20);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.editDocuType", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.editDocuType_Pre != null) || (RecordNotesFormPart_E2.editDocuType_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.editDocuType_Pre != null)
                    {
                        eventArgs.addArg("_set", _set);
                        eventArgs.addArg("_docuType", EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId"));
                        RecordNotesFormPart_E2.editDocuType_Pre(eventArgs);
                        _set = CastHelper.ToBoolean(eventArgs.getArg("_set"));
                        _docuType = CastHelper.ObjectToString(eventArgs.getArg("_docuType"));
                    }
                }
                _docuType = CastHelper.ObjectToString(EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId"));
                if (_set)
                {
                    this.selecteddocuType = CastHelper.ObjectToString(EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId"));
                }
                retVal = CastHelper.ObjectToString(this.selecteddocuType);
                if (RecordNotesFormPart_E2.editDocuType_Post != null)
                {
                    eventArgs.setArg("_set", _set);
                    eventArgs.setArg("_docuType", CastHelper.ObjectToString(_docuType));
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(CastHelper.ObjectToString(retVal));
                    RecordNotesFormPart_E2.editDocuType_Post(eventArgs);
                    retVal = CastHelper.ObjectToString(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::editDocuType",
                    20);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.editDocuType", 1, "Fenvaza");
                }
            }
            return retVal;
        }

        [DebuggerHidden]
        public virtual void updateCallerDocu()
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.updateCallerDocuList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("updateCallerDocu");
                callCounter.Push(0);
                try
                {
                    RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.updateCallerDocuChain(this);
                    return;
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("updateCallerDocu");
                    }
                }
            }
            this.updateCallerDocuImpl();
        }

        public void updateCallerDocuImpl()
        {
            bool publisherScope = false;
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::updateCallerDocu",
                    32);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.updateCallerDocu", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.updateCallerDocu_Pre != null) || (RecordNotesFormPart_E2.updateCallerDocu_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.updateCallerDocu_Pre != null)
                    {
                        RecordNotesFormPart_E2.updateCallerDocu_Pre(eventArgs);
                    }
                }
                if (TrueFalseHelper.TrueFalse(this.callerFormRun))
                {
                    this.callerDocCursor = FormRun_E2_Extension.DocCursor_E2(this.callerFormRun);
                }
                this.Common = this.getCallerDocu();
                this.RecordTxt.text(CastHelper.ObjectToString(DragDropRecordID_E2.construct(this.Common).getIdentifiers()));
                if (RecordNotesFormPart_E2.updateCallerDocu_Post != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    RecordNotesFormPart_E2.updateCallerDocu_Post(eventArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::updateCallerDocu",
                    32);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.updateCallerDocu", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void initDocuRefFromForm(DocuRef _docuRef, Common _selectedRecord)
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.initDocuRefFromFormList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("initDocuRefFromForm");
                callCounter.Push(0);
                try
                {
                    RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.initDocuRefFromFormChain(this, _docuRef, _selectedRecord);
                    return;
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("initDocuRefFromForm");
                    }
                }
            }
            this.initDocuRefFromFormImpl(_docuRef, _selectedRecord);
        }

        public void initDocuRefFromFormImpl(DocuRef _docuRef, Common _selectedRecord)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::initDocuRefFromForm",
                    38);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.initDocuRefFromForm", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.initDocuRefFromForm_Pre != null) || (RecordNotesFormPart_E2.initDocuRefFromForm_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.initDocuRefFromForm_Pre != null)
                    {
                        eventArgs.addArg("_docuRef", _docuRef);
                        eventArgs.addArg("_selectedRecord", _selectedRecord);
                        RecordNotesFormPart_E2.initDocuRefFromForm_Pre(eventArgs);
                        Common docuRefArg = CastHelper.ObjectToCommon(eventArgs.getArg("_docuRef"));
                        if (docuRefArg != null && docuRefArg.GetType() != typeof(Common))
                        {
                            _docuRef = (DocuRef)docuRefArg.GetMapTable();
                        }
                        else
                        {
                            _docuRef = new DocuRef();
                            _docuRef.SetNullCursor();
                        }
                        _selectedRecord = CastHelper.ObjectToCommon(eventArgs.getArg("_selectedRecord"));
                        if (_selectedRecord == null)
                        {
                            _selectedRecord = new Common();
                            _selectedRecord.SetNullCursor();
                        }
                    }
                }
                if (RecordNotesFormPart_E2.initDocuRefFromForm_Post != null)
                {
                    eventArgs.setArg("_docuRef", _docuRef);
                    eventArgs.setArg("_selectedRecord", _selectedRecord);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    RecordNotesFormPart_E2.initDocuRefFromForm_Post(eventArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::initDocuRefFromForm",
                    38);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.initDocuRefFromForm", 1, "Fenvaza");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public virtual void openDocuView(DocuRef _docuRef, bool _showAlert = true)
        {
            if (_showAlert)
            {
                _docuRef = new DocuRef();
                _docuRef.SetNullCursor();
            }
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.openDocuViewList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("openDocuView");
                callCounter.Push(0);
                try
                {
                    RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.openDocuViewChain(this, _docuRef, _showAlert);
                    return;
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("openDocuView");
                    }
                }
            }
            this.openDocuViewImpl(_docuRef, _showAlert);
        }

        [DebuggerHidden]
        public void openDocuView(DocuRef _docuRef)
        {
            this.openDocuView(_docuRef, false);
        }

        public void openDocuViewImpl(DocuRef _docuRef, bool _showAlert = true)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::openDocuView",
                    50);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.openDocuView", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.openDocuView_Pre != null) || (RecordNotesFormPart_E2.openDocuView_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.openDocuView_Pre != null)
                    {
                        eventArgs.addArg("_docuRef", _docuRef);
                        RecordNotesFormPart_E2.openDocuView_Pre(eventArgs);
                        Common docuRefArg = CastHelper.ObjectToCommon(eventArgs.getArg("_docuRef"));
                        if (docuRefArg != null && docuRefArg.GetType() != typeof(Common))
                        {
                            _docuRef = (DocuRef)docuRefArg.GetMapTable();
                        }
                        else
                        {
                            _docuRef = new DocuRef();
                            _docuRef.SetNullCursor();
                        }
                    }
                }
                ((Info)XppObjectBase.GetInfologVar()).setLastActivatedForm(this.callerFormRun);
                Common infolog = this.callerDocCursor;
                if (TrueFalseHelper.TrueFalse(_docuRef))
                {
                    infolog = _docuRef.refCommon();
                }
                DocuRef_ettachnotes_Extension.openDocHandling_E2(infolog, this.callerFormRun);
                if (RecordNotesFormPart_E2.openDocuView_Post != null)
                {
                    eventArgs.setArg("_docuRef", _docuRef);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    RecordNotesFormPart_E2.openDocuView_Post(eventArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::openDocuView",
                    50);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.openDocuView", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override void init()
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.initList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("init");
                callCounter.Push(0);
                try
                {
                    RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.initChain(this);
                    return;
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("init");
                    }
                }
            }
            this.initImpl();
        }

        public void initImpl()
        {
            bool publisherScope = false;
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::init",
                    113);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.init", 1, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }
                    if ((RecordNotesFormPart_E2.init_Pre != null) || (RecordNotesFormPart_E2.init_Post != null))
                    {
                        eventArgs = new XppPrePostArgs(this);
                        if (RecordNotesFormPart_E2.init_Pre != null)
                        {
                            RecordNotesFormPart_E2.init_Pre(eventArgs);
                        }
                    }
                    this.selecteddocuType = CastHelper.ObjectToString(EdtHelper.GetEdtStringTruncated(DocuType.typeNote(), "DocuTypeId"));
                    base.init();
                    Common argsRecord = this.args().@record();
                    if (argsRecord == null)
                    {
                        argsRecord = new Common();
                        argsRecord.SetNullCursor();
                    }
                    this.Common = argsRecord;
                    this.callerFormRun = (FormRun)this.args().caller();
                    Common localCommon = this.getCallerDocu();
                    FormDataSource commonDS = null;
                    if (TrueFalseHelper.TrueFalse(localCommon))
                    {
                        this.Common = localCommon;
                        this.callerTable = CastHelper.ObjectToInt(localCommon.TableId);
                        commonDS = (FormDataSource)this.Common.dataSource();
                        commonDS.OnSelectionChanged += onCallerRecordChange;
                    }
                    TagGenerator_Notes_E2_Extension.initializeCursorNoteTags(this.Common);
                    if (TrueFalseHelper.TrueFalse(this.Common))
                    {
                        this.formDS = (FormDataSource)this.Common.dataSource();
                    }
                    if (TrueFalseHelper.TrueFalse(this.callerFormRun))
                    {
                        FormRun_ettachnotes_Extension.parmnotesFormRun(this.callerFormRun, this);
                    }
                    this.updateCallerDocu();
                    if (RecordNotesFormPart_E2.init_Post != null)
                    {
                        eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        RecordNotesFormPart_E2.init_Post(eventArgs);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::init",
                    113);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.init", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void onCallerRecordChange(FormDataSource sender, FormDataSourceEventArgs e)
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerRecordChangeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("onCallerRecordChange");
                callCounter.Push(0);
                try
                {
                    RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerRecordChangeChain(this, sender, e);
                    return;
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("onCallerRecordChange");
                    }
                }
            }
            this.onCallerRecordChangeImpl(sender, e);
        }

        public void onCallerRecordChangeImpl(FormDataSource sender, FormDataSourceEventArgs e)
        {
            bool publisherScope = false;
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerRecordChange", 139);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.onCallerRecordChange", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.onCallerRecordChange_Pre != null) || (RecordNotesFormPart_E2.onCallerRecordChange_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.onCallerRecordChange_Pre != null)
                    {
                        eventArgs.addArg("sender", sender);
                        eventArgs.addArg("e", e);
                        RecordNotesFormPart_E2.onCallerRecordChange_Pre(eventArgs);
                        sender = (FormDataSource)eventArgs.getArg("sender");
                        e = (FormDataSourceEventArgs)eventArgs.getArg("e");
                    }
                }
                Common prevCallerCommon = new Common();
                if (!TrueFalseHelper.TrueFalse(this.callerFormRun))
                {
                    this.callerDocCursor.data(this.Common);
                }
                prevCallerCommon.data(this.callerDocCursor);
                this.updateCallerDocu();
                if (!TrueFalseHelper.TrueFalse(this.callerFormRun))
                {
                    this.callerDocCursor.data(this.Common);
                }
                if (this.callerDocCursor.RecId != prevCallerCommon.RecId)
                {
                    TagGenerator_Notes_E2_Extension.initializeCursorNoteTags(this.Common);
                    this.DocuRef_ds.executeQuery();
                }
                if (RecordNotesFormPart_E2.onCallerRecordChange_Post != null)
                {
                    eventArgs.setArg("sender", sender);
                    eventArgs.setArg("e", e);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    RecordNotesFormPart_E2.onCallerRecordChange_Post(eventArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerRecordChange", 139);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.onCallerRecordChange", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void onCallerRecordChangeSub(FormDataSource sender, FormDataSourceEventArgs e)
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerRecordChangeSubList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("onCallerRecordChangeSub");
                callCounter.Push(0);
                try
                {
                    RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerRecordChangeSubChain(this, sender, e);
                    return;
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("onCallerRecordChangeSub");
                    }
                }
            }
            this.onCallerRecordChangeSubImpl(sender, e);
        }

        public void onCallerRecordChangeSubImpl(FormDataSource sender, FormDataSourceEventArgs e)
        {
            bool publisherScope = false;
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerRecordChangeSub", 157);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.onCallerRecordChangeSub", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.onCallerRecordChangeSub_Pre != null) || (RecordNotesFormPart_E2.onCallerRecordChangeSub_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.onCallerRecordChangeSub_Pre != null)
                    {
                        eventArgs.addArg("sender", sender);
                        eventArgs.addArg("e", e);
                        RecordNotesFormPart_E2.onCallerRecordChangeSub_Pre(eventArgs);
                        sender = (FormDataSource)eventArgs.getArg("sender");
                        e = (FormDataSourceEventArgs)eventArgs.getArg("e");
                    }
                }
                Common changedCallerCommon = sender.cursor();
                FormRun localCallerFormRun = (FormRun)sender.formRun();
                Common prevCallerCommon = localCallerFormRun.docCursor();
                if (changedCallerCommon.TableId == prevCallerCommon.TableId)
                {
                    this.updateCallerDocu();
                    this.DocuRef_ds.executeQuery();
                }
                if (RecordNotesFormPart_E2.onCallerRecordChangeSub_Post != null)
                {
                    eventArgs.setArg("sender", sender);
                    eventArgs.setArg("e", e);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    RecordNotesFormPart_E2.onCallerRecordChangeSub_Post(eventArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerRecordChangeSub", 157);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.onCallerRecordChangeSub", 1, "Fenvaza");
                }
            }
        }

        private Common getDocumentCursor(FormRun _callerFormRun)
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::getDocumentCursor", 183);
                Common returnCursor = new Common();
                if (TrueFalseHelper.TrueFalse(_callerFormRun))
                {
                    string formName = _callerFormRun.name();
                    if (EqualHelper.Equal(formName, "CustCollections"))
                    {
                        FormControl formCtrl = _callerFormRun.selectedControl();
                        FormDataSource formDSObj = null;
                        if (TrueFalseHelper.TrueFalse(formCtrl))
                        {
                            formDSObj = formCtrl.dataSourceObject();
                        }
                        if (TrueFalseHelper.TrueFalse(formDSObj))
                        {
                            returnCursor = formDSObj.cursor();
                        }
                        if (!TrueFalseHelper.TrueFalse(returnCursor))
                        {
                            returnCursor = FormRun_E2_Extension.DocCursor_E2(_callerFormRun);
                        }
                    }
                    else
                    {
                        returnCursor = FormRun_E2_Extension.DocCursor_E2(_callerFormRun);
                    }
                }
                return returnCursor;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::getDocumentCursor", 183);
            }
        }

        [DebuggerHidden]
        public virtual Common getCallerDocu()
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.getCallerDocuList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("getCallerDocu");
                callCounter.Push(0);
                try
                {
                    return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.getCallerDocuChain(this);
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("getCallerDocu");
                    }
                }
            }
            return this.getCallerDocuImpl();
        }

        public Common getCallerDocuImpl()
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool publisherScope = false;
            Common retVal;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::getCallerDocu",
                    201);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.getCallerDocu", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.getCallerDocu_Pre != null) || (RecordNotesFormPart_E2.getCallerDocu_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.getCallerDocu_Pre != null)
                    {
                        RecordNotesFormPart_E2.getCallerDocu_Pre(eventArgs);
                    }
                }
                XppObjectBase localCaller = this.args().caller();
                if (TrueFalseHelper.TrueFalse(localCaller)
                    && PredefinedFunctions.classidget(localCaller, PredefinedFunctions.ClassName2Id("Object")) == FormRun.__k_FormRunId)
                {
                    retVal = FormRun_E2_Extension.DocCursor_E2(localCaller as FormRun);
                }
                else
                {
                    retVal = this.Common;
                }
                if (RecordNotesFormPart_E2.getCallerDocu_Post != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(retVal);
                    RecordNotesFormPart_E2.getCallerDocu_Post(eventArgs);
                    var newReturnValue = CastHelper.ObjectToCommon(eventArgs.getReturnValue());
                    if (newReturnValue == null)
                    {
                        newReturnValue = new Common();
                        newReturnValue.SetNullCursor();
                    }
                    retVal = newReturnValue;
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::getCallerDocu",
                    201);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.getCallerDocu", 1, "Fenvaza");
                }
            }
            return retVal;
        }

        [DebuggerHidden]
        public virtual void onCallerContextChange(FormRun sender)
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerContextChangeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("onCallerContextChange");
                callCounter.Push(0);
                try
                {
                    RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerContextChangeChain(this, sender);
                    return;
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("onCallerContextChange");
                    }
                }
            }
            this.onCallerContextChangeImpl(sender);
        }

        public void onCallerContextChangeImpl(FormRun sender)
        {
            bool publisherScope = false;
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerContextChange", 242);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.onCallerContextChange", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.onCallerContextChange_Pre != null) || (RecordNotesFormPart_E2.onCallerContextChange_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.onCallerContextChange_Pre != null)
                    {
                        eventArgs.addArg("sender", sender);
                        RecordNotesFormPart_E2.onCallerContextChange_Pre(eventArgs);
                        sender = (FormRun)eventArgs.getArg("sender");
                    }
                }
                if (this.callerTable == 0)
                {
                    this.init();
                }
                FormControl selCtrl = sender.selectedControl();
                if (TrueFalseHelper.TrueFalse(selCtrl))
                {
                    FormDataSource selDS = selCtrl.dataSourceObject();
                    if (TrueFalseHelper.TrueFalse(selDS))
                    {
                        Common commonCur = selDS.cursor();
                        Common callerCom = sender.docCursor();
                        if (commonCur.TableId != callerCom.TableId)
                        {
                            this.skipRefresh = true;
                        }
                    }
                }
                Common prevCallerCommon = sender.docCursor();
                if (TrueFalseHelper.TrueFalse(prevCallerCommon) && prevCallerCommon.TableId != this.callerTable)
                {
                    this.skipRefresh = true;
                }
                if (!this.skipRefresh)
                {
                    this.updateCallerDocu();
                    this.DocuRef_ds.executeQuery();
                }
                this.skipRefresh = false;
                if (RecordNotesFormPart_E2.onCallerContextChange_Post != null)
                {
                    eventArgs.setArg("sender", sender);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    RecordNotesFormPart_E2.onCallerContextChange_Post(eventArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerContextChange", 242);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.onCallerContextChange", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void onCallerTaskChange(FormRun sender, int _task)
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerTaskChangeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("onCallerTaskChange");
                callCounter.Push(0);
                try
                {
                    RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerTaskChangeChain(this, sender, _task);
                    return;
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("onCallerTaskChange");
                    }
                }
            }
            this.onCallerTaskChangeImpl(sender, _task);
        }

        public void onCallerTaskChangeImpl(FormRun sender, int _task)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerTaskChange", 262);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.onCallerTaskChange", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.onCallerTaskChange_Pre != null) || (RecordNotesFormPart_E2.onCallerTaskChange_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.onCallerTaskChange_Pre != null)
                    {
                        eventArgs.addArg("sender", sender);
                        eventArgs.addArg("_task", _task);
                        RecordNotesFormPart_E2.onCallerTaskChange_Pre(eventArgs);
                        sender = (FormRun)eventArgs.getArg("sender");
                        _task = CastHelper.ObjectToInt(eventArgs.getArg("_task"));
                    }
                }
                FormControl selectedControl = sender.selectedControl();
                if (TrueFalseHelper.TrueFalse(selectedControl))
                {
                    string controlName = selectedControl.name();
                    if (PredefinedFunctions.StrScan(controlName, "DragDrop", 1, PredefinedFunctions.Strlen(controlName)) == 0)
                    {
                        this.updateCallerDocu();
                        this.DocuRef_ds.executeQuery();
                    }
                }
                if (RecordNotesFormPart_E2.onCallerTaskChange_Post != null)
                {
                    eventArgs.setArg("sender", sender);
                    eventArgs.setArg("_task", _task);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    RecordNotesFormPart_E2.onCallerTaskChange_Post(eventArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerTaskChange", 262);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.onCallerTaskChange", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void onCallerActivated(xFormRun sender, FormEventArgs e)
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerActivatedList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("onCallerActivated");
                callCounter.Push(0);
                try
                {
                    RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerActivatedChain(this, sender, e);
                    return;
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("onCallerActivated");
                    }
                }
            }
            this.onCallerActivatedImpl(sender, e);
        }

        public void onCallerActivatedImpl(xFormRun sender, FormEventArgs e)
        {
            bool publisherScope = false;
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerActivated", 274);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.onCallerActivated", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.onCallerActivated_Pre != null) || (RecordNotesFormPart_E2.onCallerActivated_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.onCallerActivated_Pre != null)
                    {
                        eventArgs.addArg("sender", sender);
                        eventArgs.addArg("e", e);
                        RecordNotesFormPart_E2.onCallerActivated_Pre(eventArgs);
                        sender = (xFormRun)eventArgs.getArg("sender");
                        e = (FormEventArgs)eventArgs.getArg("e");
                    }
                }
                this.updateCallerDocu();
                this.DocuRef_ds.executeQuery();
                if (RecordNotesFormPart_E2.onCallerActivated_Post != null)
                {
                    eventArgs.setArg("sender", sender);
                    eventArgs.setArg("e", e);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    RecordNotesFormPart_E2.onCallerActivated_Post(eventArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerActivated", 274);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.onCallerActivated", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual string recordIdentifiers_E2()
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.recordIdentifiers_E2List.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("recordIdentifiers_E2");
                callCounter.Push(0);
                try
                {
                    return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.recordIdentifiers_E2Chain(this);
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("recordIdentifiers_E2");
                    }
                }
            }
            return this.recordIdentifiers_E2Impl();
        }

        public string recordIdentifiers_E2Impl()
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool publisherScope = false;
            string retVal;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::recordIdentifiers_E2", 282);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.recordIdentifiers_E2", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.recordIdentifiers_E2_Pre != null) || (RecordNotesFormPart_E2.recordIdentifiers_E2_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.recordIdentifiers_E2_Pre != null)
                    {
                        RecordNotesFormPart_E2.recordIdentifiers_E2_Pre(eventArgs);
                    }
                }
                retVal = PredefinedFunctions.strfmt("%1 - %2", DragDropRecordID_E2.construct(this.Common).getConcatenatedIdentifiers(2));
                if (RecordNotesFormPart_E2.recordIdentifiers_E2_Post != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(CastHelper.ObjectToString(retVal));
                    RecordNotesFormPart_E2.recordIdentifiers_E2_Post(eventArgs);
                    retVal = CastHelper.ObjectToString(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::recordIdentifiers_E2", 282);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.recordIdentifiers_E2", 1, "Fenvaza");
                }
            }
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public virtual string tableLabelE2(int _tableId, bool _callerTrig = true)
        {
            if (_callerTrig)
            {
                _tableId = CastHelper.ObjectToInt(this.Common.TableId);
            }
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.tableLabelE2List.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("tableLabelE2");
                callCounter.Push(0);
                try
                {
                    return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.tableLabelE2Chain(this, _tableId, _callerTrig);
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("tableLabelE2");
                    }
                }
            }
            return this.tableLabelE2Impl(_tableId, _callerTrig);
        }

        public string tableLabelE2Impl(int _tableId, bool _callerTrig = true)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool publisherScope = false;
            string retVal;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::tableLabelE2", 293);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.tableLabelE2", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.tableLabelE2_Pre != null) || (RecordNotesFormPart_E2.tableLabelE2_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.tableLabelE2_Pre != null)
                    {
                        eventArgs.addArg("_tableId", _tableId);
                        RecordNotesFormPart_E2.tableLabelE2_Pre(eventArgs);
                        _tableId = CastHelper.ObjectToInt(eventArgs.getArg("_tableId"));
                    }
                }
                string selectedDocuTypeNameString = CastHelper.ObjectToString(EdtHelper.GetEdtStringTruncated("", "TableLabel"));
                DictTable dict = (DictTable)new DictTable(_tableId).VerifyKernelClass();
                if (TrueFalseHelper.TrueFalse(dict))
                {
                    selectedDocuTypeNameString = CastHelper.ObjectToString(EdtHelper.GetEdtStringTruncated(dict.Label(), "TableLabel"));
                }
                retVal = CastHelper.ObjectToString(selectedDocuTypeNameString);
                if (RecordNotesFormPart_E2.tableLabelE2_Post != null)
                {
                    eventArgs.setArg("_tableId", _tableId);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(CastHelper.ObjectToString(retVal));
                    RecordNotesFormPart_E2.tableLabelE2_Post(eventArgs);
                    retVal = CastHelper.ObjectToString(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::tableLabelE2", 293);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.tableLabelE2", 1, "Fenvaza");
                }
            }
            return retVal;
        }

        [DebuggerHidden]
        public override int task(int _p1)
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.taskList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("task");
                callCounter.Push(0);
                try
                {
                    return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.taskChain(this, _p1);
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("task");
                    }
                }
            }
            return this.taskImpl(_p1);
        }

        public int taskImpl(int _p1)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool publisherScope = false;
            int retVal;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::task",
                    307);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.task", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.task_Pre != null) || (RecordNotesFormPart_E2.task_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.task_Pre != null)
                    {
                        eventArgs.addArg("_p1", _p1);
                        RecordNotesFormPart_E2.task_Pre(eventArgs);
                        _p1 = CastHelper.ObjectToInt(eventArgs.getArg("_p1"));
                    }
                }
                int localReturnValue = 0;
                localReturnValue = base.task(_p1);
                retVal = localReturnValue;
                if (RecordNotesFormPart_E2.task_Post != null)
                {
                    eventArgs.setArg("_p1", _p1);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(retVal);
                    RecordNotesFormPart_E2.task_Post(eventArgs);
                    retVal = CastHelper.ObjectToInt(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::task",
                    307);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.task", 1, "Fenvaza");
                }
            }
            return retVal;
        }

        [DebuggerHidden]
        public override bool selectControl(FormControl _control)
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.selectControlList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("selectControl");
                callCounter.Push(0);
                try
                {
                    return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.selectControlChain(this, _control);
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("selectControl");
                    }
                }
            }
            return this.selectControlImpl(_control);
        }

        public bool selectControlImpl(FormControl _control)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool publisherScope = false;
            bool retVal;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::selectControl", 342);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.selectControl", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.selectControl_Pre != null) || (RecordNotesFormPart_E2.selectControl_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.selectControl_Pre != null)
                    {
                        eventArgs.addArg("_control", _control);
                        RecordNotesFormPart_E2.selectControl_Pre(eventArgs);
                        _control = (FormControl)eventArgs.getArg("_control");
                    }
                }
                bool localReturnValue = false;
                localReturnValue = base.selectControl(_control);
                retVal = localReturnValue;
                if (RecordNotesFormPart_E2.selectControl_Post != null)
                {
                    eventArgs.setArg("_control", _control);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(retVal);
                    RecordNotesFormPart_E2.selectControl_Post(eventArgs);
                    retVal = CastHelper.ToBoolean(eventArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::selectControl", 342);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.selectControl", 1, "Fenvaza");
                }
            }
            return retVal;
        }

        [DebuggerHidden]
        public override void activate(bool _active)
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.activateList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("activate");
                callCounter.Push(0);
                try
                {
                    RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.activateChain(this, _active);
                    return;
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("activate");
                    }
                }
            }
            this.activateImpl(_active);
        }

        public void activateImpl(bool _active)
        {
            bool publisherScope = false;
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::activate",
                    357);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.activate", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.activate_Pre != null) || (RecordNotesFormPart_E2.activate_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.activate_Pre != null)
                    {
                        eventArgs.addArg("_active", _active);
                        RecordNotesFormPart_E2.activate_Pre(eventArgs);
                        _active = CastHelper.ToBoolean(eventArgs.getArg("_active"));
                    }
                }
                base.activate(_active);
                if (RecordNotesFormPart_E2.activate_Post != null)
                {
                    eventArgs.setArg("_active", _active);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    RecordNotesFormPart_E2.activate_Post(eventArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::activate",
                    357);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.activate", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual Common getDocuRecord()
        {
            if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.getDocuRecordList.Count > 0)
            {
                System.Collections.Generic.Stack<int> callCounter = __GetCocCallCounter("getDocuRecord");
                callCounter.Push(0);
                try
                {
                    return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.getDocuRecordChain(this);
                }
                finally
                {
                    callCounter.Pop();
                    if (callCounter.Count <= 0)
                    {
                        __ReleaseCocCallCounter("getDocuRecord");
                    }
                }
            }
            return this.getDocuRecordImpl();
        }

        public Common getDocuRecordImpl()
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool publisherScope = false;
            Common retVal;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::getDocuRecord", 365);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.getDocuRecord", 1, "Fenvaza");
                if ((RecordNotesFormPart_E2.getDocuRecord_Pre != null) || (RecordNotesFormPart_E2.getDocuRecord_Post != null))
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (RecordNotesFormPart_E2.getDocuRecord_Pre != null)
                    {
                        RecordNotesFormPart_E2.getDocuRecord_Pre(eventArgs);
                    }
                }
                retVal = this.DocuRef;
                if (RecordNotesFormPart_E2.getDocuRecord_Post != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(retVal);
                    RecordNotesFormPart_E2.getDocuRecord_Post(eventArgs);
                    var newReturnValue = CastHelper.ObjectToCommon(eventArgs.getReturnValue());
                    if (newReturnValue == null)
                    {
                        newReturnValue = new Common();
                        newReturnValue.SetNullCursor();
                    }
                    retVal = newReturnValue;
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::getDocuRecord", 365);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.getDocuRecord", 1, "Fenvaza");
                }
            }
            return retVal;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::__InitMember", 0);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.__InitMember", 1, "Fenvaza");
                FormDataSource Common_ds = (FormDataSource)base.dataSource(1);
                this.Common_ds = Common_ds;
                DocuRefDataSource docuRefDataSource = (DocuRefDataSource)base.dataSource("DocuRef");
                this.DocuRef_ds = docuRefDataSource;
                TagRefDataSource tagRefDataSource = (TagRefDataSource)base.dataSource("TagRef_E2");
                this.TagRef_E2_ds = tagRefDataSource;
                TagDefinitionDataSource tagDefinitionDataSource = (TagDefinitionDataSource)base.dataSource("TagDefinition_E2");
                this.TagDefinition_E2_ds = tagDefinitionDataSource;
                int RecordTxt_ctrlId = this.controlId("RecordTxt");
                FormStaticTextControl RecordTxt = (FormStaticTextControl)base.control(RecordTxt_ctrlId);
                this.RecordTxt = RecordTxt;
                int DescriptionStr_ctrlId = this.controlId("DescriptionStr");
                FormStringControl DescriptionStr = (FormStringControl)base.control(DescriptionStr_ctrlId);
                this.DescriptionStr = DescriptionStr;
                int NotesStr_ctrlId = this.controlId("NotesStr");
                FormStringControl NotesStr = (FormStringControl)base.control(NotesStr_ctrlId);
                this.NotesStr = NotesStr;
                int Restriction_ctrlId = this.controlId("Restriction");
                FormComboBoxControl Restriction = (FormComboBoxControl)base.control(Restriction_ctrlId);
                this.Restriction = Restriction;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::__InitMember", 0);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.__InitMember", 1, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool publisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::__InitDataMethods", 0);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.__InitDataMethods", 1, "Fenvaza");
                this.addDisplayMethod("editDocuType", 2, 16, PredefinedFunctions.Typename2id("DocuTypeIdNote"), 0);
                this.addDisplayMethod("recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0);
                this.addDisplayMethod("tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0);
                this.addDisplayMethod("fileExtension", 1, 16, PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
                this.addDisplayMethod("fileType", 1, 16, PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
                this.addDisplayMethod("tableLabel", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                this.addDisplayMethod("firstLine", 1, 16, PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
                this.addDisplayMethod("isValueAttached", 1, 20, PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
                this.addDisplayMethod("originalFileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
                this.addDisplayMethod("refCaption", 1, 16, PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
                this.addDisplayMethod("refTablename", 1, 16, PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
                this.addDisplayMethod("url", 1, 16, PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, DocuRef.__k_DocuRefId, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                this.addDisplayMethod(
                    "DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                this.addDisplayMethod(
                    "DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                this.addDisplayMethod("createdByDateTime", 3, 0, 0, DocuRef.__k_DocuRefId, "DocuRef", false);
                if (RecordNotesFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    RecordNotesFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions =
                        FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(
                            "RecordNotesFormPart_E2");
                }
                RecordNotesFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((xFormRun)this);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                    @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::__InitDataMethods", 0);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.__InitDataMethods", 1, "Fenvaza");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, System.Collections.Generic.Stack<int>> __cocCallCounters = null;

        private System.Collections.Generic.Stack<int> __GetCocCallCounter(string memberName)
        {
            if (__cocCallCounters == null)
            {
                __cocCallCounters = new Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> callCounter;
            if (__cocCallCounters.TryGetValue(memberName, out callCounter))
            {
                return callCounter;
            }
            callCounter = new System.Collections.Generic.Stack<int>();
            __cocCallCounters.Add(memberName, callCounter);
            return callCounter;
        }

        private void __ReleaseCocCallCounter(string memberName)
        {
            __cocCallCounters.Remove(memberName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(RecordNotesFormPart_E2), this);
            }
        }
        
        #region Member instances
        
        private Common Common
        {
            get
            {
                if (this._Common == null)
                {
                    var dataSource = this.dataSource("Common");
                    if (dataSource == null)
                    {
                        return new Common();
                    }
                    this._Common = dataSource.cursor() as Common;
                }
                return this._Common;
            }
            set
            {
                this._Common = value;
            }
        }
        
        private Query Common_q
        {
            get
            {
                if (this._Common_q == null)
                {
                    var dataSource = this.dataSource("Common");
                    this._Common_q = ((FormDataSource)dataSource).query() as Query;
                }
                return this._Common_q;
            }
            set
            {
                this._Common_q = value;
            }
        }
        
        private QueryRun Common_qr
        {
            get
            {
                if (this._Common_qr == null)
                {
                    var dataSource = this.dataSource("Common");
                    this._Common_qr = ((FormDataSource)dataSource).queryRun() as QueryRun;
                }
                return this._Common_qr;
            }
            set
            {
                this._Common_qr = value;
            }
        }
        
        private DocuRef DocuRef
        {
            get
            {
                if (this._DocuRef == null)
                {
                    var dataSource = this.dataSource("DocuRef");
                    if (dataSource == null)
                    {
                        return new DocuRef();
                    }
                    this._DocuRef = dataSource.cursor() as DocuRef;
                }
                return this._DocuRef;
            }
            set
            {
                this._DocuRef = value;
            }
        }
        
        private Query DocuRef_q
        {
            get
            {
                if (this._DocuRef_q == null)
                {
                    var dataSource = this.dataSource("DocuRef");
                    this._DocuRef_q = ((FormDataSource)dataSource).query() as Query;
                }
                return this._DocuRef_q;
            }
            set
            {
                this._DocuRef_q = value;
            }
        }
        
        private QueryRun DocuRef_qr
        {
            get
            {
                if (this._DocuRef_qr == null)
                {
                    var dataSource = this.dataSource("DocuRef");
                    this._DocuRef_qr = ((FormDataSource)dataSource).queryRun() as QueryRun;
                }
                return this._DocuRef_qr;
            }
            set
            {
                this._DocuRef_qr = value;
            }
        }
        
        private TagRef_E2 TagRef_E2
        {
            get
            {
                if (this._TagRef_E2 == null)
                {
                    var dataSource = this.dataSource("TagRef_E2");
                    if (dataSource == null)
                    {
                        return new TagRef_E2();
                    }
                    this._TagRef_E2 = dataSource.cursor() as TagRef_E2;
                }
                return this._TagRef_E2;
            }
            set
            {
                this._TagRef_E2 = value;
            }
        }
        
        private Query TagRef_E2_q
        {
            get
            {
                if (this._TagRef_E2_q == null)
                {
                    var dataSource = this.dataSource("TagRef_E2");
                    this._TagRef_E2_q = ((FormDataSource)dataSource).query() as Query;
                }
                return this._TagRef_E2_q;
            }
            set
            {
                this._TagRef_E2_q = value;
            }
        }
        
        private QueryRun TagRef_E2_qr
        {
            get
            {
                if (this._TagRef_E2_qr == null)
                {
                    var dataSource = this.dataSource("TagRef_E2");
                    this._TagRef_E2_qr = ((FormDataSource)dataSource).queryRun() as QueryRun;
                }
                return this._TagRef_E2_qr;
            }
            set
            {
                this._TagRef_E2_qr = value;
            }
        }
        
        private global::Dynamics.AX.Application.TagDefinition_E2 TagDefinition_E2
        {
            get
            {
                if (this._TagDefinition_E2 == null)
                {
                    var dataSource = this.dataSource("TagDefinition_E2");
                    if (dataSource == null)
                    {
                        return new global::Dynamics.AX.Application.TagDefinition_E2();
                    }
                    this._TagDefinition_E2 = dataSource.cursor() as global::Dynamics.AX.Application.TagDefinition_E2;
                }
                return this._TagDefinition_E2;
            }
            set
            {
                this._TagDefinition_E2 = value;
            }
        }
        
        private Query TagDefinition_E2_q
        {
            get
            {
                if (this._TagDefinition_E2_q == null)
                {
                    var dataSource = this.dataSource("TagDefinition_E2");
                    this._TagDefinition_E2_q = ((FormDataSource)dataSource).query() as Query;
                }
                return this._TagDefinition_E2_q;
            }
            set
            {
                this._TagDefinition_E2_q = value;
            }
        }
        
        private QueryRun TagDefinition_E2_qr
        {
            get
            {
                if (this._TagDefinition_E2_qr == null)
                {
                    var dataSource = this.dataSource("TagDefinition_E2");
                    this._TagDefinition_E2_qr = ((FormDataSource)dataSource).queryRun() as QueryRun;
                }
                return this._TagDefinition_E2_qr;
            }
            set
            {
                this._TagDefinition_E2_qr = value;
            }
        }
        
        #endregion
        
        #region Constructors
        
        private void __SetupArgs(xArgs xparm)
        {
            this.xArgs = xparm;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("RecordNotesFormPart_E2");
            }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation("Forms.RecordNotesFormPart_E2");
        }
        
        public RecordNotesFormPart_E2(xArgs _xArgs)
        {
            this.__InitFields();
            this.__SetupArgs(_xArgs);
        }
        
        #endregion

        internal static Form __InitializeExtDesign(FormRun formRun)
        {
            bool publisherScope = false;
            Form returnDesign;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::__InitializeExtDesign", 59);
                publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.__InitializeExtDesign", 1, "Fenvaza");

                Form recordNotesForm = formRun.form();
                FormBuildDesign recordNotesDesign = recordNotesForm.design();
                FormBuildDataSource dataSourceCommon = recordNotesForm.dataSource("Common");
                FormBuildDataSource dataSourceDocuRef = recordNotesForm.dataSource("DocuRef");
                FormBuildDataSource dataSourceTagRef_E2 = recordNotesForm.dataSource("TagRef_E2");
                FormBuildDataSource dataSourceTagDefinition_E2 = recordNotesForm.dataSource("TagDefinition_E2");

                returnDesign = recordNotesForm;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp", @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::__InitializeExtDesign", 59);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.__InitializeExtDesign", 1, "Fenvaza");
                }
            }
            return returnDesign;
        }
        
        private class AddNote : FormButtonControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _form;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _element;
            
            private RecordNotesFormPart_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private RecordNotesFormPart_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }
            
            public AddNote()
            {
            }
            
            public AddNote(IntPtr _xPointer, object _callerContext) : base(_xPointer)
            {
                this.form = (RecordNotesFormPart_E2)_callerContext;
                this.element = this.form;
            }
            
            public AddNote(IntPtr _xPointer) : base(_xPointer)
            {
            }
            
            public override void clicked()
            {
                bool publisherScope = false;
                try
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                        @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+AddNote::clicked", 539);
                    publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.clicked", 1, "Fenvaza");
                    base.clicked();
                    FormDataSource ds = null;
                    XppObjectBase localCaller = this.element.args().caller();
                    if (TrueFalseHelper.TrueFalse(localCaller))
                    {
                        FormRun formRunCaller = localCaller as FormRun;
                        Common docCursor = this.element.getDocumentCursor(formRunCaller);
                        ds = (FormDataSource)docCursor.dataSource();
                        if (TrueFalseHelper.TrueFalse(ds) && docCursor.RecId == 0L && ds.validateWrite())
                        {
                            ds.write();
                        }
                    }
                    if (TrueFalseHelper.TrueFalse(ds) && TrueFalseHelper.TrueFalse(ds.getFirst(1)))
                    {
                        Common row = ds.getFirst(1);
                        while (TrueFalseHelper.TrueFalse(row))
                        {
                            PredefinedFunctions.ttsbegin();
                            this.form.DocuRef.initValue();
                            this.form.DocuRef.TypeId = CastHelper.ObjectToString(
                                                                                EdtHelper.GetEdtStringTruncated(
                                                                                                               this.form.selecteddocuType,
                                                                                                               "DocuTypeId"));
                            this.form.DocuRef.RefTableId = row.TableId;
                            this.form.DocuRef.RefRecId = row.RecId;
                            this.form.DocuRef.RefCompanyId = CastHelper.ObjectToString(
                                                                                      EdtHelper.GetEdtStringTruncated(
                                                                                                                     row.dataAreaId,
                                                                                                                     "SelectableDataArea"));
                            this.form.DocuRef.Notes = CastHelper.ObjectToString(
                                                                               EdtHelper.GetEdtStringTruncated(
                                                                                                              this.form.NotesStr.text(),
                                                                                                              "Notes"));
                            this.form.DocuRef.Name = CastHelper.ObjectToString(
                                                                              EdtHelper.GetEdtStringTruncated(
                                                                                                             this.form.DescriptionStr.text(),
                                                                                                             "Description"));
                            this.form.DocuRef.Restriction = (DocuRestriction)this.form.Restriction.selection();
                            this.element.initDocuRefFromForm(this.form.DocuRef, row);
                            this.form.DocuRef.insert();
                            PredefinedFunctions.ttscommit();
                            var nextRow = ds.getNext();
                            row = nextRow;
                        }
                    }
                    else
                    {
                        this.form.Common.data(this.element.getCallerDocu());
                        PredefinedFunctions.ttsbegin();
                        this.form.DocuRef.initValue();
                        this.form.DocuRef.TypeId = CastHelper.ObjectToString(
                                                                            EdtHelper.GetEdtStringTruncated(this.form.selecteddocuType, "DocuTypeId"));
                        this.form.DocuRef.RefTableId = this.form.Common.TableId;
                        this.form.DocuRef.RefRecId = this.form.Common.RecId;
                        this.form.DocuRef.RefCompanyId = CastHelper.ObjectToString(
                                                                                  EdtHelper.GetEdtStringTruncated(
                                                                                                                 this.form.Common.dataAreaId,
                                                                                                                 "SelectableDataArea"));
                        this.form.DocuRef.Notes = CastHelper.ObjectToString(
                                                                           EdtHelper.GetEdtStringTruncated(
                                                                                                          this.form.NotesStr.text(),
                                                                                                          "Notes"));
                        this.form.DocuRef.Name = CastHelper.ObjectToString(
                                                                          EdtHelper.GetEdtStringTruncated(
                                                                                                         this.form.DescriptionStr.text(),
                                                                                                         "Description"));
                        this.form.DocuRef.Restriction = (DocuRestriction)this.form.Restriction.selection();
                        this.element.initDocuRefFromForm(this.form.DocuRef, this.form.Common);
                        this.form.DocuRef.insert();
                        PredefinedFunctions.ttscommit();
                    }
                    this.form.NotesStr.text("");
                    this.form.DescriptionStr.text("");
                    this.form.DocuRef_ds.executeQuery();
                    this.element.updateCallerDocu();
                    if (TrueFalseHelper.TrueFalse(this.form.callerDocCursor) && TrueFalseHelper.TrueFalse(this.form.callerDocCursor.dataSource()))
                    {
                        FormDataSource callerDS = (FormDataSource)this.form.callerDocCursor.dataSource();
                        callerDS.refresh();
                        callerDS.active();
                    }
                    this.form.DocuRef_ds.research(false);
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                        @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+AddNote::clicked", 539);
                    if (publisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }
        
        private class DocuRefDataSource : FormDataSource
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _form;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _element;
            
            private RecordNotesFormPart_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private RecordNotesFormPart_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }
            
            public DocuRefDataSource(IntPtr _xPointer, object _callerContext) : base(_xPointer)
            {
                this.form = (RecordNotesFormPart_E2)_callerContext;
                this.element = this.form;
            }
            
            public DocuRefDataSource()
            {
            }
            
            public DocuRefDataSource(IntPtr _xPointer) : base(_xPointer)
            {
            }
            
            [DebuggerHidden]
            public override void executeQuery()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "DocuRef", "RecordNotesFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "DocuRef", "RecordNotesFormPart_E2");
                    object[] parms = new object[] { this };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", parms);
                    return;
                }
                this.__n995b7d92b48676e535db934e();
            }
            
            public override void __n995b7d92b48676e535db934e()
            {
                bool publisherScope = false;
                try
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                        @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+DocuRef::executeQuery", 400);
                    publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.executeQuery", 1, "Fenvaza");
                    SysQuery.findOrCreateRange(this.form.DocuRef_ds.queryBuildDataSource(), DocuRef.__k_ValueRecId_ID)
                        .value(SysQuery.value((object)0));
                    if (TrueFalseHelper.TrueFalse(this.form.callerDocCursor))
                    {
                        int tempId = DocuRef.GetRootTableID(this.form.callerDocCursor.TableId);
                        int tempLeafId = DocuRef.GetLeafTableID(tempId, this.form.callerDocCursor.RecId);
                        if (tempId != tempLeafId && TrueFalseHelper.TrueFalse(tempLeafId) && tempLeafId != this.form.callerDocCursor.TableId)
                        {
                            tempId = tempLeafId;
                        }
                        SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), global::Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID)
                            .value(PredefinedFunctions.strfmt("%1, %2",
                                SysQuery.value((object)this.form.callerDocCursor.TableId),
                                SysQuery.value((object)tempId)));
                        SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), global::Dynamics.AX.Application.TagDefinition_E2.__k_RefCompanyId_ID)
                            .value(PredefinedFunctions.strfmt("%1, %2",
                                SysQuery.value((object)this.form.callerDocCursor.dataAreaId),
                                SysQuery.valueEmptyString()));
                        SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), global::Dynamics.AX.Application.TagDefinition_E2.__k_RefRecId_ID)
                            .value(PredefinedFunctions.strfmt("%1, %2",
                                SysQuery.value((object)this.form.callerDocCursor.RecId),
                                (object)0));
                    }
                    else
                    {
                        SysQuery.findOrCreateRange(this.form.DocuRef_ds.queryBuildDataSource(), DocuRef.__k_RefRecId_ID)
                            .value(SysQuery.value((object)this.form.Common.RecId));
                        SysQuery.findOrCreateRange(this.form.DocuRef_ds.queryBuildDataSource(), DocuRef.__k_RefTableId_ID)
                            .value(SysQuery.value((object)this.form.Common.TableId));
                        SysQuery.findOrCreateRange(this.form.DocuRef_ds.queryBuildDataSource(), DocuRef.__k_RefCompanyId_ID)
                            .value(SysQuery.value((object)this.form.Common.dataAreaId));
                    }
                    base.executeQuery();
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                        @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+DocuRef::executeQuery", 400);
                    if (publisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.executeQuery", 1, "Fenvaza");
                    }
                }
            }
            
            [DebuggerHidden]
            [global::Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
            public virtual string createdByDateTime(DocuRef _docuref)
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("createdByDateTime", "DocuRef", "RecordNotesFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "createdByDateTime", "DocuRef", "RecordNotesFormPart_E2");
                    object[] parms = new object[] { this, _docuref };
                    return CastHelper.ObjectToString(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("createdByDateTime", parms));
                }
                return this.__n9f549be91a80f96f5861632b(_docuref);
            }
            
            public override string __n9f549be91a80f96f5861632b(DocuRef _docuref)
            {
                bool publisherScope = false;
                string retVal;
                try
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                        @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+DocuRef::createdByDateTime", 409);
                    publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.createdByDateTime", 1, "Fenvaza");
                    retVal = PredefinedFunctions.strfmt(
                                                        "%1 : %2", _docuref.createdBy, DateTimeUtil.applyTimeZoneOffset(_docuref.createdDateTime, DateTimeUtil.getUserPreferredTimeZone()));
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                        @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+DocuRef::createdByDateTime", 409);
                    if (publisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.createdByDateTime", 1, "Fenvaza");
                    }
                }
                return retVal;
            }
            
            [DebuggerHidden]
            public override void linkActive()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("linkActive", "DocuRef", "RecordNotesFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "linkActive", "DocuRef", "RecordNotesFormPart_E2");
                    object[] parms = new object[] { this };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("linkActive", parms);
                    return;
                }
                this.__ne9ed593313e624c6591ffeba();
            }
            
            public override void __ne9ed593313e624c6591ffeba()
            {
                bool publisherScope = false;
                try
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                        @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+DocuRef::linkActive", 421);
                    publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.linkActive", 1, "Fenvaza");
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                        @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+DocuRef::linkActive", 421);
                    if (publisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.linkActive", 1, "Fenvaza");
                    }
                }
            }
        }
        
        private class TagRefDataSource : FormDataSource
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _form;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _element;
            
            private RecordNotesFormPart_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private RecordNotesFormPart_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }
            
            public TagRefDataSource(IntPtr _xPointer, object _callerContext) : base(_xPointer)
            {
                this.form = (RecordNotesFormPart_E2)_callerContext;
                this.element = this.form;
            }
            
            public TagRefDataSource()
            {
            }
            
            public TagRefDataSource(IntPtr _xPointer) : base(_xPointer)
            {
            }
            
            [DebuggerHidden]
            public override void executeQuery()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "TagRef_E2", "RecordNotesFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "TagRef_E2", "RecordNotesFormPart_E2");
                    object[] parms = new object[] { this };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", parms);
                    return;
                }
                this.__n995b7d92b48676e535db934e();
            }
            
            public override void __n995b7d92b48676e535db934e()
            {
                bool publisherScope = false;
                try
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                        @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+TagRef_E2::executeQuery", 435);
                    publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.executeQuery", 1, "Fenvaza");
                    base.executeQuery();
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                        @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+TagRef_E2::executeQuery", 435);
                    if (publisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.executeQuery", 1, "Fenvaza");
                    }
                }
            }
        }
        
        private class TagDefinitionDataSource : FormDataSource
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _form;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _element;
            
            private RecordNotesFormPart_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private RecordNotesFormPart_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }
            
            public TagDefinitionDataSource(IntPtr _xPointer, object _callerContext) : base(_xPointer)
            {
                this.form = (RecordNotesFormPart_E2)_callerContext;
                this.element = this.form;
            }
            
            public TagDefinitionDataSource()
            {
            }
            
            public TagDefinitionDataSource(IntPtr _xPointer) : base(_xPointer)
            {
            }
            
            [DebuggerHidden]
            public override void executeQuery()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "TagDefinition_E2", "RecordNotesFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "TagDefinition_E2", "RecordNotesFormPart_E2");
                    object[] parms = new object[] { this };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", parms);
                    return;
                }
                this.__n995b7d92b48676e535db934e();
            }
            
            public override void __n995b7d92b48676e535db934e()
            {
                bool publisherScope = false;
                try
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                        @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+TagDefinition_E2::executeQuery", 449);
                    publisherScope = ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.executeQuery", 1, "Fenvaza");
                    base.executeQuery();
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        @"xppSource://Source/Ixronex\AxForm_RecordNotesFormPart_E2.xpp",
                        @"Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+TagDefinition_E2::executeQuery", 449);
                    if (publisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.executeQuery", 1, "Fenvaza");
                    }
                }
            }
        }

        public class RecordNotesFormPart_E2CoCHelper
        {
            public static List<editDocuType_Type> editDocuTypeList = new List<editDocuType_Type>(4);
            public static List<Type> editDocuTypeTypeList = new List<Type>(4);
            public static List<updateCallerDocu_Type> updateCallerDocuList = new List<updateCallerDocu_Type>(4);
            public static List<Type> updateCallerDocuTypeList = new List<Type>(4);
            public static List<initDocuRefFromForm_Type> initDocuRefFromFormList = new List<initDocuRefFromForm_Type>(4);
            public static List<Type> initDocuRefFromFormTypeList = new List<Type>(4);
            public static List<openDocuView_Type> openDocuViewList = new List<openDocuView_Type>(4);
            public static List<Type> openDocuViewTypeList = new List<Type>(4);
            public static List<init_Type> initList = new List<init_Type>(4);
            public static List<Type> initTypeList = new List<Type>(4);
            public static List<onCallerRecordChange_Type> onCallerRecordChangeList = new List<onCallerRecordChange_Type>(4);
            public static List<Type> onCallerRecordChangeTypeList = new List<Type>(4);
            public static List<onCallerRecordChangeSub_Type> onCallerRecordChangeSubList = new List<onCallerRecordChangeSub_Type>(4);
            public static List<Type> onCallerRecordChangeSubTypeList = new List<Type>(4);
            public static List<getCallerDocu_Type> getCallerDocuList = new List<getCallerDocu_Type>(4);
            public static List<Type> getCallerDocuTypeList = new List<Type>(4);
            public static List<onCallerContextChange_Type> onCallerContextChangeList = new List<onCallerContextChange_Type>(4);
            public static List<Type> onCallerContextChangeTypeList = new List<Type>(4);
            public static List<onCallerTaskChange_Type> onCallerTaskChangeList = new List<onCallerTaskChange_Type>(4);
            public static List<Type> onCallerTaskChangeTypeList = new List<Type>(4);
            public static List<onCallerActivated_Type> onCallerActivatedList = new List<onCallerActivated_Type>(4);
            public static List<Type> onCallerActivatedTypeList = new List<Type>(4);
            public static List<recordIdentifiers_E2_Type> recordIdentifiers_E2List = new List<recordIdentifiers_E2_Type>(4);
            public static List<Type> recordIdentifiers_E2TypeList = new List<Type>(4);
            public static List<tableLabelE2_Type> tableLabelE2List = new List<tableLabelE2_Type>(4);
            public static List<Type> tableLabelE2TypeList = new List<Type>(4);
            public static List<task_Type> taskList = new List<task_Type>(4);
            public static List<Type> taskTypeList = new List<Type>(4);
            public static List<selectControl_Type> selectControlList = new List<selectControl_Type>(4);
            public static List<Type> selectControlTypeList = new List<Type>(4);
            public static List<activate_Type> activateList = new List<activate_Type>(4);
            public static List<Type> activateTypeList = new List<Type>(4);
            public static List<getDocuRecord_Type> getDocuRecordList = new List<getDocuRecord_Type>(4);
            public static List<Type> getDocuRecordTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static string editDocuTypeChain(RecordNotesFormPart_E2 instance, bool arg0, string arg1)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("editDocuType");
                if (callCounter != null && editDocuTypeList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < editDocuTypeList.Count)
                    {
                        while (index < editDocuTypeTypeList.Count
                            && !(instance.GetType().Equals(editDocuTypeTypeList[index]) || instance.GetType().IsSubclassOf(editDocuTypeTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < editDocuTypeList.Count)
                        {
                            callCounter.Push(index + 1);
                            return editDocuTypeList[index](instance, arg0, arg1);
                        }
                        callCounter.Push(index);
                    }
                }
                return instance.editDocuTypeImpl(arg0, arg1);
            }

            [DebuggerHidden]
            public static void updateCallerDocuChain(RecordNotesFormPart_E2 instance)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("updateCallerDocu");
                if (callCounter != null && updateCallerDocuList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < updateCallerDocuList.Count)
                    {
                        while (index < updateCallerDocuTypeList.Count
                            && !(instance.GetType().Equals(updateCallerDocuTypeList[index]) || instance.GetType().IsSubclassOf(updateCallerDocuTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < updateCallerDocuList.Count)
                        {
                            callCounter.Push(index + 1);
                            updateCallerDocuList[index](instance);
                            return;
                        }
                        callCounter.Push(index);
                    }
                }
                instance.updateCallerDocuImpl();
            }

            [DebuggerHidden]
            public static void initDocuRefFromFormChain(RecordNotesFormPart_E2 instance, DocuRef arg0, Common arg1)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("initDocuRefFromForm");
                if (callCounter != null && initDocuRefFromFormList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < initDocuRefFromFormList.Count)
                    {
                        while (index < initDocuRefFromFormTypeList.Count
                            && !(instance.GetType().Equals(initDocuRefFromFormTypeList[index]) || instance.GetType().IsSubclassOf(initDocuRefFromFormTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < initDocuRefFromFormList.Count)
                        {
                            callCounter.Push(index + 1);
                            initDocuRefFromFormList[index](instance, arg0, arg1);
                            return;
                        }
                        callCounter.Push(index);
                    }
                }
                instance.initDocuRefFromFormImpl(arg0, arg1);
            }

            [DebuggerHidden]
            public static void openDocuViewChain(RecordNotesFormPart_E2 instance, DocuRef arg0, bool arg1)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("openDocuView");
                if (callCounter != null && openDocuViewList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < openDocuViewList.Count)
                    {
                        while (index < openDocuViewTypeList.Count
                            && !(instance.GetType().Equals(openDocuViewTypeList[index]) || instance.GetType().IsSubclassOf(openDocuViewTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < openDocuViewList.Count)
                        {
                            callCounter.Push(index + 1);
                            openDocuViewList[index](instance, arg0);
                            return;
                        }
                        callCounter.Push(index);
                    }
                }
                instance.openDocuViewImpl(arg0, arg1);
            }

            [DebuggerHidden]
            public static void initChain(RecordNotesFormPart_E2 instance)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("init");
                if (callCounter != null && initList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < initList.Count)
                    {
                        while (index < initTypeList.Count
                            && !(instance.GetType().Equals(initTypeList[index]) || instance.GetType().IsSubclassOf(initTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < initList.Count)
                        {
                            callCounter.Push(index + 1);
                            initList[index](instance);
                            return;
                        }
                        callCounter.Push(index);
                    }
                }
                instance.initImpl();
            }

            [DebuggerHidden]
            public static void onCallerRecordChangeChain(RecordNotesFormPart_E2 instance, FormDataSource arg0, FormDataSourceEventArgs arg1)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("onCallerRecordChange");
                if (callCounter != null && onCallerRecordChangeList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < onCallerRecordChangeList.Count)
                    {
                        while (index < onCallerRecordChangeTypeList.Count
                            && !(instance.GetType().Equals(onCallerRecordChangeTypeList[index]) || instance.GetType().IsSubclassOf(onCallerRecordChangeTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < onCallerRecordChangeList.Count)
                        {
                            callCounter.Push(index + 1);
                            onCallerRecordChangeList[index](instance, arg0, arg1);
                            return;
                        }
                        callCounter.Push(index);
                    }
                }
                instance.onCallerRecordChangeImpl(arg0, arg1);
            }

            [DebuggerHidden]
            public static void onCallerRecordChangeSubChain(RecordNotesFormPart_E2 instance, FormDataSource arg0, FormDataSourceEventArgs arg1)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("onCallerRecordChangeSub");
                if (callCounter != null && onCallerRecordChangeSubList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < onCallerRecordChangeSubList.Count)
                    {
                        while (index < onCallerRecordChangeSubTypeList.Count
                            && !(instance.GetType().Equals(onCallerRecordChangeSubTypeList[index]) || instance.GetType().IsSubclassOf(onCallerRecordChangeSubTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < onCallerRecordChangeSubList.Count)
                        {
                            callCounter.Push(index + 1);
                            onCallerRecordChangeSubList[index](instance, arg0, arg1);
                            return;
                        }
                        callCounter.Push(index);
                    }
                }
                instance.onCallerRecordChangeSubImpl(arg0, arg1);
            }

            [DebuggerHidden]
            public static Common getCallerDocuChain(RecordNotesFormPart_E2 instance)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("getCallerDocu");
                if (callCounter != null && getCallerDocuList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < getCallerDocuList.Count)
                    {
                        while (index < getCallerDocuTypeList.Count
                            && !(instance.GetType().Equals(getCallerDocuTypeList[index]) || instance.GetType().IsSubclassOf(getCallerDocuTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < getCallerDocuList.Count)
                        {
                            callCounter.Push(index + 1);
                            return getCallerDocuList[index](instance);
                        }
                        callCounter.Push(index);
                    }
                }
                return instance.getCallerDocuImpl();
            }

            [DebuggerHidden]
            public static void onCallerContextChangeChain(RecordNotesFormPart_E2 instance, FormRun arg0)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("onCallerContextChange");
                if (callCounter != null && onCallerContextChangeList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < onCallerContextChangeList.Count)
                    {
                        while (index < onCallerContextChangeTypeList.Count
                            && !(instance.GetType().Equals(onCallerContextChangeTypeList[index]) || instance.GetType().IsSubclassOf(onCallerContextChangeTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < onCallerContextChangeList.Count)
                        {
                            callCounter.Push(index + 1);
                            onCallerContextChangeList[index](instance, arg0);
                            return;
                        }
                        callCounter.Push(index);
                    }
                }
                instance.onCallerContextChangeImpl(arg0);
            }

            [DebuggerHidden]
            public static void onCallerTaskChangeChain(RecordNotesFormPart_E2 instance, FormRun arg0, int arg1)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("onCallerTaskChange");
                if (callCounter != null && onCallerTaskChangeList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < onCallerTaskChangeList.Count)
                    {
                        while (index < onCallerTaskChangeTypeList.Count
                            && !(instance.GetType().Equals(onCallerTaskChangeTypeList[index]) || instance.GetType().IsSubclassOf(onCallerTaskChangeTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < onCallerTaskChangeList.Count)
                        {
                            callCounter.Push(index + 1);
                            onCallerTaskChangeList[index](instance, arg0, arg1);
                            return;
                        }
                        callCounter.Push(index);
                    }
                }
                instance.onCallerTaskChangeImpl(arg0, arg1);
            }

            [DebuggerHidden]
            public static void onCallerActivatedChain(RecordNotesFormPart_E2 instance, xFormRun arg0, FormEventArgs arg1)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("onCallerActivated");
                if (callCounter != null && onCallerActivatedList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < onCallerActivatedList.Count)
                    {
                        while (index < onCallerActivatedTypeList.Count
                            && !(instance.GetType().Equals(onCallerActivatedTypeList[index]) || instance.GetType().IsSubclassOf(onCallerActivatedTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < onCallerActivatedList.Count)
                        {
                            callCounter.Push(index + 1);
                            onCallerActivatedList[index](instance, arg0, arg1);
                            return;
                        }
                        callCounter.Push(index);
                    }
                }
                instance.onCallerActivatedImpl(arg0, arg1);
            }

            [DebuggerHidden]
            public static string recordIdentifiers_E2Chain(RecordNotesFormPart_E2 instance)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("recordIdentifiers_E2");
                if (callCounter != null && recordIdentifiers_E2List != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < recordIdentifiers_E2List.Count)
                    {
                        while (index < recordIdentifiers_E2TypeList.Count
                            && !(instance.GetType().Equals(recordIdentifiers_E2TypeList[index]) || instance.GetType().IsSubclassOf(recordIdentifiers_E2TypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < recordIdentifiers_E2List.Count)
                        {
                            callCounter.Push(index + 1);
                            return recordIdentifiers_E2List[index](instance);
                        }
                        callCounter.Push(index);
                    }
                }
                return instance.recordIdentifiers_E2Impl();
            }

            [DebuggerHidden]
            public static string tableLabelE2Chain(RecordNotesFormPart_E2 instance, int arg0, bool arg1)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("tableLabelE2");
                if (callCounter != null && tableLabelE2List != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < tableLabelE2List.Count)
                    {
                        while (index < tableLabelE2TypeList.Count
                            && !(instance.GetType().Equals(tableLabelE2TypeList[index]) || instance.GetType().IsSubclassOf(tableLabelE2TypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < tableLabelE2List.Count)
                        {
                            callCounter.Push(index + 1);
                            return tableLabelE2List[index](instance, arg0);
                        }
                        callCounter.Push(index);
                    }
                }
                return instance.tableLabelE2Impl(arg0, arg1);
            }

            [DebuggerHidden]
            public static int taskChain(RecordNotesFormPart_E2 instance, int arg0)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("task");
                if (callCounter != null && taskList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < taskList.Count)
                    {
                        while (index < taskTypeList.Count
                            && !(instance.GetType().Equals(taskTypeList[index]) || instance.GetType().IsSubclassOf(taskTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < taskList.Count)
                        {
                            callCounter.Push(index + 1);
                            return taskList[index](instance, arg0);
                        }
                        callCounter.Push(index);
                    }
                }
                return instance.taskImpl(arg0);
            }

            [DebuggerHidden]
            public static bool selectControlChain(RecordNotesFormPart_E2 instance, FormControl arg0)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("selectControl");
                if (callCounter != null && selectControlList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < selectControlList.Count)
                    {
                        while (index < selectControlTypeList.Count
                            && !(instance.GetType().Equals(selectControlTypeList[index]) || instance.GetType().IsSubclassOf(selectControlTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < selectControlList.Count)
                        {
                            callCounter.Push(index + 1);
                            return selectControlList[index](instance, arg0);
                        }
                        callCounter.Push(index);
                    }
                }
                return instance.selectControlImpl(arg0);
            }

            [DebuggerHidden]
            public static void activateChain(RecordNotesFormPart_E2 instance, bool arg0)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("activate");
                if (callCounter != null && activateList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < activateList.Count)
                    {
                        while (index < activateTypeList.Count
                            && !(instance.GetType().Equals(activateTypeList[index]) || instance.GetType().IsSubclassOf(activateTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < activateList.Count)
                        {
                            callCounter.Push(index + 1);
                            activateList[index](instance, arg0);
                            return;
                        }
                        callCounter.Push(index);
                    }
                }
                instance.activateImpl(arg0);
            }

            [DebuggerHidden]
            public static Common getDocuRecordChain(RecordNotesFormPart_E2 instance)
            {
                Stack<int> callCounter = instance.__GetCocCallCounter("getDocuRecord");
                if (callCounter != null && getDocuRecordList != null && callCounter.Count != 0)
                {
                    int index = callCounter.Peek();
                    if (index < getDocuRecordList.Count)
                    {
                        while (index < getDocuRecordTypeList.Count
                            && !(instance.GetType().Equals(getDocuRecordTypeList[index]) || instance.GetType().IsSubclassOf(getDocuRecordTypeList[index])))
                        {
                            ++index;
                        }
                        callCounter.Pop();
                        if (index < getDocuRecordList.Count)
                        {
                            callCounter.Push(index + 1);
                            return getDocuRecordList[index](instance);
                        }
                        callCounter.Push(index);
                    }
                }
                return instance.getDocuRecordImpl();
            }
        }
    }
}

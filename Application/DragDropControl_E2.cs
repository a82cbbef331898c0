using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(default(Microsoft.Dynamics.Ax.Xpp.CompilerElementType))]
    [Dynamics.AX.Application.Attributes.FormControlAttribute("DragDropControl_E2", "/resources/html/DragDropControl_E2", "DragDropControlBuild_E2")]
    public partial class DragDropControl_E2 : FileUpload
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropControl_E2Id;
        public FormProperty formNameProperty;
        public FormProperty cursorEnabledProperty;
        public FormProperty columnDropEnabledProperty;
        public string docuType;
        public Common formRecord;
        public string uploadId;
        public FormControl gFormControl;
        public static XppPrePostDelegate parmFormNamePreHandler;
        public static XppPrePostDelegate parmFormNamePostHandler;
        public static XppPrePostDelegate parmDocCursorEnabledPreHandler;
        public static XppPrePostDelegate parmDocCursorEnabledPostHandler;
        public static XppPrePostDelegate parmColumnDropEnabledPreHandler;
        public static XppPrePostDelegate parmColumnDropEnabledPostHandler;
        public static XppPrePostDelegate getDocCursorEnabledPreHandler;
        public static XppPrePostDelegate getDocCursorEnabledPostHandler;
        public static XppPrePostDelegate applyBuildPreHandler;
        public static XppPrePostDelegate applyBuildPostHandler;
        public static XppPrePostDelegate setFormNamePreHandler;
        public static XppPrePostDelegate setFormNamePostHandler;
        public static XppPrePostDelegate attachDocumentPreHandler;
        public static XppPrePostDelegate attachDocumentPostHandler;
        public static XppPrePostDelegate overrideDocuTypePreHandler;
        public static XppPrePostDelegate overrideDocuTypePostHandler;
        public static XppPrePostDelegate createDocuRefFromDataSourcePreHandler;
        public static XppPrePostDelegate createDocuRefFromDataSourcePostHandler;
        public static XppPrePostDelegate createDocuRefFromCommonPreHandler;
        public static XppPrePostDelegate createDocuRefFromCommonPostHandler;
        public static XppPrePostDelegate finalizePreHandler;
        public static XppPrePostDelegate finalizePostHandler;
        public static XppPrePostDelegate setFileUploadStrategyInstancePreHandler;
        public static XppPrePostDelegate setFileUploadStrategyInstancePostHandler;
        public static XppPrePostDelegate getUploadedFilePreHandler;
        public static XppPrePostDelegate getUploadedFilePostHandler;
        public static XppPrePostDelegate onUploadCompletedE2PreHandler;
        public static XppPrePostDelegate onUploadCompletedE2PostHandler;
        public static XppPrePostDelegate fileNameE2PreHandler;
        public static XppPrePostDelegate fileNameE2PostHandler;
        public static XppPrePostDelegate fileUploadResultE2PreHandler;
        public static XppPrePostDelegate fileUploadResultE2PostHandler;
        public static XppPrePostDelegate maxFileSizePreHandler;
        public static XppPrePostDelegate maxFileSizePostHandler;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __CallCounterStruct;

        [System.Diagnostics.DebuggerHidden]
        protected DragDropControl_E2()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DragDropControl_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DragDropControl_E2");
                __k_DragDropControl_E2Id = PredefinedFunctions.ClassName2Id("DragDropControl_E2");
            }
            catch (Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
            this.docuType = PredefinedFunctions.GetNullString();
            this.formRecord = new Common();
            this.uploadId = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return DragDropControl_E2.__k_DragDropControl_E2Id;
        }

        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type childClass)
        {
            return childClass == typeof(DragDropControl_E2);
        }

        [Dynamics.AX.Application.Attributes.FormCommandAttribute("setgFormControl")]
        private void setgFormControl([System.Runtime.InteropServices.In] string _gControlName)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::setgFormControl", 30u);
                this.gFormControl = null;
                FormRun callerFormRun = (FormRun)this.formRun();
                if (TrueFalseHelper.TrueFalse((XppObjectBase)callerFormRun) && !string.IsNullOrEmpty(_gControlName))
                {
                    this.gFormControl = getControlFromName((FormRun)((xFormRun)callerFormRun).args().caller(), _gControlName);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::setgFormControl", 30u);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.FormPropertyAttribute(default(FormPropertyKind), "formName", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public virtual string parmFormName([System.Runtime.InteropServices.In] string _value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __proceed)
        {
            if (__proceed)
            {
                _value = CastHelper.ObjectToString(this.formNameProperty.parmValue());
            }
            if (DragDropControl_E2CoCHelper.parmFormNameList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("parmFormName");
                try
                {
                    stack.Push(0);
                    return DragDropControl_E2CoCHelper.__interceptparmFormName(this, _value, __proceed);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("parmFormName");
                    }
                }
            }
            else
            {
                return this.parmFormNameCore(_value, __proceed);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public string parmFormName([System.Runtime.InteropServices.In] string _value)
        {
            return this.parmFormName(_value, false);
        }

        [System.Diagnostics.DebuggerHidden]
        public string parmFormName()
        {
            return this.parmFormName("", true);
        }

        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmFormNameCore([System.Runtime.InteropServices.In] string _value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __proceed)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::parmFormName", 40u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.parmFormName", 1, "Fenvaza");
                if (parmFormNamePreHandler != null || parmFormNamePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (parmFormNamePreHandler != null)
                    {
                        prePostArgs.addArg("_value", _value);
                        parmFormNamePreHandler(prePostArgs);
                        _value = CastHelper.ObjectToString(prePostArgs.getArg("_value"));
                    }
                }
                if (!__proceed)
                {
                    this.formNameProperty.setValueOrBinding(_value);
                }
                returnValue = CastHelper.ObjectToString(this.formNameProperty.parmValue());
                if (parmFormNamePostHandler != null)
                {
                    prePostArgs.setArg("_value", _value);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(returnValue);
                    parmFormNamePostHandler(prePostArgs);
                    returnValue = CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::parmFormName", 40u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.parmFormName", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [Dynamics.AX.Application.Attributes.FormPropertyAttribute(default(FormPropertyKind), "docCursorEnabled")]
        [System.Diagnostics.DebuggerHidden]
        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual int parmDocCursorEnabled([System.Runtime.InteropServices.In] int _cursorEnabled, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __proceed)
        {
            if (__proceed)
            {
                _cursorEnabled = CastHelper.ObjectToInt(this.cursorEnabledProperty.parmValue());
            }
            if (DragDropControl_E2CoCHelper.parmDocCursorEnabledList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("parmDocCursorEnabled");
                try
                {
                    stack.Push(0);
                    return DragDropControl_E2CoCHelper.__interceptparmDocCursorEnabled(this, _cursorEnabled, __proceed);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("parmDocCursorEnabled");
                    }
                }
            }
            else
            {
                return this.parmDocCursorEnabledCore(_cursorEnabled, __proceed);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public int parmDocCursorEnabled([System.Runtime.InteropServices.In] int _cursorEnabled)
        {
            return this.parmDocCursorEnabled(_cursorEnabled, false);
        }

        [System.Diagnostics.DebuggerHidden]
        public int parmDocCursorEnabled()
        {
            return this.parmDocCursorEnabled(0, true);
        }

        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int parmDocCursorEnabledCore([System.Runtime.InteropServices.In] int _cursorEnabled, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __proceed)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            int returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::parmDocCursorEnabled", 50u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.parmDocCursorEnabled", 1, "Fenvaza");
                if (parmDocCursorEnabledPreHandler != null || parmDocCursorEnabledPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (parmDocCursorEnabledPreHandler != null)
                    {
                        prePostArgs.addArg("_cursorEnabled", _cursorEnabled);
                        parmDocCursorEnabledPreHandler(prePostArgs);
                        _cursorEnabled = CastHelper.ObjectToInt(prePostArgs.getArg("_cursorEnabled"));
                    }
                }
                if (!__proceed)
                {
                    this.cursorEnabledProperty.setValueOrBinding(_cursorEnabled);
                }
                returnValue = CastHelper.ObjectToInt(this.cursorEnabledProperty.parmValue());
                if (parmDocCursorEnabledPostHandler != null)
                {
                    prePostArgs.setArg("_cursorEnabled", _cursorEnabled);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(returnValue);
                    parmDocCursorEnabledPostHandler(prePostArgs);
                    returnValue = CastHelper.ObjectToInt(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::parmDocCursorEnabled", 50u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.parmDocCursorEnabled", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [Dynamics.AX.Application.Attributes.FormPropertyAttribute(default(FormPropertyKind), "columnDropEnabled")]
        [System.Diagnostics.DebuggerHidden]
        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual int parmColumnDropEnabled([System.Runtime.InteropServices.In] int _dropEnabled, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __proceed)
        {
            if (__proceed)
            {
                _dropEnabled = CastHelper.ObjectToInt(this.columnDropEnabledProperty.parmValue());
            }
            if (DragDropControl_E2CoCHelper.parmColumnDropEnabledList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("parmColumnDropEnabled");
                try
                {
                    stack.Push(0);
                    return DragDropControl_E2CoCHelper.__interceptparmColumnDropEnabled(this, _dropEnabled, __proceed);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("parmColumnDropEnabled");
                    }
                }
            }
            else
            {
                return this.parmColumnDropEnabledCore(_dropEnabled, __proceed);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public int parmColumnDropEnabled([System.Runtime.InteropServices.In] int _dropEnabled)
        {
            return this.parmColumnDropEnabled(_dropEnabled, false);
        }

        [System.Diagnostics.DebuggerHidden]
        public int parmColumnDropEnabled()
        {
            return this.parmColumnDropEnabled(0, true);
        }

        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int parmColumnDropEnabledCore([System.Runtime.InteropServices.In] int _dropEnabled, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __proceed)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            int returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::parmColumnDropEnabled", 61u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.parmColumnDropEnabled", 1, "Fenvaza");
                if (parmColumnDropEnabledPreHandler != null || parmColumnDropEnabledPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (parmColumnDropEnabledPreHandler != null)
                    {
                        prePostArgs.addArg("_dropEnabled", _dropEnabled);
                        parmColumnDropEnabledPreHandler(prePostArgs);
                        _dropEnabled = CastHelper.ObjectToInt(prePostArgs.getArg("_dropEnabled"));
                    }
                }
                if (!__proceed)
                {
                    this.columnDropEnabledProperty.setValueOrBinding(_dropEnabled);
                }
                returnValue = CastHelper.ObjectToInt(this.columnDropEnabledProperty.parmValue());
                if (parmColumnDropEnabledPostHandler != null)
                {
                    prePostArgs.setArg("_dropEnabled", _dropEnabled);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(returnValue);
                    parmColumnDropEnabledPostHandler(prePostArgs);
                    returnValue = CastHelper.ObjectToInt(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::parmColumnDropEnabled", 61u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.parmColumnDropEnabled", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [Dynamics.AX.Application.Attributes.FormCommandAttribute("GetDocCursorEnabled")]
        [System.Diagnostics.DebuggerHidden]
        public virtual int GetDocCursorEnabled([System.Runtime.InteropServices.In] int _iKey)
        {
            if (DragDropControl_E2CoCHelper.GetDocCursorEnabledList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("GetDocCursorEnabled");
                try
                {
                    stack.Push(0);
                    return DragDropControl_E2CoCHelper.__interceptGetDocCursorEnabled(this, _iKey);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("GetDocCursorEnabled");
                    }
                }
            }
            else
            {
                return this.GetDocCursorEnabledCore(_iKey);
            }
        }

        public int GetDocCursorEnabledCore([System.Runtime.InteropServices.In] int _iKey)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            int returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::GetDocCursorEnabled", 67u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.GetDocCursorEnabled", 1, "Fenvaza");
                if (getDocCursorEnabledPreHandler != null || getDocCursorEnabledPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (getDocCursorEnabledPreHandler != null)
                    {
                        prePostArgs.addArg("_iKey", _iKey);
                        getDocCursorEnabledPreHandler(prePostArgs);
                        _iKey = CastHelper.ObjectToInt(prePostArgs.getArg("_iKey"));
                    }
                }
                returnValue = _iKey;
                if (getDocCursorEnabledPostHandler != null)
                {
                    prePostArgs.setArg("_iKey", _iKey);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(returnValue);
                    getDocCursorEnabledPostHandler(prePostArgs);
                    returnValue = CastHelper.ObjectToInt(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::GetDocCursorEnabled", 67u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.GetDocCursorEnabled", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [Dynamics.AX.Application.Attributes.FormCommandAttribute("setUID")]
        private void setUID([System.Runtime.InteropServices.In] string _uniqueId)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::setUID", 77u);
                this.uploadId = _uniqueId;
                this.formRecord = new Common();
                this.formRecord.SetNullCursor();
                DragDropDocTable_E2.createRecord(this.uploadId);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::setUID", 77u);
            }
        }

        [Dynamics.AX.Application.Attributes.FormCommandAttribute("enableDD")]
        private void enableDD([System.Runtime.InteropServices.In] string _objectName)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::enableDD", 82u);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::enableDD", 82u);
            }
        }

        [Dynamics.AX.Application.Attributes.FormCommandAttribute("getAttachment", true, "attachment")]
        private string getAttachment([System.Runtime.InteropServices.In] int recNum)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getAttachment", 120u);
                DocuRef docuRef = new DocuRef();
                Common docuCursor = this.getDocuCursor();
                int count = 0;
                docuRef.Find(docuRef.__tablehandle());
                binNode tableIdCondition = PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr((Common)(object)docuRef, DocuRef.__k_RefTableId_ID), (exprNode)new valueNode(docuCursor.TableId), 18);
                PredefinedFunctions.Where((exprNode)PredefinedFunctions.newBinNode((exprNode)tableIdCondition, (exprNode)PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr((Common)(object)docuRef, DocuRef.__k_RefRecId_ID), (exprNode)new valueNode(docuCursor.RecId), 18), 13), (Common)(object)docuRef);
                FieldList orderFields = new FieldList();
                orderFields.Add(PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), @"CreatedDateTime"), 0);
                docuRef.Order(orderFields);
                docuRef.EndFind();
                while (TrueFalseHelper.TrueFalse((Common)(object)docuRef))
                {
                    ++count;
                    if (count == recNum)
                    {
                        DocuActionFile docuActionFile = (DocuActionFile)(object)DocuAction.newDocuRef(docuRef);
                        System.IO.Stream fileStream = docuActionFile.getStream(docuRef);
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        if (TrueFalseHelper.TrueFalse((object)fileStream))
                        {
                            fileStream.CopyTo((System.IO.Stream)ms);
                        }
                        if (!TrueFalseHelper.TrueFalse((object)ms))
                        {
                            return "";
                        }
                        object[] formatArgs = new object[2];
                        string dataUriFormat = "data:image/%1;base64,%2";
                        formatArgs[0] = docuRef.fileExtension();
                        formatArgs[1] = System.Convert.ToBase64String(ms.ToArray());
                        return PredefinedFunctions.strfmt(dataUriFormat, formatArgs);
                    }
                    docuRef.Next();
                }
                return "";
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getAttachment", 120u);
            }
        }

        private Common getDocuCursor()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getDocuCursor", 126u);
                XppObjectBase callerFormRun = this.formRun();
                object callerDocu = CastHelper.ObjectToCommon((object)XppObjectBase.MakeReflectionCallOnObjectType((object)callerFormRun, "getCallerDocu", new object[0]));
                Common docuCursor;
                if (callerDocu != null)
                {
                    docuCursor = (Common)callerDocu;
                }
                else
                {
                    docuCursor = new Common();
                    docuCursor.SetNullCursor();
                }
                return docuCursor;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getDocuCursor", 126u);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected new void @new([System.Runtime.InteropServices.In] FormBuildControl _build, [System.Runtime.InteropServices.In] FormRun _formRun)
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::new", 164u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.new", 1, "Fenvaza");
                base.@new(_build, _formRun);
                this.setTemplateId("DragDropControl_E2");
                DragDropParameters_E2 parameters = DragDropParameters_E2.find();
                DragDropLicenseType_E2 licenseType = parameters.getFunc();
                if (EqualHelper.Equal((System.Enum)licenseType, (System.Enum)DragDropLicenseType_E2.Full))
                {
                    this.setResourceBundleName(@"/Resources/Html/DragDropFullControl_E2");
                }
                else if (EqualHelper.Equal((System.Enum)licenseType, (System.Enum)DragDropLicenseType_E2.Enterprise)
                    || EqualHelper.Equal((System.Enum)licenseType, (System.Enum)DragDropLicenseType_E2.Extra))
                {
                    this.setResourceBundleName(@"/Resources/Html/DragDropExtraControl_E2");
                }
                else
                {
                    this.setResourceBundleName(@"/Resources/Html/DragDropBasicControl_E2");
                }
                this.formNameProperty = this.properties.addProperty("parmFormName", Types.String);
                this.cursorEnabledProperty = this.properties.addProperty("parmDocCursorEnabled", Types.Integer, 1);
                this.columnDropEnabledProperty = this.properties.addProperty("parmColumnDropEnabled", Types.Integer, 0);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::new", 164u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.new", 1, "Fenvaza");
                }
            }
        }

        protected DragDropControl_E2([System.Runtime.InteropServices.In] FormBuildControl _build, [System.Runtime.InteropServices.In] FormRun _formRun)
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(DragDropControl_E2)))
            {
                this.@new(_build, _formRun);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public override void applyBuild()
        {
            if (DragDropControl_E2CoCHelper.applyBuildList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("applyBuild");
                try
                {
                    stack.Push(0);
                    DragDropControl_E2CoCHelper.__interceptapplyBuild(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("applyBuild");
                    }
                }
            }
            else
            {
                this.applyBuildCore();
            }
        }

        public void applyBuildCore()
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::applyBuild", 181u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.applyBuild", 1, "Fenvaza");
                if (applyBuildPreHandler != null || applyBuildPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (applyBuildPreHandler != null)
                    {
                        applyBuildPreHandler(prePostArgs);
                    }
                }
                base.applyBuild();
                this.setFormName();
                if (applyBuildPostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    applyBuildPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::applyBuild", 181u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.applyBuild", 1, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void setFormName()
        {
            if (DragDropControl_E2CoCHelper.setFormNameList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("setFormName");
                try
                {
                    stack.Push(0);
                    DragDropControl_E2CoCHelper.__interceptsetFormName(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("setFormName");
                    }
                }
            }
            else
            {
                this.setFormNameCore();
            }
        }

        public void setFormNameCore()
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::setFormName", 196u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.setFormName", 1, "Fenvaza");
                if (setFormNamePreHandler != null || setFormNamePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (setFormNamePreHandler != null)
                    {
                        setFormNamePreHandler(prePostArgs);
                    }
                }
                FormRun callerFormRun = (FormRun)this.formRun();
                XppObjectBase caller = callerFormRun.args().caller();
                if (TrueFalseHelper.TrueFalse(caller))
                {
                    this.parmFormName(CastHelper.ObjectToString((object)XppObjectBase.MakeReflectionCallOnObjectType((object)caller, "name", new object[0])));
                }
                else
                {
                    this.parmFormName(this.formRun().name());
                }
                if (setFormNamePostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    setFormNamePostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::setFormName", 196u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.setFormName", 1, "Fenvaza");
                }
            }
        }

        private Map getFieldsFromGridControl([System.Runtime.InteropServices.In] FormControl _fc, [System.Runtime.InteropServices.In] int _tableId)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getFieldsFromGridControl", 287u);
                FormGridControl gridControl = (object)_fc as FormGridControl;
                Map retVal = new Map(Types.Integer, Types.Container);
                int fieldCount = 0;
                int fieldId = 0;
                int i = 1;
                while (i <= gridControl.controlCount())
                {
                    FormControl ctrl = gridControl.controlNum(i);
                    if (PredefinedFunctions.classidget((XppObjectBase)(object)ctrl, FormControl.__k_FormControlId) == FormReferenceGroupControl.__k_FormReferenceGroupControlId)
                    {
                        FormReferenceGroupControl referenceGroup = (FormReferenceGroupControl)(object)ctrl;
                        int j = 1;
                        while (j <= referenceGroup.controlCount())
                        {
                            FormControl ctrl1 = referenceGroup.controlNum(j);
                            if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)ctrl1))
                            {
                                FieldBinding fb = ctrl1.fieldBinding();
                                if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)fb))
                                {
                                    if (TrueFalseHelper.TrueFalse(fb.fieldId()))
                                    {
                                        FormDataSource curFormDS = this.getFDSFromControl(_fc);
                                        QueryBuildDataSource queryBuildDS = null;
                                        if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)curFormDS))
                                        {
                                            queryBuildDS = curFormDS.query().dataSourceTable(fb.tableId());
                                        }
                                        if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)queryBuildDS) && queryBuildDS.enabled())
                                        {
                                            fieldId = fb.fieldId();
                                            int tableId = fb.tableId();
                                            object[] fieldInfo = new object[2];
                                            PredefinedFunctions.AddToContainer((object)fieldId, 1, fieldInfo);
                                            PredefinedFunctions.AddToContainer((object)tableId, 0, fieldInfo);
                                            retVal.insert((object)fieldCount, (object)fieldInfo);
                                            ++fieldCount;
                                            if (fieldCount >= 3)
                                            {
                                                i = gridControl.controlCount() + 1;
                                            }
                                        }
                                    }
                                }
                            }
                            ++j;
                        }
                    }
                    else if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)ctrl))
                    {
                        FieldBinding fb1 = ctrl.fieldBinding();
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)fb1))
                        {
                            if (TrueFalseHelper.TrueFalse(fb1.fieldId()))
                            {
                                FormDataSource curFormDS1 = this.getFDSFromControl(_fc);
                                QueryBuildDataSource queryBuildDS1 = null;
                                if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)curFormDS1))
                                {
                                    queryBuildDS1 = curFormDS1.query().dataSourceTable(fb1.tableId());
                                }
                                if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)queryBuildDS1) && queryBuildDS1.enabled())
                                {
                                    fieldId = fb1.fieldId();
                                    int tableId1 = fb1.tableId();
                                    object[] fieldInfo1 = new object[2];
                                    PredefinedFunctions.AddToContainer((object)fieldId, 1, fieldInfo1);
                                    PredefinedFunctions.AddToContainer((object)tableId1, 0, fieldInfo1);
                                    retVal.insert((object)fieldCount, (object)fieldInfo1);
                                    ++fieldCount;
                                    if (fieldCount >= 3)
                                    {
                                        i = gridControl.controlCount() + 1;
                                    }
                                }
                            }
                        }
                    }
                    ++i;
                }
                return retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getFieldsFromGridControl", 287u);
            }
        }

        private FormDataSource getFDSFromControl([System.Runtime.InteropServices.In] FormControl _fc)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getFDSFromControl", 378u);
                FormDataSource _fds = (FormDataSource)_fc.dataSourceObject();
                if (EqualHelper.Equal((XppObjectBase)(object)_fc, (XppObjectBase)(object)this))
                {
                    if (TrueFalseHelper.TrueFalse(this.formRun().docCursor()))
                    {
                        _fds = (FormDataSource)(object)(FormObjectSet)(object)this.formRun().docCursor().dataSource();
                    }
                }
                else
                {
                    if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)_fds))
                    {
                        return _fds;
                    }
                    int actCtrl = 0;
                    int tableId = 0;
                    FormBuildControl _build = _fc.build();
                    FormRun frmRun = (FormRun)_fc.formRun();
                    if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)frmRun))
                    {
                        actCtrl = 1;
                        while (actCtrl <= _build.controlCount())
                        {
                            FormBuildControl buildCtrl = _build.controlNum(actCtrl);
                            if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)buildCtrl) && buildCtrl.isContainer())
                            {
                                FormControl actFormControl = ((xFormRun)frmRun).design().control(buildCtrl.id());
                                if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)actFormControl))
                                {
                                    FormDataSource _fds1 = actFormControl.dataSourceObject();
                                    if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)_fds1))
                                    {
                                        if (tableId == 0)
                                        {
                                            tableId = _fds1.table();
                                        }
                                        _fds = _fds1;
                                        if (TrueFalseHelper.TrueFalse(_fds1.table()) && tableId != _fds1.table())
                                        {
                                            _fds = (FormDataSource)null;
                                            actCtrl = _build.controlCount() + 1;
                                        }
                                    }
                                }
                            }
                            ++actCtrl;
                        }
                    }
                    FormControl parentCtrl = _fc.parentControl();
                    while (TrueFalseHelper.TrueFalse((XppObjectBase)(object)parentCtrl) && !TrueFalseHelper.TrueFalse((XppObjectBase)(object)_fds))
                    {
                        _fds = parentCtrl.dataSourceObject();
                        if (!TrueFalseHelper.TrueFalse((XppObjectBase)(object)_fds))
                        {
                            parentCtrl = parentCtrl.parentControl();
                        }
                    }
                }
                if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)_fds))
                {
                    return _fds;
                }
                XppObjectBase objSetObj = (XppObjectBase)null;
                XppObjectBase frmRunBase = _fc.formRun();
                if (!TrueFalseHelper.TrueFalse((XppObjectBase)(object)_fc.parentControl()))
                {
                    objSetObj = _fc.formDataSourceBindingObject();
                    if (!TrueFalseHelper.TrueFalse(objSetObj))
                    {
                        objSetObj = (XppObjectBase)(object)XppObjectBase.MakeReflectionCallOnObjectType((object)frmRunBase, "objectSet", new object[0]);
                    }
                }
                if (!TrueFalseHelper.TrueFalse(objSetObj) && TrueFalseHelper.TrueFalse((XppObjectBase)(object)_fc.parentControl()))
                {
                    objSetObj = _fc.parentControl().dataSourceObject();
                }
                if (TrueFalseHelper.TrueFalse(objSetObj))
                {
                    _fds = (object)objSetObj as FormDataSource;
                }
                if (!TrueFalseHelper.TrueFalse(formRecord) && !TrueFalseHelper.TrueFalse((XppObjectBase)(object)_fds))
                {
                    _fds = (FormDataSource)(object)(FormObjectSet)(object)this.formRun().docCursor().dataSource();
                }
                return _fds;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getFDSFromControl", 378u);
            }
        }

        private string getControlName([System.Runtime.InteropServices.In] string _controlName)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getControlName", 397u);
                if (!string.IsNullOrEmpty(_controlName))
                {
                    int _pos = PredefinedFunctions.StrScan(_controlName, @"_", 1, PredefinedFunctions.Strlen(_controlName));
                    while (TrueFalseHelper.TrueFalse(_pos))
                    {
                        _controlName = PredefinedFunctions.delstr(_controlName, 1, _pos);
                        _pos = PredefinedFunctions.StrScan(_controlName, @"_", 1, PredefinedFunctions.Strlen(_controlName));
                    }
                }
                return _controlName;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getControlName", 397u);
            }
        }

        private FormControl getControlFromName([System.Runtime.InteropServices.In] FormRun _fr, [System.Runtime.InteropServices.In] string _name)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getControlFromName", 443u);
                if (TrueFalseHelper.TrueFalse(_name) && TrueFalseHelper.TrueFalse((XppObjectBase)_fr))
                {
                    FormControl ctrl = ((xFormRun)_fr).design().controlName(_name);
                    if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)ctrl))
                    {
                        return ctrl;
                    }
                    ListEnumerator controlEnumerator = _fr.controlList().getEnumerator();
                    while (controlEnumerator.Movenext())
                    {
                        FormControl formControl = (FormControl)(object)controlEnumerator.Current();
                        if (EqualHelper.Equal(formControl.name(), _name))
                        {
                            return formControl;
                        }
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)formControl.build()) && formControl.build().isContainer())
                        {
                            int classId = PredefinedFunctions.classidget((XppObjectBase)(object)formControl, FormControl.__k_FormControlId);
                            if (EqualHelper.Equal(classId, FormPartControl.__k_FormPartControlId) || EqualHelper.Equal(classId, FormPartReferenceControl.__k_FormPartReferenceControlId))
                            {
                                FormPartControl formPartControl = (object)formControl as FormPartControl;
                                if (EqualHelper.Equal(formPartControl.targetName(), _name))
                                {
                                    return formControl;
                                }
                            }
                        }
                    }
                    string tmpName = this.getControlName(_name);
                    if (EqualHelper.Equal(tmpName, _name))
                    {
                        return (FormControl)null;
                    }
                    return this.getControlFromName(_fr, tmpName);
                }
                return (FormControl)null;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getControlFromName", 443u);
            }
        }

        [Dynamics.AX.Application.Attributes.FormCommandAttribute("SelectRecord", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        private string selectRecord([System.Runtime.InteropServices.In] string _controlName, [System.Runtime.InteropServices.In] string _uniqueId, [System.Runtime.InteropServices.In] string _rowIndex, [System.Runtime.InteropServices.In] string _startRow, [System.Runtime.InteropServices.In] string _gControlName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __controlName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __uniqueId, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __rowIndex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __startRow, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __gControlName)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::selectRecord", 618u);
                if (__controlName)
                {
                    _controlName = "";
                }
                if (__uniqueId)
                {
                    _uniqueId = "";
                }
                if (__rowIndex)
                {
                    _rowIndex = "";
                }
                if (__startRow)
                {
                    _startRow = "";
                }
                if (__gControlName)
                {
                    _gControlName = "";
                }
                FormRun callerFormRun = (FormRun)this.formRun();
                XppObjectBase caller = callerFormRun.args().caller();
                FormControl toControl = this;
                this.postFileUpload(this.uploadId);
                if (TrueFalseHelper.TrueFalse((XppObjectBase)callerFormRun))
                {
                    FormDataSource tofds = (FormDataSource)null;
                    XppObjectBase dsbinding = this.dataSourceObject();
                    bool isGridControl = false;
                    if (!string.IsNullOrEmpty(_controlName))
                    {
                        FormControl ctrl = this.getControlFromName((FormRun)((xFormRun)callerFormRun).args().caller(), _controlName);
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)ctrl))
                        {
                            toControl = ctrl;
                        }
                        isGridControl = PredefinedFunctions.classidget((XppObjectBase)(object)toControl, FormControl.__k_FormControlId) == FormGridControl.__k_FormGridControlId;
                    }
                    if (EqualHelper.Equal((XppObjectBase)(object)toControl, (XppObjectBase)(object)this))
                    {
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)caller))
                        {
                            FormRun form = (object)caller as FormRun;
                            Common docuCursor = this.getDocumentCursor(form);
                            tofds = (FormDataSource)(object)(FormObjectSet)(object)docuCursor.dataSource();
                        }
                    }
                    dsbinding = toControl.dataSourceObject();
                    FormBuildControl _build = this.build();
                    if (!EqualHelper.Equal((XppObjectBase)(object)toControl, (XppObjectBase)(object)this))
                    {
                        tofds = this.getFDSFromControl(toControl);
                    }
                    Common cursor = new Common();
                    if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)tofds))
                    {
                        cursor = tofds.cursor();
                    }
                    if (Global.formHasMethod(callerFormRun, @"getDocuRecord"))
                    {
                        object docuRecord = CastHelper.ObjectToCommon((object)XppObjectBase.MakeReflectionCallOnObjectType((object)callerFormRun, @"getDocuRecord", new object[0]));
                        Common docuRef;
                        if (docuRecord != null)
                        {
                            docuRef = (Common)docuRecord;
                        }
                        else
                        {
                            docuRef = new Common();
                            docuRef.SetNullCursor();
                        }
                        if (TrueFalseHelper.TrueFalse((Common)docuRef))
                        {
                            cursor = (Common)docuRef;
                        }
                    }
                    if (!TrueFalseHelper.TrueFalse(cursor) && TrueFalseHelper.TrueFalse((XppObjectBase)(object)tofds))
                    {
                        tofds = (FormDataSource)null;
                    }
                    if (isGridControl || (!TrueFalseHelper.TrueFalse(cursor) && TrueFalseHelper.TrueFalse((XppObjectBase)callerFormRun.args().caller())))
                    {
                        bool calculateRecord = true;
                        if (isGridControl && !string.IsNullOrEmpty(_rowIndex))
                        {
                            int currRow = PredefinedFunctions.str2int(_rowIndex) - 1;
                            int startRow = PredefinedFunctions.str2int(_startRow) - 1;
                            if (TrueFalseHelper.TrueFalse(currRow))
                            {
                                FormGridControl _grid = (object)toControl as FormGridControl;
                                int loopCycles = 0;
                                loopCycles = CastHelper.RealToInt(PredefinedFunctions.Abs((decimal)(startRow - currRow)));
                                int startPosition = tofds.startPosition();
                                int i = 0;
                                int position = 0;
                                if (startPosition == 1)
                                {
                                    loopCycles = CastHelper.RealToInt(PredefinedFunctions.Abs((decimal)(startRow - currRow)));
                                    position = tofds.last();
                                    while (i < loopCycles)
                                    {
                                        ++i;
                                        position = tofds.prev();
                                    }
                                }
                                else
                                {
                                    loopCycles = currRow - 1;
                                    position = tofds.first();
                                    while (i < loopCycles)
                                    {
                                        ++i;
                                        position = tofds.next();
                                    }
                                }
                                Common curCur = tofds.cursor();
                                if (TrueFalseHelper.TrueFalse(curCur))
                                {
                                    this.formRecord = curCur;
                                    calculateRecord = false;
                                    object[] fieldsList = FormRowSelectionUtil.getRecordIdentificationFieldList(tofds);
                                    string valuesSummary = PredefinedFunctions.GetNullString();
                                    int fieldIdx = 1;
                                    while (fieldIdx <= PredefinedFunctions.qlen(fieldsList))
                                    {
                                        object[] fieldVals = CastHelper.ObjectToContainer((object)PredefinedFunctions.qpeek((object)fieldsList, fieldIdx));
                                        object[] summaryArgs = new object[3];
                                        summaryArgs[0] = PredefinedFunctions.qpeek((object)fieldVals, 1);
                                        summaryArgs[1] = PredefinedFunctions.qpeek((object)fieldVals, 2);
                                        summaryArgs[2] = PredefinedFunctions.qpeek((object)fieldVals, 3);
                                        valuesSummary = PlusHelper.Plus(valuesSummary, PredefinedFunctions.strfmt(@"%1, %2 : %3", summaryArgs));
                                        if (fieldIdx < PredefinedFunctions.qlen(fieldsList))
                                        {
                                            valuesSummary = PlusHelper.Plus(valuesSummary, @" & ");
                                        }
                                        ++fieldIdx;
                                    }
                                    if (!DragDropHelper_E2.checkFeatureStr(@"hideDebugMessages"))
                                    {
                                        object[] messageArgs = new object[1];
                                        string messageFormat = @"Selected %1";
                                        messageArgs[0] = valuesSummary;
                                        Global.info(PredefinedFunctions.strfmt(messageFormat, messageArgs));
                                    }
                                }
                            }
                        }
                        if (calculateRecord)
                        {
                            Map fields = null;
                            Map setFld = null;
                            if (isGridControl)
                            {
                                int _tableId = cursor.TableId;
                                fields = this.getFieldsFromGridControl(toControl, _tableId);
                            }
                            this.formRecord = DragDropHelper_E2.getRecordFromForm((FormRun)((xFormRun)callerFormRun).args().caller(), tofds, isGridControl, fields);
                        }
                    }
                    else if (TrueFalseHelper.TrueFalse((Common)cursor))
                    {
                        this.formRecord = cursor;
                    }
                    if (TrueFalseHelper.TrueFalse((Common)this.formRecord))
                    {
                        DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, (Common)this.formRecord);
                    }
                    callerFormRun.task(2875);
                }
                object[] resultArgs = new object[1];
                string resultFormat = @"%1";
                resultArgs[0] = (object)this.formRecord.RecId;
                return PredefinedFunctions.strfmt(resultFormat, resultArgs);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::selectRecord", 618u);
            }
        }

        [Dynamics.AX.Application.Attributes.FormCommandAttribute("SelectRecordWorkspace", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        private string selectRecordWorkspace([System.Runtime.InteropServices.In] string _controlName, [System.Runtime.InteropServices.In] string _uniqueId, [System.Runtime.InteropServices.In] string _parentForm, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __controlName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __uniqueId, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __parentForm)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::selectRecordWorkspace", 773u);
                if (__controlName)
                {
                    _controlName = "";
                }
                if (__uniqueId)
                {
                    _uniqueId = "";
                }
                if (__parentForm)
                {
                    _parentForm = "";
                }
                FormRun callerFormRun = (FormRun)this.formRun();
                XppObjectBase caller = callerFormRun.args().caller();
                FormControl toControl = this;
                this.postFileUpload(this.uploadId);
                if (TrueFalseHelper.TrueFalse((XppObjectBase)callerFormRun))
                {
                    FormDataSource tofds = (FormDataSource)null;
                    XppObjectBase dsbinding = this.dataSourceObject();
                    bool isGridControl = false;
                    if (!string.IsNullOrEmpty(_controlName))
                    {
                        FormControl ctrl = null;
                        if (!string.IsNullOrEmpty(_parentForm))
                        {
                            FormRun parentFormRun = FormRun_E2_Extension.getFormPartByName_E2(callerFormRun, _parentForm);
                            if (TrueFalseHelper.TrueFalse((XppObjectBase)parentFormRun))
                            {
                                callerFormRun = parentFormRun;
                            }
                            FormPartControl parentPartCtrl = FormRun_E2_Extension.getPartControlByName_E2(callerFormRun, _parentForm);
                        }
                        ctrl = this.getControlFromName(callerFormRun, _controlName);
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)ctrl))
                        {
                            toControl = ctrl;
                        }
                        isGridControl = PredefinedFunctions.classidget((XppObjectBase)(object)toControl, FormControl.__k_FormControlId) == FormGridControl.__k_FormGridControlId;
                    }
                    dsbinding = toControl.dataSourceObject();
                    FormBuildControl _build = this.build();
                    if (!EqualHelper.Equal((XppObjectBase)(object)toControl, (XppObjectBase)(object)this))
                    {
                        tofds = this.getFDSFromControl(toControl);
                    }
                    Common cursor = new Common();
                    if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)tofds))
                    {
                        cursor = tofds.cursor();
                    }
                    if (Global.formHasMethod(callerFormRun, @"getDocuRecord"))
                    {
                        object docuRecord = CastHelper.ObjectToCommon((object)XppObjectBase.MakeReflectionCallOnObjectType((object)callerFormRun, @"getDocuRecord", new object[0]));
                        Common docuRef;
                        if (docuRecord != null)
                        {
                            docuRef = (Common)docuRecord;
                        }
                        else
                        {
                            docuRef = new Common();
                            docuRef.SetNullCursor();
                        }
                        if (TrueFalseHelper.TrueFalse((Common)docuRef))
                        {
                            cursor = (Common)docuRef;
                        }
                    }
                    if (!TrueFalseHelper.TrueFalse(cursor) && TrueFalseHelper.TrueFalse((XppObjectBase)(object)tofds))
                    {
                        tofds = (FormDataSource)null;
                    }
                    if (isGridControl || (!TrueFalseHelper.TrueFalse(cursor) && TrueFalseHelper.TrueFalse((XppObjectBase)callerFormRun.args().caller())))
                    {
                        Map fields = null;
                        Map setFld = null;
                        if (isGridControl)
                        {
                            int _tableId = cursor.TableId;
                            fields = this.getFieldsFromGridControl(toControl, _tableId);
                        }
                        this.formRecord = DragDropHelper_E2.getRecordFromForm(callerFormRun, tofds, isGridControl, fields);
                    }
                    else if (TrueFalseHelper.TrueFalse((Common)cursor))
                    {
                        this.formRecord = cursor;
                    }
                    if (TrueFalseHelper.TrueFalse((Common)this.formRecord))
                    {
                        DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, (Common)this.formRecord);
                    }
                    callerFormRun.task(2875);
                }
                object[] resultArgs = new object[1];
                string resultFormat = @"%1";
                resultArgs[0] = (object)this.formRecord.RecId;
                return PredefinedFunctions.strfmt(resultFormat, resultArgs);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::selectRecordWorkspace", 773u);
            }
        }

        [Dynamics.AX.Application.Attributes.FormCommandAttribute("UploadFileBasic", true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        private void uploadFileBasic([System.Runtime.InteropServices.In] string _fileName, [System.Runtime.InteropServices.In] string _fileContent, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __fileName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __fileContent)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::uploadFileBasic", 852u);
                if (__fileName)
                {
                    _fileName = "";
                }
                if (__fileContent)
                {
                    _fileContent = "";
                }
                this.validateFileExtension(_fileName);
                FormRun callerFormRun = (FormRun)this.formRun();
                XppObjectBase caller = callerFormRun.args().caller();
                FormControl toControl = this;
                Common cursor = new Common();
                if (TrueFalseHelper.TrueFalse((XppObjectBase)callerFormRun))
                {
                    FormDataSource tofds = (FormDataSource)null;
                    if (!TrueFalseHelper.TrueFalse(cursor))
                    {
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)caller))
                        {
                            FormRun form = (object)caller as FormRun;
                            tofds = (FormDataSource)(object)(FormObjectSet)(object)form.docCursor().dataSource();
                        }
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)tofds))
                        {
                            cursor = tofds.cursor();
                        }
                        if (Global.formHasMethod(callerFormRun, @"getDocuRecord"))
                        {
                            object docuRecord = CastHelper.ObjectToCommon((object)XppObjectBase.MakeReflectionCallOnObjectType((object)callerFormRun, @"getDocuRecord", new object[0]));
                            Common docuRef;
                            if (docuRecord != null)
                            {
                                docuRef = (Common)docuRecord;
                            }
                            else
                            {
                                docuRef = new Common();
                                docuRef.SetNullCursor();
                            }
                            if (TrueFalseHelper.TrueFalse((Common)docuRef))
                            {
                                cursor = (Common)docuRef;
                            }
                        }
                        if (!TrueFalseHelper.TrueFalse(cursor) && TrueFalseHelper.TrueFalse((XppObjectBase)callerFormRun.args().caller()))
                        {
                            cursor = DragDropHelper_E2.getRecordFromForm((FormRun)callerFormRun.args().caller(), tofds);
                        }
                    }
                    if (TrueFalseHelper.TrueFalse(cursor.RecId))
                    {
                        DocuRef myDocuRef = this.createDocuRefFromCommon(cursor, _fileName);
                        DocuActionFile docuActionFile = (DocuActionFile)(object)DocuAction.newDocuRef(myDocuRef);
                        string fileExtensionOnly = PredefinedFunctions.GetNullString();
                        string fileNameWithExtension = PredefinedFunctions.GetNullString();
                        string filetype = PredefinedFunctions.GetNullString();
                        object[] fileParts = Global.fileNameSplit(_fileName);
                        filetype = CastHelper.ObjectToString((object)PredefinedFunctions.qpeek((object)fileParts, 1));
                        fileNameWithExtension = CastHelper.ObjectToString((object)PredefinedFunctions.qpeek((object)fileParts, 2));
                        fileExtensionOnly = CastHelper.ObjectToString((object)PredefinedFunctions.qpeek((object)fileParts, 3));
                        byte[] _FileContent = System.Convert.FromBase64String(_fileContent);
                        System.IO.Stream _FileStream = new System.IO.MemoryStream(_FileContent);
                        fileExtensionOnly = DragDropHelper_E2.getMimeTypeFromExt(fileExtensionOnly);
                        docuActionFile.attachFile(myDocuRef, _fileName, fileExtensionOnly, _FileStream);
                    }
                    callerFormRun.task(2875);
                }
                if (DragDropHelper_E2.checkFeatureStr(@"showUploadMessages"))
                {
                    if (TrueFalseHelper.TrueFalse(cursor.RecId))
                    {
                        object[] messageArgs = new object[1];
                        string messageFormat = @"Uploaded File '%1'";
                        messageArgs[0] = _fileName;
                        Global.info(PredefinedFunctions.strfmt(messageFormat, messageArgs));
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::uploadFileBasic", 852u);
            }
        }

        private Common getDocumentCursor([System.Runtime.InteropServices.In] FormRun _callerFormRun)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getDocumentCursor", 878u);
                Common cur = new Common();
                if (TrueFalseHelper.TrueFalse((XppObjectBase)_callerFormRun))
                {
                    string formName = ((xFormRun)_callerFormRun).name();
                    if (EqualHelper.Equal(formName, @"CustCollections"))
                    {
                        FormControl selctrl = ((xFormRun)_callerFormRun).selectedControl();
                        FormDataSource selectedRecordFds = null;
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)selctrl))
                        {
                            selectedRecordFds = selctrl.dataSourceObject();
                        }
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)selectedRecordFds))
                        {
                            cur = selectedRecordFds.cursor();
                        }
                        if (!TrueFalseHelper.TrueFalse(cur))
                        {
                            cur = FormRun_E2_Extension.DocCursor_E2(_callerFormRun);
                        }
                    }
                    else
                    {
                        cur = FormRun_E2_Extension.DocCursor_E2(_callerFormRun);
                    }
                }
                return cur;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getDocumentCursor", 878u);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void attachDocument([System.Runtime.InteropServices.In] System.IO.Stream _stream, [System.Runtime.InteropServices.In] string _fileName, [System.Runtime.InteropServices.In] string _controlName, [System.Runtime.InteropServices.In] string _uniqueId, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __controlName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __uniqueId)
        {
            if (__controlName)
            {
                _controlName = "";
            }
            if (__uniqueId)
            {
                _uniqueId = this.uploadId;
            }
            if (DragDropControl_E2CoCHelper.attachDocumentList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("attachDocument");
                try
                {
                    stack.Push(0);
                    DragDropControl_E2CoCHelper.__interceptattachDocument(this, _stream, _fileName, _controlName, _uniqueId, __controlName, __uniqueId);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("attachDocument");
                    }
                }
            }
            else
            {
                this.attachDocumentCore(_stream, _fileName, _controlName, _uniqueId, __controlName, __uniqueId);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public void attachDocument([System.Runtime.InteropServices.In] System.IO.Stream _stream, [System.Runtime.InteropServices.In] string _fileName)
        {
            this.attachDocument(_stream, _fileName, "", "", true, true);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public void attachDocumentCore([System.Runtime.InteropServices.In] System.IO.Stream _stream, [System.Runtime.InteropServices.In] string _fileName, [System.Runtime.InteropServices.In] string _controlName, [System.Runtime.InteropServices.In] string _uniqueId, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __controlName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __uniqueId)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::attachDocument", 978u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.attachDocument", 1, "Fenvaza");
                if (attachDocumentPreHandler != null || attachDocumentPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (attachDocumentPreHandler != null)
                    {
                        prePostArgs.addArg("_stream", _stream);
                        prePostArgs.addArg("_fileName", _fileName);
                        prePostArgs.addArg("_controlName", _controlName);
                        prePostArgs.addArg("_uniqueId", _uniqueId);
                        attachDocumentPreHandler(prePostArgs);
                        _stream = (System.IO.Stream)prePostArgs.getArg("_stream");
                        _fileName = CastHelper.ObjectToString(prePostArgs.getArg("_fileName"));
                        _controlName = CastHelper.ObjectToString(prePostArgs.getArg("_controlName"));
                        _uniqueId = CastHelper.ObjectToString(prePostArgs.getArg("_uniqueId"));
                    }
                }
                FormRun callerFormRun = (FormRun)this.formRun();
                XppObjectBase caller = callerFormRun.args().caller();
                FormControl toControl = this;
                Common cursor = DragDropDocTable_E2.find(_uniqueId);
                if (TrueFalseHelper.TrueFalse((XppObjectBase)callerFormRun))
                {
                    FormDataSource tofds = (FormDataSource)null;
                    if (!TrueFalseHelper.TrueFalse(cursor))
                    {
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)caller))
                        {
                            FormRun form = (object)caller as FormRun;
                            Common documentCursor = getDocumentCursor(form);
                            tofds = (FormDataSource)(object)(FormObjectSet)(object)documentCursor.dataSource();
                        }
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)tofds))
                        {
                            cursor = tofds.cursor();
                        }
                    }
                    if (TrueFalseHelper.TrueFalse(cursor.RecId))
                    {
                        DocuRef myDocuRef = this.createDocuRefFromCommon(cursor, _fileName);
                        if (!DocuType.exist(myDocuRef.TypeId))
                        {
                            DocuType.createDefaults();
                        }
                        DocuActionFile docuActionFile = (DocuActionFile)(object)DocuAction.newDocuRef(myDocuRef);
                        string fileExtensionOnly = PredefinedFunctions.GetNullString();
                        string fileNameWithExtension = PredefinedFunctions.GetNullString();
                        string fileType = PredefinedFunctions.GetNullString();
                        object[] fileParts = Global.fileNameSplit(_fileName);
                        fileType = CastHelper.ObjectToString((object)PredefinedFunctions.qpeek((object)fileParts, 1));
                        fileExtensionOnly = CastHelper.ObjectToString((object)PredefinedFunctions.qpeek((object)fileParts, 2));
                        fileNameWithExtension = CastHelper.ObjectToString((object)PredefinedFunctions.qpeek((object)fileParts, 3));
                        fileNameWithExtension = DragDropHelper_E2.getMimeTypeFromExt(fileNameWithExtension);
                        docuActionFile.attachFile(myDocuRef, _fileName, fileNameWithExtension, _stream);
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)tofds))
                        {
                            Common curRec = tofds.getFirst(1);
                            while (TrueFalseHelper.TrueFalse((Common)curRec))
                            {
                                if (!(curRec.RecId == cursor.RecId))
                                {
                                    var docuRefLink = new DocuRef();
                                    PredefinedFunctions.ttsbegin();
                                    docuRefLink.data((Common)myDocuRef);
                                    docuRefLink.DocumentId = System.Guid.NewGuid();
                                    docuRefLink.RefCompanyId = EdtHelper.GetEdtStringTruncated((curRec).dataAreaId, @"SelectableDataArea");
                                    docuRefLink.RefRecId = curRec.RecId;
                                    docuRefLink.DefaultAttachment = (NoYes)(NoYes.No);
                                    docuRefLink.insert();
                                    PredefinedFunctions.ttscommit();
                                }
                                curRec = tofds.getNext();
                            }
                        }
                    }
                    if (TrueFalseHelper.TrueFalse((Common)this.formRecord))
                    {
                        DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, (Common)this.formRecord);
                    }
                    this.ResetProgressIndicator();
                    callerFormRun.task(2875);
                    this.refreshCallerDocu((FormRun)caller);
                }
                if (DragDropHelper_E2.checkFeatureStr(@"showUploadMessages"))
                {
                    if (TrueFalseHelper.TrueFalse(cursor.RecId))
                    {
                        object[] messageArgs = new object[1];
                        string messageFormat = @"Uploaded File '%1'";
                        messageArgs[0] = _fileName;
                        Global.info(PredefinedFunctions.strfmt(messageFormat, messageArgs));
                    }
                }
                if (attachDocumentPostHandler != null)
                {
                    prePostArgs.setArg("_stream", _stream);
                    prePostArgs.setArg("_fileName", _fileName);
                    prePostArgs.setArg("_controlName", _controlName);
                    prePostArgs.setArg("_uniqueId", _uniqueId);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    attachDocumentPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::attachDocument", 978u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.attachDocument", 1, "Fenvaza");
                }
            }
        }

        private void refreshCallerDocu([System.Runtime.InteropServices.In] FormRun _formRun)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::refreshCallerDocu", 1007u);
                if (TrueFalseHelper.TrueFalse((XppObjectBase)_formRun))
                {
                    FormDataSource fds = null;
                    int callDSCount = ((xFormRun)_formRun).dataSourceCount();
                    int i = 1;
                    while (i <= callDSCount)
                    {
                        fds = (FormDataSource)((xFormRun)_formRun).dataSource((object)i);
                        int tableId = fds.table();
                        if (EqualHelper.Equal(tableId, DocuRef.__k_DocuRefId) || EqualHelper.Equal(tableId, DocuValue.__k_DocuValueId))
                        {
                            fds.research();
                        }
                        ++i;
                    }
                    Docu.docu_reSearchSubscriber(_formRun);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::refreshCallerDocu", 1007u);
            }
        }

        [Dynamics.AX.Application.Attributes.FormCommandAttribute("UploadFile", true, "fileName")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        private string uploadFile([System.Runtime.InteropServices.In] string _fileName, [System.Runtime.InteropServices.In] string _fileContent, [System.Runtime.InteropServices.In] string _controlName, [System.Runtime.InteropServices.In] string _uniqueId, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __fileName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __fileContent, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __controlName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __uniqueId)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::uploadFile", 1113u);
                if (__fileName)
                {
                    _fileName = "";
                }
                if (__fileContent)
                {
                    _fileContent = "";
                }
                if (__controlName)
                {
                    _controlName = "";
                }
                if (__uniqueId)
                {
                    _uniqueId = "";
                }
                this.validateFileExtension(_fileName);
                FormRun callerFormRun = (FormRun)this.formRun();
                XppObjectBase caller = callerFormRun.args().caller();
                FormControl toControl = this;
                if (TrueFalseHelper.TrueFalse((XppObjectBase)callerFormRun))
                {
                    Common cursor = DragDropDocTable_E2.find(_uniqueId);
                    if (TrueFalseHelper.TrueFalse(cursor.RecId))
                    {
                        DocuRef myDocuRef = this.createDocuRefFromCommon(cursor, _fileName);
                        DocuActionFile docuActionFile = (DocuActionFile)(object)DocuAction.newDocuRef(myDocuRef);
                        string fileExtensionOnly = PredefinedFunctions.GetNullString();
                        string fileNameWithExtension = PredefinedFunctions.GetNullString();
                        string filetype = PredefinedFunctions.GetNullString();
                        object[] fileParts = Global.fileNameSplit(_fileName);
                        filetype = CastHelper.ObjectToString((object)PredefinedFunctions.qpeek((object)fileParts, 1));
                        fileExtensionOnly = CastHelper.ObjectToString((object)PredefinedFunctions.qpeek((object)fileParts, 2));
                        fileNameWithExtension = CastHelper.ObjectToString((object)PredefinedFunctions.qpeek((object)fileParts, 3));
                        byte[] _FileContent = System.Convert.FromBase64String(_fileContent);
                        System.IO.Stream _FileStream = new System.IO.MemoryStream(_FileContent);
                        fileNameWithExtension = DragDropHelper_E2.getMimeTypeFromExt(fileNameWithExtension);
                        docuActionFile.attachFile(myDocuRef, _fileName, fileNameWithExtension, _FileStream);
                    }
                    if (TrueFalseHelper.TrueFalse((Common)this.formRecord))
                    {
                        DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, (Common)this.formRecord);
                    }
                    callerFormRun.task(2875);
                }
                if (DragDropHelper_E2.checkFeatureStr(@"showUploadMessages"))
                {
                    if (TrueFalseHelper.TrueFalse(this.formRecord.RecId))
                    {
                        object[] messageArgs = new object[1];
                        string messageFormat = @"Uploaded File '%1'";
                        messageArgs[0] = _fileName;
                        Global.info(PredefinedFunctions.strfmt(messageFormat, messageArgs));
                    }
                }
                return _fileName;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::uploadFile", 1113u);
            }
        }

        [Dynamics.AX.Application.Attributes.FormCommandAttribute("PostFileUpload")]
        private void postFileUpload([System.Runtime.InteropServices.In] string _uniqueId)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::postFileUpload", 1132u);
                FormRun callerFormRun = (FormRun)this.formRun();
                if (TrueFalseHelper.TrueFalse((Common)this.formRecord))
                {
                    DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, (Common)this.formRecord);
                }
                this.formRecord = new Common();
                this.formRecord.SetNullCursor();
                this.docuType = EdtHelper.GetEdtStringTruncated(@"", @"DocuTypeId");
                if (TrueFalseHelper.TrueFalse((XppObjectBase)callerFormRun))
                {
                    callerFormRun.task(2875);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::postFileUpload", 1132u);
            }
        }

        private void initDocuType()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::initDocuType", 1165u);
                if (string.IsNullOrEmpty(this.docuType))
                {
                    this.docuType = EdtHelper.GetEdtStringTruncated(DragDropParameters_E2.find().DocuTypeId, @"DocuTypeId");
                    if (!TrueFalseHelper.TrueFalse(this.docuType))
                    {
                        DocuType docuTypeMe = DocuType.findGroup(ExtensibleEnumValues.DocuTypeGroup_Values.File);
                        if (!TrueFalseHelper.TrueFalse((Common)(object)docuTypeMe))
                        {
                            PredefinedFunctions.ttsbegin();
                            docuTypeMe.TypeId = EdtHelper.GetEdtStringTruncated(@"File", @"DocuTypeId");
                            docuTypeMe.TypeGroup = ExtensibleEnumValues.DocuTypeGroup_Values.File;
                            docuTypeMe.ActionClassId = DocuActionArchive.__k_DocuActionArchiveId;
                            DocuAction docuActionMe = docuTypeMe.docuAction();
                            if (TrueFalseHelper.TrueFalse((XppObjectBase)docuActionMe) && !docuActionMe.canArchive())
                            {
                                docuTypeMe.FilePlace = ExtensibleEnumValues.DocuFilePlace_Values.Database;
                                docuTypeMe.ArchivePath = EdtHelper.GetEdtStringTruncated(@"", @"DocuPath");
                            }
                            docuTypeMe.doInsert();
                            PredefinedFunctions.ttscommit();
                        }
                        this.docuType = EdtHelper.GetEdtStringTruncated(string.IsNullOrEmpty(this.docuType) ? docuTypeMe.TypeId : this.docuType, @"DocuTypeId");
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::initDocuType", 1165u);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual string overrideDocuType([System.Runtime.InteropServices.In] string _docuTypeId)
        {
            if (DragDropControl_E2CoCHelper.overrideDocuTypeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("overrideDocuType");
                try
                {
                    stack.Push(0);
                    return DragDropControl_E2CoCHelper.__interceptoverrideDocuType(this, _docuTypeId);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("overrideDocuType");
                    }
                }
            }
            else
            {
                return this.overrideDocuTypeCore(_docuTypeId);
            }
        }

        public string overrideDocuTypeCore([System.Runtime.InteropServices.In] string _docuTypeId)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::overrideDocuType", 1195u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.overrideDocuType", 1, "Fenvaza");
                if (overrideDocuTypePreHandler != null || overrideDocuTypePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (overrideDocuTypePreHandler != null)
                    {
                        prePostArgs.addArg("_docuTypeId", EdtHelper.GetEdtStringTruncated(_docuTypeId, @"DocuTypeId"));
                        overrideDocuTypePreHandler(prePostArgs);
                        _docuTypeId = CastHelper.ObjectToString(prePostArgs.getArg("_docuTypeId"));
                    }
                }
                _docuTypeId = EdtHelper.GetEdtStringTruncated(_docuTypeId, @"DocuTypeId");
                returnValue = _docuTypeId;
                if (TrueFalseHelper.TrueFalse((XppObjectBase)this.gFormControl))
                {
                    string docuTypeId = PredefinedFunctions.GetNullString();
                    if (Global.objectHasMethod((XppObjectBase)this.gFormControl, @"docuType"))
                    {
                        docuTypeId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString((object)XppObjectBase.MakeReflectionCallOnObjectType((object)this.gFormControl, @"docuType", new object[0])), @"DocuTypeId");
                    }
                    if (!string.IsNullOrEmpty(docuTypeId))
                    {
                        returnValue = docuTypeId;
                    }
                    else
                    {
                        FormRun gFormRun = (FormRun)this.gFormControl.formRun();
                        DocuTypeColumnRelation_E2 docTypeCol = new DocuTypeColumnRelation_E2();
                        docTypeCol = DocuTypeColumnRelation_E2.findControl(((xFormRun)gFormRun).name(), this.gFormControl.name());
                        if (TrueFalseHelper.TrueFalse((Common)(object)docTypeCol) && !string.IsNullOrEmpty(docTypeCol.DocuTypeId))
                        {
                            returnValue = docTypeCol.DocuTypeId;
                        }
                        else
                        {
                            FieldBinding fb = this.gFormControl.fieldBinding();
                            if (TrueFalseHelper.TrueFalse((XppObjectBase)(object)fb))
                            {
                                docTypeCol = DocuTypeColumnRelation_E2.findField(fb.tableName(), fb.fieldName());
                                if (TrueFalseHelper.TrueFalse((Common)(object)docTypeCol) && !string.IsNullOrEmpty(docTypeCol.DocuTypeId))
                                {
                                    returnValue = docTypeCol.DocuTypeId;
                                }
                            }
                        }
                    }
                }
                if (overrideDocuTypePostHandler != null)
                {
                    prePostArgs.setArg("_docuTypeId", _docuTypeId);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(returnValue);
                    overrideDocuTypePostHandler(prePostArgs);
                    returnValue = CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::overrideDocuType", 1195u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.overrideDocuType", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerHidden]
        public virtual DocuRef createDocuRefFromDataSource([System.Runtime.InteropServices.In] FormDataSource fds, [System.Runtime.InteropServices.In] string _fileName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __fileName)
        {
            if (__fileName)
            {
                _fileName = "";
            }
            if (DragDropControl_E2CoCHelper.createDocuRefFromDataSourceList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("createDocuRefFromDataSource");
                try
                {
                    stack.Push(0);
                    return DragDropControl_E2CoCHelper.__interceptcreateDocuRefFromDataSource(this, fds, _fileName, __fileName);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("createDocuRefFromDataSource");
                    }
                }
            }
            else
            {
                return this.createDocuRefFromDataSourceCore(fds, _fileName, __fileName);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public DocuRef createDocuRefFromDataSourceCore([System.Runtime.InteropServices.In] FormDataSource fds, [System.Runtime.InteropServices.In] string _fileName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __fileName)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            DocuRef returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::createDocuRefFromDataSource", 1207u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.createDocuRefFromDataSource", 1, "Fenvaza");
                if (createDocuRefFromDataSourcePreHandler != null || createDocuRefFromDataSourcePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (createDocuRefFromDataSourcePreHandler != null)
                    {
                        prePostArgs.addArg("fds", fds);
                        prePostArgs.addArg("_fileName", _fileName);
                        createDocuRefFromDataSourcePreHandler(prePostArgs);
                        fds = (FormDataSource)prePostArgs.getArg("fds");
                        _fileName = CastHelper.ObjectToString(prePostArgs.getArg("_fileName"));
                    }
                }
                DocuRef myDocuRef = new DocuRef();
                Common myCursor = fds.cursor();
                myDocuRef = this.createDocuRefFromCommon(myCursor, _fileName);
                returnValue = myDocuRef;
                if (createDocuRefFromDataSourcePostHandler != null)
                {
                    prePostArgs.setArg("fds", fds);
                    prePostArgs.setArg("_fileName", _fileName);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(returnValue);
                    createDocuRefFromDataSourcePostHandler(prePostArgs);
                    object handlerResult = CastHelper.ObjectToCommon((object)prePostArgs.getReturnValue());
                    Common handlerRecord = handlerResult as Common;
                    DocuRef resultDocuRef;
                    if (handlerResult != null && handlerResult.GetType() != typeof(Common) && handlerRecord != null)
                    {
                        resultDocuRef = (DocuRef)(object)handlerRecord.GetMapTable();
                    }
                    else
                    {
                        resultDocuRef = new DocuRef();
                        resultDocuRef.SetNullCursor();
                    }
                    returnValue = resultDocuRef;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::createDocuRefFromDataSource", 1207u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.createDocuRefFromDataSource", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual DocuRef createDocuRefFromCommon([System.Runtime.InteropServices.In] Common record, [System.Runtime.InteropServices.In] string _fileName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __fileName)
        {
            if (__fileName)
            {
                _fileName = "";
            }
            if (DragDropControl_E2CoCHelper.createDocuRefFromCommonList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("createDocuRefFromCommon");
                try
                {
                    stack.Push(0);
                    return DragDropControl_E2CoCHelper.__interceptcreateDocuRefFromCommon(this, record, _fileName, __fileName);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("createDocuRefFromCommon");
                    }
                }
            }
            else
            {
                return this.createDocuRefFromCommonCore(record, _fileName, __fileName);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public DocuRef createDocuRefFromCommon([System.Runtime.InteropServices.In] Common record, [System.Runtime.InteropServices.In] string _fileName)
        {
            return this.createDocuRefFromCommon(record, _fileName, false);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public DocuRef createDocuRefFromCommonCore([System.Runtime.InteropServices.In] Common record, [System.Runtime.InteropServices.In] string _fileName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __fileName)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            DocuRef returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::createDocuRefFromCommon", 1243u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.createDocuRefFromCommon", 1, "Fenvaza");
                if (createDocuRefFromCommonPreHandler != null || createDocuRefFromCommonPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (createDocuRefFromCommonPreHandler != null)
                    {
                        prePostArgs.addArg("record", record);
                        prePostArgs.addArg("_fileName", _fileName);
                        createDocuRefFromCommonPreHandler(prePostArgs);
                        object handlerRecord = CastHelper.ObjectToCommon((object)prePostArgs.getArg("record"));
                        Common newRecord;
                        if (handlerRecord != null)
                        {
                            newRecord = (Common)handlerRecord;
                        }
                        else
                        {
                            newRecord = new Common();
                            newRecord.SetNullCursor();
                        }
                        record = newRecord;
                        _fileName = CastHelper.ObjectToString(prePostArgs.getArg("_fileName"));
                    }
                }
                DocuRef myDocuRef = new DocuRef();
                DocuRef myDocuType = new DocuRef();
                this.initDocuType();
                myDocuRef.Clear();
                myDocuRef.RefTableId = record.TableId;
                myDocuRef.RefRecId = record.RecId;
                myDocuRef.RefCompanyId = EdtHelper.GetEdtStringTruncated(record.dataAreaId, @"SelectableDataArea");
                myDocuRef.Name = EdtHelper.GetEdtStringTruncated(_fileName, @"Description");
                myDocuType.Find(myDocuType.__tablehandle());
                FieldList fieldListAgg = new FieldList();
                int recIdFieldId = PredefinedFunctions.Fieldname2id(myDocuType.__tablehandle(), @"RecId");
                fieldListAgg.Add(recIdFieldId, 0);
                myDocuType.AggregationList((FieldList)(fieldListAgg));
                binNode whereExpr = PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr((Common)(object)myDocuType, DocuRef.__k_RefTableId_ID), (exprNode)new valueNode(myDocuRef.RefTableId), 18);
                whereExpr = PredefinedFunctions.newBinNode((exprNode)whereExpr, (exprNode)PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr((Common)(object)myDocuType, DocuRef.__k_RefRecId_ID), (exprNode)new valueNode(myDocuRef.RefRecId), 18), 13);
                whereExpr = PredefinedFunctions.newBinNode((exprNode)whereExpr, (exprNode)PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr((Common)(object)myDocuType, DocuRef.__k_RefCompanyId_ID), (exprNode)new valueNode(myDocuRef.RefCompanyId), 18), 13);
                PredefinedFunctions.Where((exprNode)PredefinedFunctions.newBinNode((exprNode)whereExpr, (exprNode)PredefinedFunctions.newFieldExpr((Common)(object)myDocuType, DocuRef.__k_DefaultAttachment_ID), 13), (Common)(object)myDocuType);
                myDocuType.EndFind();
                if (!TrueFalseHelper.TrueFalse((Common)(object)myDocuType))
                {
                    myDocuRef.DefaultAttachment = (NoYes)(NoYes.Yes);
                }
                myDocuRef.TypeId = EdtHelper.GetEdtStringTruncated(this.docuType, @"DocuTypeId");
                DocuTypeRelation_E2 typeRelation = DocuTypeRelation_E2.findFromCursor(record);
                if (TrueFalseHelper.TrueFalse((Common)typeRelation) && !string.IsNullOrEmpty(typeRelation.DocuTypeId))
                {
                    myDocuRef.TypeId = EdtHelper.GetEdtStringTruncated(typeRelation.DocuTypeId, @"DocuTypeId");
                }
                myDocuRef.TypeId = EdtHelper.GetEdtStringTruncated(this.overrideDocuType(myDocuRef.TypeId), @"DocuTypeId");
                myDocuRef.insert();
                returnValue = myDocuRef;
                if (createDocuRefFromCommonPostHandler != null)
                {
                    prePostArgs.setArg("record", record);
                    prePostArgs.setArg("_fileName", _fileName);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(returnValue);
                    createDocuRefFromCommonPostHandler(prePostArgs);
                    object handlerResult = CastHelper.ObjectToCommon((object)prePostArgs.getReturnValue());
                    Common handlerResultRecord = handlerResult as Common;
                    DocuRef resultDocuRef;
                    if (handlerResult != null && handlerResult.GetType() != typeof(Common) && handlerResultRecord != null)
                    {
                        resultDocuRef = (DocuRef)(object)handlerResultRecord.GetMapTable();
                    }
                    else
                    {
                        resultDocuRef = new DocuRef();
                        resultDocuRef.SetNullCursor();
                    }
                    returnValue = resultDocuRef;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::createDocuRefFromCommon", 1243u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.createDocuRefFromCommon", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [System.Diagnostics.DebuggerHidden]
        public override void finalize()
        {
            if (DragDropControl_E2CoCHelper.finalizeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("finalize");
                try
                {
                    stack.Push(0);
                    DragDropControl_E2CoCHelper.__interceptfinalize(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("finalize");
                    }
                }
            }
            else
            {
                this.finalizeCore();
            }
        }

        public void finalizeCore()
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::finalize", 1251u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.finalize", 1, "Fenvaza");
                if (finalizePreHandler != null || finalizePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (finalizePreHandler != null)
                    {
                        finalizePreHandler(prePostArgs);
                    }
                }
                Global.info("finalize");
                if (finalizePostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    finalizePostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::finalize", 1251u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.finalize", 1, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public override void setFileUploadStrategyInstance([System.Runtime.InteropServices.In] string baseFileUploadStrategyClassName)
        {
            if (DragDropControl_E2CoCHelper.setFileUploadStrategyInstanceList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("setFileUploadStrategyInstance");
                try
                {
                    stack.Push(0);
                    DragDropControl_E2CoCHelper.__interceptsetFileUploadStrategyInstance(this, baseFileUploadStrategyClassName);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("setFileUploadStrategyInstance");
                    }
                }
            }
            else
            {
                this.setFileUploadStrategyInstanceCore(baseFileUploadStrategyClassName);
            }
        }

        public void setFileUploadStrategyInstanceCore([System.Runtime.InteropServices.In] string baseFileUploadStrategyClassName)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::setFileUploadStrategyInstance", 1286u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.setFileUploadStrategyInstance", 1, "Fenvaza");
                if (setFileUploadStrategyInstancePreHandler != null || setFileUploadStrategyInstancePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (setFileUploadStrategyInstancePreHandler != null)
                    {
                        prePostArgs.addArg("baseFileUploadStrategyClassName", EdtHelper.GetEdtStringTruncated(baseFileUploadStrategyClassName, @"ClassName"));
                        setFileUploadStrategyInstancePreHandler(prePostArgs);
                        baseFileUploadStrategyClassName = CastHelper.ObjectToString(prePostArgs.getArg("baseFileUploadStrategyClassName"));
                    }
                }
                DictClass baseStrategyClass = null;
                string className = PredefinedFunctions.GetNullString();
                int strategyClassId = 0;
                bool strategyValid = true;
                baseFileUploadStrategyClassName = EdtHelper.GetEdtStringTruncated(baseFileUploadStrategyClassName, @"ClassName");
                this.baseFileUploadStrategy = null;
                if (!string.IsNullOrEmpty(baseFileUploadStrategyClassName))
                {
                    strategyClassId = Global.className2Id(baseFileUploadStrategyClassName);
                    baseStrategyClass = (DictClass)(object)((XppObjectBase)new DictClass(strategyClassId)).VerifyKernelClass();
                    if (!EqualHelper.Equal((XppObjectBase)baseStrategyClass, (XppObjectBase)null))
                    {
                        this.baseFileUploadStrategy = (object)baseStrategyClass.Makeobject(new object[0]) as FileUploadStrategyBase;
                        className = baseFileUploadStrategyClassName;
                    }
                    if (EqualHelper.Equal((XppObjectBase)this.baseFileUploadStrategy, (XppObjectBase)null))
                    {
                        Global.warning(LabelHelper.GetLabel(@"ApplicationPlatform", @"InvalidStrategyClass"));
                        strategyValid = false;
                    }
                }
                else
                {
                    this.baseFileUploadStrategy = new FileUploadStorageStrategy_E2();
                    className = @"FileUploadStorageStrategy_E2";
                }
                if (strategyValid)
                {
                    this.strategyClassName(className);
                    this.maxFileSizeInMegaBytes(this.baseFileUploadStrategy.maxFileSizeInMegaBytes());
                    this.progressPercent(0);
                    this.isFileTypesFilterValid(this.checkSubFileTypesAccepted(this.baseFileUploadStrategy.allowedFileTypes(), this.fileTypesAccepted()));
                }
                if (setFileUploadStrategyInstancePostHandler != null)
                {
                    prePostArgs.setArg("baseFileUploadStrategyClassName", baseFileUploadStrategyClassName);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    setFileUploadStrategyInstancePostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::setFileUploadStrategyInstance", 1286u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.setFileUploadStrategyInstance", 1, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override System.IO.Stream getUploadedFile([System.Runtime.InteropServices.In] bool _deleteFile, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __deleteFile)
        {
            if (__deleteFile)
            {
                _deleteFile = false;
            }
            if (DragDropControl_E2CoCHelper.getUploadedFileList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("getUploadedFile");
                try
                {
                    stack.Push(0);
                    return DragDropControl_E2CoCHelper.__interceptgetUploadedFile(this, _deleteFile, __deleteFile);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("getUploadedFile");
                    }
                }
            }
            else
            {
                return this.getUploadedFileCore(_deleteFile, __deleteFile);
            }
        }

        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.IO.Stream getUploadedFileCore([System.Runtime.InteropServices.In] bool _deleteFile, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __deleteFile)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            System.IO.Stream returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getUploadedFile", 1306u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.getUploadedFile", 1, "Fenvaza");
                if (getUploadedFilePreHandler != null || getUploadedFilePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (getUploadedFilePreHandler != null)
                    {
                        prePostArgs.addArg("_deleteFile", _deleteFile);
                        getUploadedFilePreHandler(prePostArgs);
                        _deleteFile = CastHelper.ToBoolean(prePostArgs.getArg("_deleteFile"));
                    }
                }
                System.IO.Stream fileStream = null;
                FileUploadStorageResult_E2 fileUploadResult = null;
                fileUploadResult = (FileUploadStorageResult_E2)this.getFileUploadResult();
                if (!EqualHelper.Equal((XppObjectBase)fileUploadResult, (XppObjectBase)null) && fileUploadResult.scanResult())
                {
                    fileStream = fileUploadResult.openResult();
                    if (_deleteFile)
                    {
                        fileUploadResult.deleteResult();
                    }
                }
                returnValue = fileStream;
                if (getUploadedFilePostHandler != null)
                {
                    prePostArgs.setArg("_deleteFile", _deleteFile);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(returnValue);
                    getUploadedFilePostHandler(prePostArgs);
                    returnValue = (System.IO.Stream)prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getUploadedFile", 1306u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.getUploadedFile", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [Dynamics.AX.Application.Attributes.FormCommandAttribute("OnUploadCompleted_E2", true)]
        [System.Diagnostics.DebuggerHidden]
        public virtual void OnUploadCompletedE2()
        {
            if (DragDropControl_E2CoCHelper.OnUploadCompletedE2List.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("OnUploadCompletedE2");
                try
                {
                    stack.Push(0);
                    DragDropControl_E2CoCHelper.__interceptOnUploadCompletedE2(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("OnUploadCompletedE2");
                    }
                }
            }
            else
            {
                this.OnUploadCompletedE2Core();
            }
        }

        public void OnUploadCompletedE2Core()
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::OnUploadCompletedE2", 1315u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.OnUploadCompletedE2", 1, "Fenvaza");
                if (onUploadCompletedE2PreHandler != null || onUploadCompletedE2PostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (onUploadCompletedE2PreHandler != null)
                    {
                        onUploadCompletedE2PreHandler(prePostArgs);
                    }
                }
                this.OnUploadCompleted();
                if (onUploadCompletedE2PostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    onUploadCompletedE2PostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::OnUploadCompletedE2", 1315u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.OnUploadCompletedE2", 1, "Fenvaza");
                }
            }
        }

        [Dynamics.AX.Application.Attributes.FormPropertyAttribute(default(FormPropertyKind), "FileNameE2")]
        [System.Diagnostics.DebuggerHidden]
        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual string fileNameE2([System.Runtime.InteropServices.In] object _value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __proceed)
        {
            if (__proceed)
            {
                _value = this.fileNameProperty.parmValue();
            }
            if (DragDropControl_E2CoCHelper.fileNameE2List.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("fileNameE2");
                try
                {
                    stack.Push(0);
                    return DragDropControl_E2CoCHelper.__interceptfileNameE2(this, _value, __proceed);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("fileNameE2");
                    }
                }
            }
            else
            {
                return this.fileNameE2Core(_value, __proceed);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public string fileNameE2([System.Runtime.InteropServices.In] object _value)
        {
            return this.fileNameE2(_value, false);
        }

        [System.Diagnostics.DebuggerHidden]
        public string fileNameE2()
        {
            return this.fileNameE2(null, true);
        }

        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string fileNameE2Core([System.Runtime.InteropServices.In] object _value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __proceed)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::fileNameE2", 1328u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.fileNameE2", 1, "Fenvaza");
                if (fileNameE2PreHandler != null || fileNameE2PostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (fileNameE2PreHandler != null)
                    {
                        prePostArgs.addArg("_value", _value);
                        fileNameE2PreHandler(prePostArgs);
                        _value = prePostArgs.getArg("_value");
                    }
                }
                if (!__proceed)
                {
                    this.fileNameProperty.setValueOrBinding(_value);
                }
                returnValue = CastHelper.ObjectToString(this.fileNameProperty.parmValue());
                if (fileNameE2PostHandler != null)
                {
                    prePostArgs.setArg("_value", _value);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(returnValue);
                    fileNameE2PostHandler(prePostArgs);
                    returnValue = CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::fileNameE2", 1328u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.fileNameE2", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        private bool validateFileExtension([System.Runtime.InteropServices.In] string _fileName)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::validateFileExtension", 1340u);
                string fileExtension = Docu.GetFileExtension(_fileName);
                if (!string.IsNullOrEmpty(fileExtension) && !Docu.validateExtension(fileExtension))
                {
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel(@"SYS", @"@SYS99219")));
                }
                return true;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::validateFileExtension", 1340u);
            }
        }

        [Dynamics.AX.Application.Attributes.FormPropertyAttribute(default(FormPropertyKind), "FileUploadResult_E2")]
        [System.Diagnostics.DebuggerHidden]
        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual string fileUploadResultE2([System.Runtime.InteropServices.In] object _value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __proceed)
        {
            if (__proceed)
            {
                _value = this.fileUploadResultProperty.parmValue();
            }
            if (DragDropControl_E2CoCHelper.fileUploadResultE2List.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getCallCounter("fileUploadResultE2");
                try
                {
                    stack.Push(0);
                    return DragDropControl_E2CoCHelper.__interceptfileUploadResultE2(this, _value, __proceed);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallCounter("fileUploadResultE2");
                    }
                }
            }
            else
            {
                return this.fileUploadResultE2Core(_value, __proceed);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public string fileUploadResultE2([System.Runtime.InteropServices.In] object _value)
        {
            return this.fileUploadResultE2(_value, false);
        }

        [System.Diagnostics.DebuggerHidden]
        public string fileUploadResultE2()
        {
            return this.fileUploadResultE2(null, true);
        }

        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string fileUploadResultE2Core([System.Runtime.InteropServices.In] object _value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __proceed)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::fileUploadResultE2", 1382u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.fileUploadResultE2", 1, "Fenvaza");
                if (fileUploadResultE2PreHandler != null || fileUploadResultE2PostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (fileUploadResultE2PreHandler != null)
                    {
                        prePostArgs.addArg("_value", _value);
                        fileUploadResultE2PreHandler(prePostArgs);
                        _value = prePostArgs.getArg("_value");
                    }
                }
                DictClass resultClass = null;
                int resultClassId = 0;
                if (!__proceed)
                {
                    this.fileUploadResultProperty.setValueOrBinding(_value);
                    if (!EqualHelper.Equal((XppObjectBase)this.baseFileUploadStrategy, (XppObjectBase)null))
                    {
                        resultClassId = Global.className2Id(this.baseFileUploadStrategy.getResultClassName());
                        resultClass = (DictClass)((XppObjectBase)new DictClass(resultClassId)).VerifyKernelClass();
                        if (!EqualHelper.Equal((XppObjectBase)resultClass, (XppObjectBase)null))
                        {
                            this.baseFileUploadResult = (FileUploadResultBase)FormControlUtil.convertStrToObject(resultClassId, CastHelper.ObjectToString(_value));
                            if (!EqualHelper.Equal((XppObjectBase)this.baseFileUploadResult, (XppObjectBase)null) && this.baseFileUploadResult.getUploadStatus())
                            {
                                FileUploadIStrategy fuStrategy = this.baseFileUploadStrategy as FileUploadIStrategy;
                                if (!EqualHelper.Equal((XppObjectBase)(object)fuStrategy, (XppObjectBase)null))
                                {
                                    FileUploadIResultConfiguration fuConfiguration = this.baseFileUploadResult as FileUploadIResultConfiguration;
                                    if (!EqualHelper.Equal((XppObjectBase)(object)fuConfiguration, (XppObjectBase)null))
                                    {
                                        fuConfiguration.parmFileUploadStrategy(fuStrategy);
                                    }
                                }
                                this.attachDocument(this.baseFileUploadResult.openResult(), this.baseFileUploadResult.getFileName());
                            }
                        }
                    }
                }
                returnValue = CastHelper.ObjectToString(this.fileUploadResultProperty.parmValue());
                if (fileUploadResultE2PostHandler != null)
                {
                    prePostArgs.setArg("_value", _value);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(returnValue);
                    fileUploadResultE2PostHandler(prePostArgs);
                    returnValue = CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::fileUploadResultE2", 1382u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.fileUploadResultE2", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public virtual decimal maxFileSize([System.Runtime.InteropServices.In] object _value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(true)] bool __proceed)
        {
            XppPrePostArgs prePostArgs = null;
            int _def_maxFileSize = 10;
            bool publisherScopeEntered = false;
            decimal returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::maxFileSize", 1408u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.maxFileSize", 1, "Fenvaza");
                if (__proceed)
                {
                    _value = this.maxFileSizeInMegaBytesProperty.parmValue();
                }
                if (maxFileSizePreHandler != null || maxFileSizePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (maxFileSizePreHandler != null)
                    {
                        prePostArgs.addArg("_value", _value);
                        maxFileSizePreHandler(prePostArgs);
                        _value = prePostArgs.getArg("_value");
                    }
                }
                decimal value = new decimal(0);
                DragDropLicenseType_E2 licenseType = DragDropParameters_E2.find().getFunc();
                if (EqualHelper.Equal((System.Enum)licenseType, (System.Enum)DragDropLicenseType_E2.Enterprise)
                    || EqualHelper.Equal((System.Enum)licenseType, (System.Enum)DragDropLicenseType_E2.Full)
                    || EqualHelper.Equal((System.Enum)licenseType, (System.Enum)DragDropLicenseType_E2.Extra))
                {
                    returnValue = value;
                }
                else
                {
                    returnValue = (decimal)_def_maxFileSize;
                }
                if (maxFileSizePostHandler != null)
                {
                    prePostArgs.setArg("_value", _value);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(returnValue);
                    maxFileSizePostHandler(prePostArgs);
                    returnValue = CastHelper.ObjectToReal(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::maxFileSize", 1408u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.maxFileSize", 1, "Fenvaza");
                }
            }
            return returnValue;
        }

        private System.Collections.Generic.Stack<int> getCallCounter(string methodName)
        {
            if (this.__CallCounterStruct == null)
            {
                this.__CallCounterStruct = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> counterStack;
            if (this.__CallCounterStruct.TryGetValue(methodName, out counterStack))
            {
                return counterStack;
            }
            else
            {
                counterStack = new System.Collections.Generic.Stack<int>();
                this.__CallCounterStruct.Add(methodName, counterStack);
                return counterStack;
            }
        }

        private void removeCallCounter(string methodName)
        {
            this.__CallCounterStruct.Remove(methodName);
        }

        public static DragDropControlBuild_E2 __createFormBuildControl(FormContainer _formBuildParentContainer, Form form)
        {
            var fb = new DragDropControlBuild_E2((FormContainer)_formBuildParentContainer);
            return fb;
        }

        public static DragDropControl_E2 __createFormControl(FormBuildControl _formBuildParentControl, FormRun formRun)
        {
            var fc = new DragDropControl_E2((FormBuildControl)_formBuildParentControl, formRun);
            return fc;
        }

        public string __parmFormName(string _value)
        {
            this.parmFormName(CastHelper.ObjectToString(FormControlUtil.convertStrToValue(Types.String, _value, 0)));
            return _value;
        }

        public string __parmFormName()
        {
            return FormControlUtil.convertValueToStr(Types.String, this.parmFormName(), 0);
        }

        public string __parmDocCursorEnabled(string _value)
        {
            this.parmDocCursorEnabled(CastHelper.ObjectToInt(FormControlUtil.convertStrToValue(Types.Integer, _value, 0)));
            return _value;
        }

        public string __parmDocCursorEnabled()
        {
            return FormControlUtil.convertValueToStr(Types.Integer, this.parmDocCursorEnabled(), 0);
        }

        public string __parmColumnDropEnabled(string _value)
        {
            this.parmColumnDropEnabled(CastHelper.ObjectToInt(FormControlUtil.convertStrToValue(Types.Integer, _value, 0)));
            return _value;
        }

        public string __parmColumnDropEnabled()
        {
            return FormControlUtil.convertValueToStr(Types.Integer, this.parmColumnDropEnabled(), 0);
        }

        public string __fileNameE2(string _value)
        {
            this.fileNameE2(FormControlUtil.convertStrToValue(Types.String, _value, 0));
            return _value;
        }

        public string __fileNameE2()
        {
            return FormControlUtil.convertValueToStr(Types.String, this.fileNameE2(), 0);
        }

        public string __fileUploadResultE2(string _value)
        {
            this.fileUploadResultE2(FormControlUtil.convertStrToValue(Types.String, _value, 0));
            return _value;
        }

        public string __fileUploadResultE2()
        {
            return FormControlUtil.convertValueToStr(Types.String, this.fileUploadResultE2(), 0);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropControl_E2), this); }
        }

        public class DragDropControl_E2CoCHelper
        {
            public static System.Collections.Generic.List<GetDocCursorEnabledDelegate> GetDocCursorEnabledList = new System.Collections.Generic.List<GetDocCursorEnabledDelegate>(4);
            public static System.Collections.Generic.List<System.Type> GetDocCursorEnabledTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static System.Int32 __interceptGetDocCursorEnabled(DragDropControl_E2 instance, System.Int32 arg0)
            {
                var stack = instance.getCallCounter("GetDocCursorEnabled");
                var handlerToken = stack;
                if (stack != null && GetDocCursorEnabledList != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < GetDocCursorEnabledList.Count)
                    {
                        while (candidateInd < GetDocCursorEnabledTypeList.Count && !(instance.GetType().Equals(GetDocCursorEnabledTypeList[candidateInd]) || instance.GetType().IsSubclassOf(GetDocCursorEnabledTypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < GetDocCursorEnabledList.Count)
                        {
                            var currentMethodInfo = GetDocCursorEnabledList[candidateInd];
                            var callerInstance = instance;
                            var arg0_ = arg0;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            return currentMethodInfo(callerInstance, arg0_);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            return instance.GetDocCursorEnabledCore(arg0);
                        }
                    }
                    else
                    {
                        return instance.GetDocCursorEnabledCore(arg0);
                    }
                }
                else
                {
                    return instance.GetDocCursorEnabledCore(arg0);
                }
            }

            public static System.Collections.Generic.List<attachDocumentDelegate> attachDocumentList = new System.Collections.Generic.List<attachDocumentDelegate>(4);
            public static System.Collections.Generic.List<System.Type> attachDocumentTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void __interceptattachDocument(DragDropControl_E2 instance, System.IO.Stream arg0, System.String arg1, System.String arg2, System.String arg3, System.Boolean arg4, System.Boolean arg5)
            {
                var stack = instance.getCallCounter("attachDocument");
                var handlerToken = stack;
                if (stack != null && attachDocumentList != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < attachDocumentList.Count)
                    {
                        while (candidateInd < attachDocumentTypeList.Count && !(instance.GetType().Equals(attachDocumentTypeList[candidateInd]) || instance.GetType().IsSubclassOf(attachDocumentTypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < attachDocumentList.Count)
                        {
                            var currentMethodInfo = attachDocumentList[candidateInd];
                            var callerInstance = instance;
                            var arg0_ = arg0;
                            var arg1_ = arg1;
                            var arg2_ = arg2;
                            var arg3_ = arg3;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            currentMethodInfo(callerInstance, arg0_, arg1_, arg2_, arg3_);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            instance.attachDocumentCore(arg0, arg1, arg2, arg3, arg4, arg5);
                        }
                    }
                    else
                    {
                        instance.attachDocumentCore(arg0, arg1, arg2, arg3, arg4, arg5);
                    }
                }
                else
                {
                    instance.attachDocumentCore(arg0, arg1, arg2, arg3, arg4, arg5);
                }
            }

            public static System.Collections.Generic.List<overrideDocuTypeDelegate> overrideDocuTypeList = new System.Collections.Generic.List<overrideDocuTypeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> overrideDocuTypeTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static System.String __interceptoverrideDocuType(DragDropControl_E2 instance, System.String arg0)
            {
                var stack = instance.getCallCounter("overrideDocuType");
                var handlerToken = stack;
                if (stack != null && overrideDocuTypeList != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < overrideDocuTypeList.Count)
                    {
                        while (candidateInd < overrideDocuTypeTypeList.Count && !(instance.GetType().Equals(overrideDocuTypeTypeList[candidateInd]) || instance.GetType().IsSubclassOf(overrideDocuTypeTypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < overrideDocuTypeList.Count)
                        {
                            var currentMethodInfo = overrideDocuTypeList[candidateInd];
                            var callerInstance = instance;
                            var arg0_ = arg0;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            return currentMethodInfo(callerInstance, arg0_);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            return instance.overrideDocuTypeCore(arg0);
                        }
                    }
                    else
                    {
                        return instance.overrideDocuTypeCore(arg0);
                    }
                }
                else
                {
                    return instance.overrideDocuTypeCore(arg0);
                }
            }

            [System.Diagnostics.DebuggerHidden]
            public static System.String DragDropControl_E2_2_overrideDocuType(DragDropControl_E2 instance, System.String arg0)
            {
                return __interceptoverrideDocuType(instance, arg0);
            }

            public static System.Collections.Generic.List<createDocuRefFromDataSourceDelegate> createDocuRefFromDataSourceList = new System.Collections.Generic.List<createDocuRefFromDataSourceDelegate>(4);
            public static System.Collections.Generic.List<System.Type> createDocuRefFromDataSourceTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static DocuRef __interceptcreateDocuRefFromDataSource(DragDropControl_E2 instance, FormDataSource arg0, System.String arg1, System.Boolean arg2)
            {
                var stack = instance.getCallCounter("createDocuRefFromDataSource");
                var handlerToken = stack;
                if (stack != null && createDocuRefFromDataSourceList != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < createDocuRefFromDataSourceList.Count)
                    {
                        while (candidateInd < createDocuRefFromDataSourceTypeList.Count && !(instance.GetType().Equals(createDocuRefFromDataSourceTypeList[candidateInd]) || instance.GetType().IsSubclassOf(createDocuRefFromDataSourceTypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < createDocuRefFromDataSourceList.Count)
                        {
                            var currentMethodInfo = createDocuRefFromDataSourceList[candidateInd];
                            var callerInstance = instance;
                            var arg0_ = arg0;
                            var arg1_ = arg1;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            return currentMethodInfo(callerInstance, arg0_, arg1_);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            return instance.createDocuRefFromDataSourceCore(arg0, arg1, arg2);
                        }
                    }
                    else
                    {
                        return instance.createDocuRefFromDataSourceCore(arg0, arg1, arg2);
                    }
                }
                else
                {
                    return instance.createDocuRefFromDataSourceCore(arg0, arg1, arg2);
                }
            }

            public static System.Collections.Generic.List<createDocuRefFromCommonDelegate> createDocuRefFromCommonList = new System.Collections.Generic.List<createDocuRefFromCommonDelegate>(4);
            public static System.Collections.Generic.List<System.Type> createDocuRefFromCommonTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static DocuRef __interceptcreateDocuRefFromCommon(DragDropControl_E2 instance, Common arg0, System.String arg1, System.Boolean arg2)
            {
                var stack = instance.getCallCounter("createDocuRefFromCommon");
                var handlerToken = stack;
                if (stack != null && createDocuRefFromCommonList != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < createDocuRefFromCommonList.Count)
                    {
                        while (candidateInd < createDocuRefFromCommonTypeList.Count && !(instance.GetType().Equals(createDocuRefFromCommonTypeList[candidateInd]) || instance.GetType().IsSubclassOf(createDocuRefFromCommonTypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < createDocuRefFromCommonList.Count)
                        {
                            var currentMethodInfo = createDocuRefFromCommonList[candidateInd];
                            var callerInstance = instance;
                            var arg0_ = arg0;
                            var arg1_ = arg1;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            return currentMethodInfo(callerInstance, arg0_, arg1_);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            return instance.createDocuRefFromCommonCore(arg0, arg1, arg2);
                        }
                    }
                    else
                    {
                        return instance.createDocuRefFromCommonCore(arg0, arg1, arg2);
                    }
                }
                else
                {
                    return instance.createDocuRefFromCommonCore(arg0, arg1, arg2);
                }
            }

            [System.Diagnostics.DebuggerHidden]
            public static DocuRef DragDropControl_E2_2_createDocuRefFromCommon(DragDropControl_E2 instance, Common arg0, System.String arg1, System.Boolean arg2)
            {
                return __interceptcreateDocuRefFromCommon(instance, arg0, arg1, arg2);
            }

            public static System.Collections.Generic.List<finalizeDelegate> finalizeList = new System.Collections.Generic.List<finalizeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> finalizeTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void __interceptfinalize(DragDropControl_E2 instance)
            {
                var stack = instance.getCallCounter("finalize");
                var handlerToken = stack;
                if (stack != null && finalizeList != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < finalizeList.Count)
                    {
                        while (candidateInd < finalizeTypeList.Count && !(instance.GetType().Equals(finalizeTypeList[candidateInd]) || instance.GetType().IsSubclassOf(finalizeTypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < finalizeList.Count)
                        {
                            var currentMethodInfo = finalizeList[candidateInd];
                            var callerInstance = instance;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            currentMethodInfo(callerInstance);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            instance.finalizeCore();
                        }
                    }
                    else
                    {
                        instance.finalizeCore();
                    }
                }
                else
                {
                    instance.finalizeCore();
                }
            }

            public static System.Collections.Generic.List<setFileUploadStrategyInstanceDelegate> setFileUploadStrategyInstanceList = new System.Collections.Generic.List<setFileUploadStrategyInstanceDelegate>(4);
            public static System.Collections.Generic.List<System.Type> setFileUploadStrategyInstanceTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void __interceptsetFileUploadStrategyInstance(DragDropControl_E2 instance, System.String arg0)
            {
                var stack = instance.getCallCounter("setFileUploadStrategyInstance");
                var handlerToken = stack;
                if (stack != null && setFileUploadStrategyInstanceList != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < setFileUploadStrategyInstanceList.Count)
                    {
                        while (candidateInd < setFileUploadStrategyInstanceTypeList.Count && !(instance.GetType().Equals(setFileUploadStrategyInstanceTypeList[candidateInd]) || instance.GetType().IsSubclassOf(setFileUploadStrategyInstanceTypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < setFileUploadStrategyInstanceList.Count)
                        {
                            var currentMethodInfo = setFileUploadStrategyInstanceList[candidateInd];
                            var callerInstance = instance;
                            var arg0_ = arg0;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            currentMethodInfo(callerInstance, arg0_);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            instance.setFileUploadStrategyInstanceCore(arg0);
                        }
                    }
                    else
                    {
                        instance.setFileUploadStrategyInstanceCore(arg0);
                    }
                }
                else
                {
                    instance.setFileUploadStrategyInstanceCore(arg0);
                }
            }

            public static System.Collections.Generic.List<getUploadedFileDelegate> getUploadedFileList = new System.Collections.Generic.List<getUploadedFileDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getUploadedFileTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static System.IO.Stream __interceptgetUploadedFile(DragDropControl_E2 instance, System.Boolean arg0, System.Boolean arg1)
            {
                var stack = instance.getCallCounter("getUploadedFile");
                var handlerToken = stack;
                if (stack != null && getUploadedFileList != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < getUploadedFileList.Count)
                    {
                        while (candidateInd < getUploadedFileTypeList.Count && !(instance.GetType().Equals(getUploadedFileTypeList[candidateInd]) || instance.GetType().IsSubclassOf(getUploadedFileTypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < getUploadedFileList.Count)
                        {
                            var currentMethodInfo = getUploadedFileList[candidateInd];
                            var callerInstance = instance;
                            var arg0_ = arg0;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            return currentMethodInfo(callerInstance, arg0_);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            return instance.getUploadedFileCore(arg0, arg1);
                        }
                    }
                    else
                    {
                        return instance.getUploadedFileCore(arg0, arg1);
                    }
                }
                else
                {
                    return instance.getUploadedFileCore(arg0, arg1);
                }
            }

            public static System.Collections.Generic.List<OnUploadCompletedE2Delegate> OnUploadCompletedE2List = new System.Collections.Generic.List<OnUploadCompletedE2Delegate>(4);
            public static System.Collections.Generic.List<System.Type> OnUploadCompletedE2TypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void __interceptOnUploadCompletedE2(DragDropControl_E2 instance)
            {
                var stack = instance.getCallCounter("OnUploadCompletedE2");
                var handlerToken = stack;
                if (stack != null && OnUploadCompletedE2List != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < OnUploadCompletedE2List.Count)
                    {
                        while (candidateInd < OnUploadCompletedE2TypeList.Count && !(instance.GetType().Equals(OnUploadCompletedE2TypeList[candidateInd]) || instance.GetType().IsSubclassOf(OnUploadCompletedE2TypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < OnUploadCompletedE2List.Count)
                        {
                            var currentMethodInfo = OnUploadCompletedE2List[candidateInd];
                            var callerInstance = instance;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            currentMethodInfo(callerInstance);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            instance.OnUploadCompletedE2Core();
                        }
                    }
                    else
                    {
                        instance.OnUploadCompletedE2Core();
                    }
                }
                else
                {
                    instance.OnUploadCompletedE2Core();
                }
            }

            public static System.Collections.Generic.List<fileNameE2Delegate> fileNameE2List = new System.Collections.Generic.List<fileNameE2Delegate>(4);
            public static System.Collections.Generic.List<System.Type> fileNameE2TypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static System.String __interceptfileNameE2(DragDropControl_E2 instance, System.Object arg0, System.Boolean arg1)
            {
                var stack = instance.getCallCounter("fileNameE2");
                var handlerToken = stack;
                if (stack != null && fileNameE2List != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < fileNameE2List.Count)
                    {
                        while (candidateInd < fileNameE2TypeList.Count && !(instance.GetType().Equals(fileNameE2TypeList[candidateInd]) || instance.GetType().IsSubclassOf(fileNameE2TypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < fileNameE2List.Count)
                        {
                            var currentMethodInfo = fileNameE2List[candidateInd];
                            var callerInstance = instance;
                            var arg0_ = arg0;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            return currentMethodInfo(callerInstance, arg0_);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            return instance.fileNameE2Core(arg0, arg1);
                        }
                    }
                    else
                    {
                        return instance.fileNameE2Core(arg0, arg1);
                    }
                }
                else
                {
                    return instance.fileNameE2Core(arg0, arg1);
                }
            }

            public static System.Collections.Generic.List<fileUploadResultE2Delegate> fileUploadResultE2List = new System.Collections.Generic.List<fileUploadResultE2Delegate>(4);
            public static System.Collections.Generic.List<System.Type> fileUploadResultE2TypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static System.String __interceptfileUploadResultE2(DragDropControl_E2 instance, System.Object arg0, System.Boolean arg1)
            {
                var stack = instance.getCallCounter("fileUploadResultE2");
                var handlerToken = stack;
                if (stack != null && fileUploadResultE2List != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < fileUploadResultE2List.Count)
                    {
                        while (candidateInd < fileUploadResultE2TypeList.Count && !(instance.GetType().Equals(fileUploadResultE2TypeList[candidateInd]) || instance.GetType().IsSubclassOf(fileUploadResultE2TypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < fileUploadResultE2List.Count)
                        {
                            var currentMethodInfo = fileUploadResultE2List[candidateInd];
                            var callerInstance = instance;
                            var arg0_ = arg0;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            return currentMethodInfo(callerInstance, arg0_);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            return instance.fileUploadResultE2Core(arg0, arg1);
                        }
                    }
                    else
                    {
                        return instance.fileUploadResultE2Core(arg0, arg1);
                    }
                }
                else
                {
                    return instance.fileUploadResultE2Core(arg0, arg1);
                }
            }

            public static System.Collections.Generic.List<parmFormNameDelegate> parmFormNameList = new System.Collections.Generic.List<parmFormNameDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmFormNameTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static System.String __interceptparmFormName(DragDropControl_E2 instance, System.String arg0, System.Boolean arg1)
            {
                var stack = instance.getCallCounter("parmFormName");
                var handlerToken = stack;
                if (stack != null && parmFormNameList != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < parmFormNameList.Count)
                    {
                        while (candidateInd < parmFormNameTypeList.Count && !(instance.GetType().Equals(parmFormNameTypeList[candidateInd]) || instance.GetType().IsSubclassOf(parmFormNameTypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < parmFormNameList.Count)
                        {
                            var currentMethodInfo = parmFormNameList[candidateInd];
                            var callerInstance = instance;
                            var arg0_ = arg0;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            return currentMethodInfo(callerInstance, arg0_);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            return instance.parmFormNameCore(arg0, arg1);
                        }
                    }
                    else
                    {
                        return instance.parmFormNameCore(arg0, arg1);
                    }
                }
                else
                {
                    return instance.parmFormNameCore(arg0, arg1);
                }
            }

            public static System.Collections.Generic.List<parmColumnDropEnabledDelegate> parmColumnDropEnabledList = new System.Collections.Generic.List<parmColumnDropEnabledDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmColumnDropEnabledTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static System.Int32 __interceptparmColumnDropEnabled(DragDropControl_E2 instance, System.Int32 arg0, System.Boolean arg1)
            {
                var stack = instance.getCallCounter("parmColumnDropEnabled");
                var handlerToken = stack;
                if (stack != null && parmColumnDropEnabledList != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < parmColumnDropEnabledList.Count)
                    {
                        while (candidateInd < parmColumnDropEnabledTypeList.Count && !(instance.GetType().Equals(parmColumnDropEnabledTypeList[candidateInd]) || instance.GetType().IsSubclassOf(parmColumnDropEnabledTypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < parmColumnDropEnabledList.Count)
                        {
                            var currentMethodInfo = parmColumnDropEnabledList[candidateInd];
                            var callerInstance = instance;
                            var arg0_ = arg0;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            return currentMethodInfo(callerInstance, arg0_);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            return instance.parmColumnDropEnabledCore(arg0, arg1);
                        }
                    }
                    else
                    {
                        return instance.parmColumnDropEnabledCore(arg0, arg1);
                    }
                }
                else
                {
                    return instance.parmColumnDropEnabledCore(arg0, arg1);
                }
            }

            public static System.Collections.Generic.List<parmDocCursorEnabledDelegate> parmDocCursorEnabledList = new System.Collections.Generic.List<parmDocCursorEnabledDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmDocCursorEnabledTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static System.Int32 __interceptparmDocCursorEnabled(DragDropControl_E2 instance, System.Int32 arg0, System.Boolean arg1)
            {
                var stack = instance.getCallCounter("parmDocCursorEnabled");
                var handlerToken = stack;
                if (stack != null && parmDocCursorEnabledList != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < parmDocCursorEnabledList.Count)
                    {
                        while (candidateInd < parmDocCursorEnabledTypeList.Count && !(instance.GetType().Equals(parmDocCursorEnabledTypeList[candidateInd]) || instance.GetType().IsSubclassOf(parmDocCursorEnabledTypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < parmDocCursorEnabledList.Count)
                        {
                            var currentMethodInfo = parmDocCursorEnabledList[candidateInd];
                            var callerInstance = instance;
                            var arg0_ = arg0;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            return currentMethodInfo(callerInstance, arg0_);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            return instance.parmDocCursorEnabledCore(arg0, arg1);
                        }
                    }
                    else
                    {
                        return instance.parmDocCursorEnabledCore(arg0, arg1);
                    }
                }
                else
                {
                    return instance.parmDocCursorEnabledCore(arg0, arg1);
                }
            }

            public static System.Collections.Generic.List<applyBuildDelegate> applyBuildList = new System.Collections.Generic.List<applyBuildDelegate>(4);
            public static System.Collections.Generic.List<System.Type> applyBuildTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void __interceptapplyBuild(DragDropControl_E2 instance)
            {
                var stack = instance.getCallCounter("applyBuild");
                var handlerToken = stack;
                if (stack != null && applyBuildList != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < applyBuildList.Count)
                    {
                        while (candidateInd < applyBuildTypeList.Count && !(instance.GetType().Equals(applyBuildTypeList[candidateInd]) || instance.GetType().IsSubclassOf(applyBuildTypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < applyBuildList.Count)
                        {
                            var currentMethodInfo = applyBuildList[candidateInd];
                            var callerInstance = instance;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            currentMethodInfo(callerInstance);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            instance.applyBuildCore();
                        }
                    }
                    else
                    {
                        instance.applyBuildCore();
                    }
                }
                else
                {
                    instance.applyBuildCore();
                }
            }

            public static System.Collections.Generic.List<setFormNameDelegate> setFormNameList = new System.Collections.Generic.List<setFormNameDelegate>(4);
            public static System.Collections.Generic.List<System.Type> setFormNameTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void __interceptsetFormName(DragDropControl_E2 instance)
            {
                var stack = instance.getCallCounter("setFormName");
                var handlerToken = stack;
                if (stack != null && setFormNameList != null && handlerToken.Count != 0)
                {
                    var candidateInd = handlerToken.Peek();
                    if (candidateInd < setFormNameList.Count)
                    {
                        while (candidateInd < setFormNameTypeList.Count && !(instance.GetType().Equals(setFormNameTypeList[candidateInd]) || instance.GetType().IsSubclassOf(setFormNameTypeList[candidateInd])))
                        {
                            candidateInd++;
                        }
                        if (candidateInd < setFormNameList.Count)
                        {
                            var currentMethodInfo = setFormNameList[candidateInd];
                            var callerInstance = instance;
                            var newStack = handlerToken;
                            newStack.Pop();
                            newStack.Push(candidateInd + 1);
                            currentMethodInfo(callerInstance);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(candidateInd);
                            instance.setFormNameCore();
                        }
                    }
                    else
                    {
                        instance.setFormNameCore();
                    }
                }
                else
                {
                    instance.setFormNameCore();
                }
            }
        }

        public delegate int GetDocCursorEnabledDelegate(DragDropControl_E2 instance, int arg0);
        public delegate void OnUploadCompletedE2Delegate(DragDropControl_E2 instance);
        public delegate void applyBuildDelegate(DragDropControl_E2 instance);
        public delegate void attachDocumentDelegate(DragDropControl_E2 instance, System.IO.Stream arg0, string arg1, string arg2, string arg3);
        public delegate DocuRef createDocuRefFromCommonDelegate(DragDropControl_E2 instance, Common arg0, string arg1);
        public delegate DocuRef createDocuRefFromDataSourceDelegate(DragDropControl_E2 instance, FormDataSource arg0, string arg1);
        public delegate string fileNameE2Delegate(DragDropControl_E2 instance, object arg0);
        public delegate string fileUploadResultE2Delegate(DragDropControl_E2 instance, object arg0);
        public delegate void finalizeDelegate(DragDropControl_E2 instance);
        public delegate System.IO.Stream getUploadedFileDelegate(DragDropControl_E2 instance, bool arg0);
        public delegate string overrideDocuTypeDelegate(DragDropControl_E2 instance, string arg0);
        public delegate int parmColumnDropEnabledDelegate(DragDropControl_E2 instance, int arg0);
        public delegate int parmDocCursorEnabledDelegate(DragDropControl_E2 instance, int arg0);
        public delegate string parmFormNameDelegate(DragDropControl_E2 instance, string arg0);
        public delegate void setFileUploadStrategyInstanceDelegate(DragDropControl_E2 instance, string arg0);
        public delegate void setFormNameDelegate(DragDropControl_E2 instance);
    }
}

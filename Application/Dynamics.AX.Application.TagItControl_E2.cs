namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [FormControlAttribute("Tag_E2", "/resources/html/Tag_E2", "TagItControlBuild_E2")]
    public class TagItControl_E2 : FormTemplateControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagItControl_E2Id;
        public FormDataSource formDataSource;
        public FormProperty tagsFieldProperty;
        public FormProperty dataSourceProperty;
        public FormProperty referenceValueRecId;
        public FormProperty pSendCommandToJavaScript;
        public FormPropertySet propertySet;
        public FormRun formRunObject;
        public Common dataSourceRecord;
        public static XppPrePostDelegate __xppCoC_del_pre_SendCommandToJavaScript_a2612626;
        public static XppPrePostDelegate __xppCoC_del_post_SendCommandToJavaScript_ca10f9f;
        public static XppPrePostDelegate __xppCoC_del_pre_applyBuild_7cd686cf;
        public static XppPrePostDelegate __xppCoC_del_post_applyBuild_a7ed3b4d;
        public static XppPrePostDelegate __xppCoC_del_pre_DataSource_OnDeleted_a50f3ec4;
        public static XppPrePostDelegate __xppCoC_del_post_DataSource_OnDeleted_36119df9;
        public static XppPrePostDelegate __xppCoC_del_pre_DataSource_OnActivated_4c913dd7;
        public static XppPrePostDelegate __xppCoC_del_post_DataSource_OnActivated_e6f3a3d6;
        public static XppPrePostDelegate __xppCoC_del_pre_DocuRef_OnRefreshed_0f03b361;
        public static XppPrePostDelegate __xppCoC_del_post_DocuRef_OnRefreshed_38fb2bcc;
        public static XppPrePostDelegate __xppCoC_del_pre_setFormDataSource_6a1b52b3;
        public static XppPrePostDelegate __xppCoC_del_post_setFormDataSource_7dfea7d1;
        public static XppPrePostDelegate __xppCoC_del_pre_getBinding_6d2fb557;
        public static XppPrePostDelegate __xppCoC_del_post_getBinding_d295ee6a;
        public static XppPrePostDelegate __xppCoC_del_pre_DefaultName_9f5cd76;
        public static XppPrePostDelegate __xppCoC_del_post_DefaultName_6f9c4af4;
        public static XppPrePostDelegate __xppCoC_del_pre_parmTags_fc75e9ff;
        public static XppPrePostDelegate __xppCoC_del_post_parmTags_9d6f2147;
        public static XppPrePostDelegate __xppCoC_del_pre_parmReferenceValueRecId_d44f98cc;
        public static XppPrePostDelegate __xppCoC_del_post_parmReferenceValueRecId_c108dec4;
        public static XppPrePostDelegate __xppCoC_del_pre_addTag_bec20b1f;
        public static XppPrePostDelegate __xppCoC_del_post_addTag_72b9f507;
        public static XppPrePostDelegate __xppCoC_del_pre_removeTag_aa5a80cb;
        public static XppPrePostDelegate __xppCoC_del_post_removeTag_cf8fa0a1;
        public static XppPrePostDelegate __xppCoC_del_pre_getTags_8c60e8f5;
        public static XppPrePostDelegate __xppCoC_del_post_getTags_772eee73;
        public static XppPrePostDelegate __xppCoC_del_pre_parmDataSource_8a5db47c;
        public static XppPrePostDelegate __xppCoC_del_post_parmDataSource_297d47da;
        public static XppPrePostDelegate __xppCoC_del_pre_ReferencedRecordChangeCommand_b8673d73;
        public static XppPrePostDelegate __xppCoC_del_post_ReferencedRecordChangeCommand_5b10c77;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> EventReentrancyGuard;

        [DebuggerHidden]
        protected TagItControl_E2()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TagItControl_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TagItControl_E2");
                __k_TagItControl_E2Id = PredefinedFunctions.ClassName2Id("TagItControl_E2");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
            TagItControl_E2 _this = this;
            _this.dataSourceRecord = new Common();
            _this.dataSourceRecord.SetNullCursor();
        }

        /// <summary>
        /// Returns the unique identifier for the class.
        /// </summary>
        /// <returns>The unique identifier for the class.</returns>
        public override int handle() { return TagItControl_E2.__k_TagItControl_E2Id; }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type caller) { return caller == typeof(TagItControl_E2); }

        [GeneratedCode("xppc", "7.0.0.0")]
        public void @new([In] FormBuildControl _build, [In] FormRun _formRun)
        {
            bool __xppCallWithRetry = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::new", 36);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.new", 1, @"Fenvaza");
                base.@new(_build, _formRun);
                propertySet = new FormPropertySet(this.changeTracker());
                tagsFieldProperty = propertySet.addProperty("parmTags", Types.String);
                dataSourceProperty = this.addProperty("parmDataSource", Types.String);
                referenceValueRecId = propertySet.addProperty("parmReferenceValueRecId", Types.Int64);
                pSendCommandToJavaScript = this.addProperty("SendCommandToJavaScript", Types.UtcDateTime);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::new", 36);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.new", 1, @"Fenvaza");
                }
            }
        }

        public TagItControl_E2(FormBuildControl _build, FormRun _formRun)
        {
            __InitFields();
            if (__shouldCallNew(typeof(TagItControl_E2))) 
            {
                @new(_build, _formRun);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [FormPropertyAttribute(FormPropertyKind.Value, @"SendCommandToJavaScript")]
        public virtual utcdatetime SendCommandToJavaScript([In] utcdatetime _dtValue = default(utcdatetime), [In] bool __optional = true)
        {
            if (__optional)
            {
                _dtValue = (utcdatetime)CastHelper.ObjectToDateTime(pSendCommandToJavaScript.parmValue());
            }
            if (TagItControl_E2.TagItControl_E2CoCHelper.SendCommandToJavaScriptList.Count > 0)
            {
                var list = this.getGuardStack(@"SendCommandToJavaScript");
                var stack = list;
                if (list != null)
                {
                    list.Push(0);
                    try
                    {
                        return (utcdatetime)TagItControl_E2.TagItControl_E2CoCHelper.nextSendCommandToJavaScript(this, _dtValue, __optional);
                    }
                    finally
                    {
                        stack.Pop();
                        if (stack.Count <= 0)
                        {
                            this.removeGuardStack(@"SendCommandToJavaScript");
                        }
                    }
                }
            }
            return this.__xppCoCorigSendCommandToJavaScript(_dtValue, __optional);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public utcdatetime __xppCoCorigSendCommandToJavaScript([In] utcdatetime _dtValue = default(utcdatetime), [In] bool __optional = true)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            utcdatetime _result_;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::SendCommandToJavaScript", 44);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.SendCommandToJavaScript", 1, @"Fenvaza");
                if (__xppCoC_del_pre_SendCommandToJavaScript_a2612626 != null || __xppCoC_del_post_SendCommandToJavaScript_ca10f9f != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (__xppCoC_del_pre_SendCommandToJavaScript_a2612626 != null)
                    {
                        xppPrePostArgs.addArg("_dtValue", (object)_dtValue);
                        __xppCoC_del_pre_SendCommandToJavaScript_a2612626(xppPrePostArgs);
                        _dtValue = (utcdatetime)CastHelper.ObjectToDateTime(xppPrePostArgs.getArg("_dtValue"));
                    }
                }
                _dtValue = DateTimeUtil.getSystemDateTime();
                pSendCommandToJavaScript.setValueOrBinding((object)_dtValue);
                _result_ = (utcdatetime)CastHelper.ObjectToDateTime(pSendCommandToJavaScript.parmValue());
                if (__xppCoC_del_post_SendCommandToJavaScript_ca10f9f != null)
                {
                    xppPrePostArgs.setArg("_dtValue", (object)_dtValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue((object)_result_);
                    __xppCoC_del_post_SendCommandToJavaScript_ca10f9f(xppPrePostArgs);
                    _result_ = (utcdatetime)CastHelper.ObjectToDateTime(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::SendCommandToJavaScript", 44);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.SendCommandToJavaScript", 1, @"Fenvaza");
                }
            }
            return _result_;
        }

        [DebuggerHidden]
        public override void applyBuild()
        {
            if (TagItControl_E2.TagItControl_E2CoCHelper.applyBuildList.Count > 0)
            {
                var list = this.getGuardStack(@"applyBuild");
                var stack = list;
                if (list != null)
                {
                    list.Push(0);
                    try
                    {
                        TagItControl_E2.TagItControl_E2CoCHelper.nextApplyBuild(this);
                        return;
                    }
                    finally
                    {
                        stack.Pop();
                        if (stack.Count <= 0)
                        {
                            this.removeGuardStack(@"applyBuild");
                        }
                    }
                }
            }
            this.__xppCoCorigApplyBuild();
        }

        public void __xppCoCorigApplyBuild()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::applyBuild", 74);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.applyBuild", 1, @"Fenvaza");
                if (__xppCoC_del_pre_applyBuild_7cd686cf != null || __xppCoC_del_post_applyBuild_a7ed3b4d != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (__xppCoC_del_pre_applyBuild_7cd686cf != null)
                    {
                        __xppCoC_del_pre_applyBuild_7cd686cf(xppPrePostArgs);
                    }
                }
                {
                    base.applyBuild();
                    TagItControlBuild_E2 tagItControlBuild_E2 = (TagItControlBuild_E2)this.build();
                    this.setTemplateId(@"Tag_E2");
                    this.setResourceBundleName(@"/Resources/Html/Tag_E2");
                    if (TrueFalseHelper.TrueFalse(tagItControlBuild_E2))
                    {
                        formRunObject = (FormRun)this.formRun();
                        this.parmDataSource(tagItControlBuild_E2.parmDataSource(), false);
                        this.setFormDataSource(tagItControlBuild_E2.dataSource());
                    }
                }
                if (__xppCoC_del_post_applyBuild_a7ed3b4d != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppCoC_del_post_applyBuild_a7ed3b4d(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::applyBuild", 74);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.applyBuild", 1, @"Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void DataSource_OnDeleted([In] FormDataSource sender, [In] FormDataSourceEventArgs e)
        {
            if (TagItControl_E2.TagItControl_E2CoCHelper.DataSource_OnDeletedList.Count > 0)
            {
                var list = this.getGuardStack(@"DataSource_OnDeleted");
                var stack = list;
                if (list != null)
                {
                    list.Push(0);
                    try
                    {
                        TagItControl_E2.TagItControl_E2CoCHelper.nextDataSource_OnDeleted(this, sender, e);
                        return;
                    }
                    finally
                    {
                        stack.Pop();
                        if (stack.Count <= 0)
                        {
                            this.removeGuardStack(@"DataSource_OnDeleted");
                        }
                    }
                }
            }
            this.__xppCoCorigDataSource_OnDeleted(sender, e);
        }

        public void __xppCoCorigDataSource_OnDeleted([In] FormDataSource sender, [In] FormDataSourceEventArgs e)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::DataSource_OnDeleted", 82);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.DataSource_OnDeleted", 1, @"Fenvaza");
                if (__xppCoC_del_pre_DataSource_OnDeleted_a50f3ec4 != null || __xppCoC_del_post_DataSource_OnDeleted_36119df9 != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (__xppCoC_del_pre_DataSource_OnDeleted_a50f3ec4 != null)
                    {
                        xppPrePostArgs.addArg("sender", sender);
                        xppPrePostArgs.addArg("e", e);
                        __xppCoC_del_pre_DataSource_OnDeleted_a50f3ec4(xppPrePostArgs);
                        sender = (FormDataSource)xppPrePostArgs.getArg("sender");
                        e = (FormDataSourceEventArgs)xppPrePostArgs.getArg("e");
                    }
                }
                if (sender.cursor().RecId == 0L)
                {
                    this.ReferencedRecordChangeCommand();
                }
                if (__xppCoC_del_post_DataSource_OnDeleted_36119df9 != null)
                {
                    xppPrePostArgs.setArg("sender", sender);
                    xppPrePostArgs.setArg("e", e);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppCoC_del_post_DataSource_OnDeleted_36119df9(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::DataSource_OnDeleted", 82);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.DataSource_OnDeleted", 1, @"Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void DataSource_OnActivated([In] FormDataSource sender, [In] FormDataSourceEventArgs e)
        {
            if (TagItControl_E2.TagItControl_E2CoCHelper.DataSource_OnActivatedList.Count > 0)
            {
                var list = this.getGuardStack(@"DataSource_OnActivated");
                var stack = list;
                if (list != null)
                {
                    list.Push(0);
                    try
                    {
                        TagItControl_E2.TagItControl_E2CoCHelper.nextDataSource_OnActivated(this, sender, e);
                        return;
                    }
                    finally
                    {
                        stack.Pop();
                        if (stack.Count <= 0)
                        {
                            this.removeGuardStack(@"DataSource_OnActivated");
                        }
                    }
                }
            }
            this.__xppCoCorigDataSource_OnActivated(sender, e);
        }

        public void __xppCoCorigDataSource_OnActivated([In] FormDataSource sender, [In] FormDataSourceEventArgs e)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::DataSource_OnActivated", 93);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.DataSource_OnActivated", 1, @"Fenvaza");
                if (__xppCoC_del_pre_DataSource_OnActivated_4c913dd7 != null || __xppCoC_del_post_DataSource_OnActivated_e6f3a3d6 != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (__xppCoC_del_pre_DataSource_OnActivated_4c913dd7 != null)
                    {
                        xppPrePostArgs.addArg("sender", sender);
                        xppPrePostArgs.addArg("e", e);
                        __xppCoC_del_pre_DataSource_OnActivated_4c913dd7(xppPrePostArgs);
                        sender = (FormDataSource)xppPrePostArgs.getArg("sender");
                        e = (FormDataSourceEventArgs)xppPrePostArgs.getArg("e");
                    }
                }
                this.ReferencedRecordChangeCommand();
                if (__xppCoC_del_post_DataSource_OnActivated_e6f3a3d6 != null)
                {
                    xppPrePostArgs.setArg("sender", sender);
                    xppPrePostArgs.setArg("e", e);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppCoC_del_post_DataSource_OnActivated_e6f3a3d6(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::DataSource_OnActivated", 93);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.DataSource_OnActivated", 1, @"Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        [FormDataSourceEventHandlerAttribute(@"DocuRef", FormDataSourceEventType.Refreshed)]
        public static void DocuRef_OnRefreshed([In] FormDataSource sender, [In] FormDataSourceEventArgs e)
        {
            if (TagItControl_E2.TagItControl_E2CoCHelper.DocuRef_OnRefreshedList.Count > 0)
            {
                try
                {
                    if (TagItControl_E2.DocuRef_OnRefreshedGuardStack == null)
                    {
                        TagItControl_E2.DocuRef_OnRefreshedGuardStack = new Stack<int>();
                    }
                    TagItControl_E2.DocuRef_OnRefreshedGuardStack.Push(0);
                    TagItControl_E2.TagItControl_E2CoCHelper.nextDocuRef_OnRefreshed(null, sender, e);
                    return;
                }
                finally
                {
                    TagItControl_E2.DocuRef_OnRefreshedGuardStack.Pop();
                    if (TagItControl_E2.DocuRef_OnRefreshedGuardStack.Count <= 0)
                    {
                        TagItControl_E2.DocuRef_OnRefreshedGuardStack = null;
                    }
                }
            }
            TagItControl_E2.DocuRef_OnRefreshed_Original(sender, e);
        }

        public static void DocuRef_OnRefreshed_Original([In] FormDataSource sender, [In] FormDataSourceEventArgs e)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::DocuRef_OnRefreshed", 103);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.DocuRef_OnRefreshed", 1, @"Fenvaza");
                if (__xppCoC_del_pre_DocuRef_OnRefreshed_0f03b361 != null || __xppCoC_del_post_DocuRef_OnRefreshed_38fb2bcc != null)
                {
                    xppPrePostArgs = new XppPrePostArgs((object)null);
                    if (__xppCoC_del_pre_DocuRef_OnRefreshed_0f03b361 != null)
                    {
                        xppPrePostArgs.addArg("sender", sender);
                        xppPrePostArgs.addArg("e", e);
                        __xppCoC_del_pre_DocuRef_OnRefreshed_0f03b361(xppPrePostArgs);
                        sender = (FormDataSource)xppPrePostArgs.getArg("sender");
                        e = (FormDataSourceEventArgs)xppPrePostArgs.getArg("e");
                    }
                }
                if (__xppCoC_del_post_DocuRef_OnRefreshed_38fb2bcc != null)
                {
                    xppPrePostArgs.setArg("sender", sender);
                    xppPrePostArgs.setArg("e", e);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppCoC_del_post_DocuRef_OnRefreshed_38fb2bcc(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::DocuRef_OnRefreshed", 103);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.DocuRef_OnRefreshed", 1, @"Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public virtual void setFormDataSource([In] string _dataSourceName)
        {
            if (TagItControl_E2.TagItControl_E2CoCHelper.setFormDataSourceList.Count > 0)
            {
                var list = this.getGuardStack(@"setFormDataSource");
                var stack = list;
                if (list != null)
                {
                    list.Push(0);
                    try
                    {
                        TagItControl_E2.TagItControl_E2CoCHelper.nextSetFormDataSource(this, _dataSourceName);
                        return;
                    }
                    finally
                    {
                        stack.Pop();
                        if (stack.Count <= 0)
                        {
                            this.removeGuardStack(@"setFormDataSource");
                        }
                    }
                }
            }
            this.__xppCoCorigSetFormDataSource(_dataSourceName);
        }

        public void __xppCoCorigSetFormDataSource([In] string _dataSourceName)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::setFormDataSource", 125);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.setFormDataSource", 1, @"Fenvaza");
                if (__xppCoC_del_pre_setFormDataSource_6a1b52b3 != null || __xppCoC_del_post_setFormDataSource_7dfea7d1 != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (__xppCoC_del_pre_setFormDataSource_6a1b52b3 != null)
                    {
                        xppPrePostArgs.addArg("_dataSourceName", (object)_dataSourceName);
                        __xppCoC_del_pre_setFormDataSource_6a1b52b3(xppPrePostArgs);
                        _dataSourceName = (string)CastHelper.ObjectToString(xppPrePostArgs.getArg("_dataSourceName"));
                    }
                }
                if (PredefinedFunctions.Strlen(_dataSourceName) > 0)
                {
                    if (!TrueFalseHelper.TrueFalse(dataSourceRecord))
                    {
                        formDataSource = (FormDataSource)((xFormRun)formRunObject).dataSource((object)_dataSourceName);
                        dataSourceRecord = formDataSource.cursor();
                        formDataSource.OnActivated += new FormDataSourceEventHandler(DataSource_OnActivated);
                        formDataSource.OnDeleted += new FormDataSourceEventHandler(DataSource_OnDeleted);
                        formDataSource.OnRefreshed += new FormDataSourceEventHandler(DataSource_OnActivated);
                    }
                    else
                    {
                        this.parmReferenceValueRecId((object)dataSourceRecord.RecId, false);
                        this.parmTags((object)this.getTags(), false);
                    }
                }
                if (__xppCoC_del_post_setFormDataSource_7dfea7d1 != null)
                {
                    xppPrePostArgs.setArg("_dataSourceName", (object)_dataSourceName);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppCoC_del_post_setFormDataSource_7dfea7d1(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::setFormDataSource", 125);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.setFormDataSource", 1, @"Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override FormBinding getBinding([In] string _propertyName)
        {
            if (TagItControl_E2.TagItControl_E2CoCHelper.getBindingList.Count > 0)
            {
                var list = this.getGuardStack(@"getBinding");
                var stack = list;
                if (list != null)
                {
                    list.Push(0);
                    try
                    {
                        return (FormBinding)TagItControl_E2.TagItControl_E2CoCHelper.nextGetBinding(this, _propertyName);
                    }
                    finally
                    {
                        stack.Pop();
                        if (stack.Count <= 0)
                        {
                            this.removeGuardStack(@"getBinding");
                        }
                    }
                }
            }
            return this.__xppCoCorigGetBinding(_propertyName);
        }

        public FormBinding __xppCoCorigGetBinding([In] string _propertyName)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            FormBinding _result_;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::getBinding", 131);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.getBinding", 1, @"Fenvaza");
                if (__xppCoC_del_pre_getBinding_6d2fb557 != null || __xppCoC_del_post_getBinding_d295ee6a != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (__xppCoC_del_pre_getBinding_6d2fb557 != null)
                    {
                        xppPrePostArgs.addArg("_propertyName", (object)_propertyName);
                        __xppCoC_del_pre_getBinding_6d2fb557(xppPrePostArgs);
                        _propertyName = (string)CastHelper.ObjectToString(xppPrePostArgs.getArg("_propertyName"));
                    }
                }
                {
                    FormProperty formProperty = propertySet.getProperty(_propertyName);
                    _result_ = !TrueFalseHelper.TrueFalse(formProperty) ? (FormBinding)null : formProperty.parmBinding();
                }
                if (__xppCoC_del_post_getBinding_d295ee6a != null)
                {
                    xppPrePostArgs.setArg("_propertyName", (object)_propertyName);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue((object)_result_);
                    __xppCoC_del_post_getBinding_d295ee6a(xppPrePostArgs);
                    _result_ = (FormBinding)xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::getBinding", 131);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.getBinding", 1, @"Fenvaza");
                }
            }
            return _result_;
        }

        [DebuggerHidden]
        public static string DefaultName()
        {
            if (TagItControl_E2.TagItControl_E2CoCHelper.DefaultNameList.Count > 0)
            {
                try
                {
                    if (TagItControl_E2.DefaultNameGuardStack == null)
                    {
                        TagItControl_E2.DefaultNameGuardStack = new Stack<int>();
                    }
                    TagItControl_E2.DefaultNameGuardStack.Push(0);
                    return TagItControl_E2.TagItControl_E2CoCHelper.nextDefaultName(null);
                }
                finally
                {
                    TagItControl_E2.DefaultNameGuardStack.Pop();
                    if (TagItControl_E2.DefaultNameGuardStack.Count <= 0)
                    {
                        TagItControl_E2.DefaultNameGuardStack = null;
                    }
                }
            }
            return TagItControl_E2.DefaultName_Original();
        }

        public static string DefaultName_Original()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            string _result_;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::DefaultName", 136);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.DefaultName", 1, @"Fenvaza");
                if (__xppCoC_del_pre_DefaultName_9f5cd76 != null || __xppCoC_del_post_DefaultName_6f9c4af4 != null)
                {
                    xppPrePostArgs = new XppPrePostArgs((object)null);
                    if (__xppCoC_del_pre_DefaultName_9f5cd76 != null)
                    {
                        __xppCoC_del_pre_DefaultName_9f5cd76(xppPrePostArgs);
                    }
                }
                _result_ = @"Tag Control - E2";
                if (__xppCoC_del_post_DefaultName_6f9c4af4 != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue((object)_result_);
                    __xppCoC_del_post_DefaultName_6f9c4af4(xppPrePostArgs);
                    _result_ = (string)CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::DefaultName", 136);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.DefaultName", 1, @"Fenvaza");
                }
            }
            return _result_;
        }

        private Common getDocuCursor()
        {
            Common _result_;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::getDocuCursor", 142);
                FormRun formRun = (FormRun)this.formRun();
                if (formRun == null)
                {
                    throw new NullReferenceException();
                }
                _result_ = FormRun_E2_Extension.DocCursor_E2(formRun);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::getDocuCursor", 142);
            }
            return _result_;
        }

        private string datasourceName()
        {
            string _result_ = @"";
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::datasourceName", 161);
                if (TrueFalseHelper.TrueFalse((XppObjectBase)this.dataSourceObject()))
                {
                    _result_ = this.dataSourceObject().name();
                }
                else
                {
                    Common docuCursor = this.getDocuCursor();
                    if (TrueFalseHelper.TrueFalse(docuCursor))
                    {
                        FormDataSource formDataSource = (FormDataSource)(FormObjectSet)docuCursor.dataSource();
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)formDataSource))
                        {
                            _result_ = (string)formDataSource.name();
                        }
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::datasourceName", 161);
            }
            return _result_;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [FormPropertyAttribute(FormPropertyKind.BindableValue, @"Tags", true)]
        public virtual string parmTags([In] object _tagsField = null, [In] bool __optional = true)
        {
            if (__optional)
            {
                _tagsField = tagsFieldProperty.parmValue();
            }
            if (TagItControl_E2.TagItControl_E2CoCHelper.parmTagsList.Count > 0)
            {
                var list = this.getGuardStack(@"parmTags");
                var stack = list;
                if (list != null)
                {
                    list.Push(0);
                    try
                    {
                        return TagItControl_E2.TagItControl_E2CoCHelper.nextParmTags(this, _tagsField, __optional);
                    }
                    finally
                    {
                        stack.Pop();
                        if (stack.Count <= 0)
                        {
                            this.removeGuardStack(@"parmTags");
                        }
                    }
                }
            }
            return this.__xppCoCorigParmTags(_tagsField, __optional);
        }

        [DebuggerHidden]
        public string parmTags([In] object _tagsField)
        {
            return this.parmTags(_tagsField, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string __xppCoCorigParmTags([In] object _tagsField = null, [In] bool __optional = true)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            string _result_;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::parmTags", 173);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.parmTags", 1, @"Fenvaza");
                if (__xppCoC_del_pre_parmTags_fc75e9ff != null || __xppCoC_del_post_parmTags_9d6f2147 != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (__xppCoC_del_pre_parmTags_fc75e9ff != null)
                    {
                        xppPrePostArgs.addArg("_tagsField", _tagsField);
                        __xppCoC_del_pre_parmTags_fc75e9ff(xppPrePostArgs);
                        _tagsField = xppPrePostArgs.getArg("_tagsField");
                    }
                }
                if (!__optional)
                {
                    tagsFieldProperty.setValueOrBinding(_tagsField);
                    _result_ = (string)CastHelper.ObjectToString(tagsFieldProperty.parmValue());
                }
                else
                {
                    _result_ = (string)CastHelper.ObjectToString(_tagsField);
                }
                if (__xppCoC_del_post_parmTags_9d6f2147 != null)
                {
                    xppPrePostArgs.setArg("_tagsField", _tagsField);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue((object)_result_);
                    __xppCoC_del_post_parmTags_9d6f2147(xppPrePostArgs);
                    _result_ = (string)CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::parmTags", 173);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.parmTags", 1, @"Fenvaza");
                }
            }
            return _result_;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [FormPropertyAttribute(FormPropertyKind.BindableValue, @"ReferenceValueRecId", true)]
        public virtual long parmReferenceValueRecId([In] object _valueOrBinding = null, [In] bool __optional = true)
        {
            if (__optional)
            {
                _valueOrBinding = referenceValueRecId.parmValue();
            }
            if (TagItControl_E2.TagItControl_E2CoCHelper.parmReferenceValueRecIdList.Count > 0)
            {
                var list = this.getGuardStack(@"parmReferenceValueRecId");
                var stack = list;
                if (list != null)
                {
                    list.Push(0);
                    try
                    {
                        return TagItControl_E2.TagItControl_E2CoCHelper.nextParmReferenceValueRecId(this, _valueOrBinding, __optional);
                    }
                    finally
                    {
                        stack.Pop();
                        if (stack.Count <= 0)
                        {
                            this.removeGuardStack(@"parmReferenceValueRecId");
                        }
                    }
                }
            }
            return this.__xppCoCorigParmReferenceValueRecId(_valueOrBinding, __optional);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public long __xppCoCorigParmReferenceValueRecId([In] object _valueOrBinding = null, [In] bool __optional = true)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            long _result_;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::parmReferenceValueRecId", 185);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.parmReferenceValueRecId", 1, @"Fenvaza");
                if (__xppCoC_del_pre_parmReferenceValueRecId_d44f98cc != null || __xppCoC_del_post_parmReferenceValueRecId_c108dec4 != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (__xppCoC_del_pre_parmReferenceValueRecId_d44f98cc != null)
                    {
                        xppPrePostArgs.addArg("_valueOrBinding", _valueOrBinding);
                        __xppCoC_del_pre_parmReferenceValueRecId_d44f98cc(xppPrePostArgs);
                        _valueOrBinding = xppPrePostArgs.getArg("_valueOrBinding");
                    }
                }
                if (!__optional)
                {
                    referenceValueRecId.setValueOrBinding(_valueOrBinding);
                    _result_ = (long)CastHelper.ObjectToInt64(referenceValueRecId.parmValue());
                }
                else
                {
                    _result_ = CastHelper.ObjectToInt64(_valueOrBinding);
                }
                if (__xppCoC_del_post_parmReferenceValueRecId_c108dec4 != null)
                {
                    xppPrePostArgs.setArg("_valueOrBinding", _valueOrBinding);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue((object)_result_);
                    __xppCoC_del_post_parmReferenceValueRecId_c108dec4(xppPrePostArgs);
                    _result_ = CastHelper.ObjectToInt64(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::parmReferenceValueRecId", 185);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.parmReferenceValueRecId", 1, @"Fenvaza");
                }
            }
            return _result_;
        }

        [DebuggerHidden]
        [FormCommandAttribute(@"addTag", true)]
        public virtual void addTag([In] string _tag, [In] string _tagLabel)
        {
            if (TagItControl_E2.TagItControl_E2CoCHelper.addTagList.Count > 0)
            {
                var list = this.getGuardStack(@"addTag");
                var stack = list;
                if (list != null)
                {
                    list.Push(0);
                    try
                    {
                        TagItControl_E2.TagItControl_E2CoCHelper.nextAddTag(this, _tag, _tagLabel);
                        return;
                    }
                    finally
                    {
                        stack.Pop();
                        if (stack.Count <= 0)
                        {
                            this.removeGuardStack(@"addTag");
                        }
                    }
                }
            }
            this.__xppCoCorigAddTag(_tag, _tagLabel);
        }

        public void __xppCoCorigAddTag([In] string _tag, [In] string _tagLabel)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::addTag", 193);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.addTag", 1, @"Fenvaza");
                if (__xppCoC_del_pre_addTag_bec20b1f != null || __xppCoC_del_post_addTag_72b9f507 != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (__xppCoC_del_pre_addTag_bec20b1f != null)
                    {
                        xppPrePostArgs.addArg("_tag", (object)_tag);
                        xppPrePostArgs.addArg("_tagLabel", (object)_tagLabel);
                        __xppCoC_del_pre_addTag_bec20b1f(xppPrePostArgs);
                        _tag = (string)CastHelper.ObjectToString(xppPrePostArgs.getArg("_tag"));
                        _tagLabel = (string)CastHelper.ObjectToString(xppPrePostArgs.getArg("_tagLabel"));
                    }
                }
                TagRef_E2.LinkTagToRecord(_tagLabel, this.getDocuCursor(), true);
                if (__xppCoC_del_post_addTag_72b9f507 != null)
                {
                    xppPrePostArgs.setArg("_tag", (object)_tag);
                    xppPrePostArgs.setArg("_tagLabel", (object)_tagLabel);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppCoC_del_post_addTag_72b9f507(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::addTag", 193);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.addTag", 1, @"Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        [FormCommandAttribute(@"removeTag", true)]
        public virtual void removeTag([In] string _tag, [In] string _tagLabel)
        {
            if (TagItControl_E2.TagItControl_E2CoCHelper.removeTagList.Count > 0)
            {
                var list = this.getGuardStack(@"removeTag");
                var stack = list;
                if (list != null)
                {
                    list.Push(0);
                    try
                    {
                        TagItControl_E2.TagItControl_E2CoCHelper.nextRemoveTag(this, _tag, _tagLabel);
                        return;
                    }
                    finally
                    {
                        stack.Pop();
                        if (stack.Count <= 0)
                        {
                            this.removeGuardStack(@"removeTag");
                        }
                    }
                }
            }
            this.__xppCoCorigRemoveTag(_tag, _tagLabel);
        }

        public void __xppCoCorigRemoveTag([In] string _tag, [In] string _tagLabel)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::removeTag", 199);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.removeTag", 1, @"Fenvaza");
                if (__xppCoC_del_pre_removeTag_aa5a80cb != null || __xppCoC_del_post_removeTag_cf8fa0a1 != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (__xppCoC_del_pre_removeTag_aa5a80cb != null)
                    {
                        xppPrePostArgs.addArg("_tag", (object)_tag);
                        xppPrePostArgs.addArg("_tagLabel", (object)_tagLabel);
                        __xppCoC_del_pre_removeTag_aa5a80cb(xppPrePostArgs);
                        _tag = (string)CastHelper.ObjectToString(xppPrePostArgs.getArg("_tag"));
                        _tagLabel = (string)CastHelper.ObjectToString(xppPrePostArgs.getArg("_tagLabel"));
                    }
                }
                TagRef_E2.RemoveTagRefFromRecord(_tagLabel, this.getDocuCursor(), true);
                if (__xppCoC_del_post_removeTag_cf8fa0a1 != null)
                {
                    xppPrePostArgs.setArg("_tag", (object)_tag);
                    xppPrePostArgs.setArg("_tagLabel", (object)_tagLabel);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppCoC_del_post_removeTag_cf8fa0a1(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::removeTag", 199);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.removeTag", 1, @"Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        [FormCommandAttribute(@"getTags", true)]
        public virtual string getTags()
        {
            if (TagItControl_E2.TagItControl_E2CoCHelper.getTagsList.Count > 0)
            {
                var list = this.getGuardStack(@"getTags");
                var stack = list;
                if (list != null)
                {
                    list.Push(0);
                    try
                    {
                        return TagItControl_E2.TagItControl_E2CoCHelper.nextGetTags(this);
                    }
                    finally
                    {
                        stack.Pop();
                        if (stack.Count <= 0)
                        {
                            this.removeGuardStack(@"getTags");
                        }
                    }
                }
            }
            return this.__xppCoCorigGetTags();
        }

        public string __xppCoCorigGetTags()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            string _result_;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::getTags", 250);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.getTags", 1, @"Fenvaza");
                if (__xppCoC_del_pre_getTags_8c60e8f5 != null || __xppCoC_del_post_getTags_772eee73 != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (__xppCoC_del_pre_getTags_8c60e8f5 != null)
                    {
                        __xppCoC_del_pre_getTags_8c60e8f5(xppPrePostArgs);
                    }
                }
                {
                    TagRef_E2 tmpTagRef = new TagRef_E2();
                    TagDefinition_E2 tmpTagDefinition = new TagDefinition_E2();
                    Common docuCursor = this.getDocuCursor();
                    string tags = PredefinedFunctions.GetNullString();
                    int tagCount = 0;
                    if (TrueFalseHelper.TrueFalse(docuCursor))
                    {
                        tmpTagDefinition.Find(tmpTagDefinition.__tablehandle());
                        tmpTagRef.Join(2, (Common)tmpTagDefinition, tmpTagRef.__tablehandle());
                        fieldExpr tagRefIdField = PredefinedFunctions.newFieldExpr((Common)tmpTagRef, TagRef_E2.__k_TagRefId_ID);
                        binNode joinCondition = PredefinedFunctions.newBinNode(tagRefIdField, PredefinedFunctions.newFieldExpr((Common)tmpTagDefinition, PredefinedFunctions.Fieldname2id(tmpTagDefinition.__tablehandle(), "RecId")), 18);
                        binNode tableCondition = PredefinedFunctions.newBinNode(joinCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr((Common)tmpTagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(docuCursor.TableId), 18), 13);
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tableCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr((Common)tmpTagRef, TagRef_E2.__k_RefRecId_ID), new valueNode(docuCursor.RecId), 18), 13), (Common)tmpTagRef);
                        FieldList orderFields = new FieldList();
                        orderFields.Add(PredefinedFunctions.Fieldname2id(tmpTagDefinition.__tablehandle(), "CreatedDateTime"), 1);
                        tmpTagDefinition.Order(orderFields);
                        tmpTagDefinition.EndFind();
                    }
                    while (TrueFalseHelper.TrueFalse((Common)tmpTagDefinition))
                    {
                        if (!string.IsNullOrEmpty(tmpTagDefinition.RecordIdentifiers_E2))
                        {
                            if (TrueFalseHelper.TrueFalse(tagCount))
                            {
                                tags = PlusHelper.Plus(tags, @", ");
                            }
                            tagCount++;
                            tags = PlusHelper.Plus(tags, tmpTagDefinition.RecordIdentifiers_E2);
                        }
                        else if (!string.IsNullOrEmpty(tmpTagDefinition.TagName))
                        {
                            if (TrueFalseHelper.TrueFalse(tagCount))
                            {
                                tags = PlusHelper.Plus(tags, @", ");
                            }
                            tagCount++;
                            tags = PlusHelper.Plus(tags, tmpTagDefinition.TagName);
                        }
                        tmpTagDefinition.Next();
                    }
                    _result_ = (string)tags;
                }
                if (__xppCoC_del_post_getTags_772eee73 != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue((object)_result_);
                    __xppCoC_del_post_getTags_772eee73(xppPrePostArgs);
                    _result_ = (string)CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::getTags", 250);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.getTags", 1, @"Fenvaza");
                }
            }
            return _result_;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [FormPropertyAttribute(FormPropertyKind.Value, @"DataSourceName", true)]
        public virtual string parmDataSource([In] string _value = null, [In] bool __optional = true)
        {
            if (__optional)
            {
                _value = (string)CastHelper.ObjectToString(dataSourceProperty.parmValue());
            }
            if (TagItControl_E2.TagItControl_E2CoCHelper.parmDataSourceList.Count > 0)
            {
                var list = this.getGuardStack(@"parmDataSource");
                var stack = list;
                if (list != null)
                {
                    list.Push(0);
                    try
                    {
                        return TagItControl_E2.TagItControl_E2CoCHelper.nextParmDataSource(this, _value, __optional);
                    }
                    finally
                    {
                        stack.Pop();
                        if (stack.Count <= 0)
                        {
                            this.removeGuardStack(@"parmDataSource");
                        }
                    }
                }
            }
            return this.__xppCoCorigParmDataSource(_value, __optional);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string __xppCoCorigParmDataSource([In] string _value = null, [In] bool __optional = true)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            string _result_;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::parmDataSource", 262);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.parmDataSource", 1, @"Fenvaza");
                if (__xppCoC_del_pre_parmDataSource_8a5db47c != null || __xppCoC_del_post_parmDataSource_297d47da != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (__xppCoC_del_pre_parmDataSource_8a5db47c != null)
                    {
                        xppPrePostArgs.addArg("_value", (object)_value);
                        __xppCoC_del_pre_parmDataSource_8a5db47c(xppPrePostArgs);
                        _value = (string)CastHelper.ObjectToString(xppPrePostArgs.getArg("_value"));
                    }
                }
                if (!__optional)
                {
                    dataSourceProperty.setValueOrBinding((object)_value);
                    _result_ = (string)CastHelper.ObjectToString(dataSourceProperty.parmValue());
                }
                else
                {
                    _result_ = _value;
                }
                if (__xppCoC_del_post_parmDataSource_297d47da != null)
                {
                    xppPrePostArgs.setArg("_value", (object)_value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue((object)_result_);
                    __xppCoC_del_post_parmDataSource_297d47da(xppPrePostArgs);
                    _result_ = (string)CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::parmDataSource", 262);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.parmDataSource", 1, @"Fenvaza");
                }
            }
            return _result_;
        }

        [DebuggerHidden]
        [FormCommandAttribute(@"ReferencedRecordChange", true)]
        public virtual void ReferencedRecordChangeCommand()
        {
            if (TagItControl_E2.TagItControl_E2CoCHelper.ReferencedRecordChangeCommandList.Count > 0)
            {
                var list = this.getGuardStack(@"ReferencedRecordChangeCommand");
                var stack = list;
                if (list != null)
                {
                    list.Push(0);
                    try
                    {
                        TagItControl_E2.TagItControl_E2CoCHelper.nextReferencedRecordChangeCommand(this);
                        return;
                    }
                    finally
                    {
                        stack.Pop();
                        if (stack.Count <= 0)
                        {
                            this.removeGuardStack(@"ReferencedRecordChangeCommand");
                        }
                    }
                }
            }
            this.__xppCoCorigReferencedRecordChangeCommand();
        }

        public void __xppCoCorigReferencedRecordChangeCommand()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __xppCallWithRetry = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::ReferencedRecordChangeCommand", 273);
                __xppCallWithRetry = ManagedSessionState.EnterPublisherScope("class:TagItControl_E2.ReferencedRecordChangeCommand", 1, @"Fenvaza");
                if (__xppCoC_del_pre_ReferencedRecordChangeCommand_b8673d73 != null || __xppCoC_del_post_ReferencedRecordChangeCommand_5b10c77 != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (__xppCoC_del_pre_ReferencedRecordChangeCommand_b8673d73 != null)
                    {
                        __xppCoC_del_pre_ReferencedRecordChangeCommand_b8673d73(xppPrePostArgs);
                    }
                }
                {
                    this.parmTags((object)this.getTags(), false);
                    this.parmReferenceValueRecId((object)this.getDocuCursor().RecId, false);
                }
                if (__xppCoC_del_post_ReferencedRecordChangeCommand_5b10c77 != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppCoC_del_post_ReferencedRecordChangeCommand_5b10c77(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagItControl_E2.xpp", @"Dynamics.AX.Application.TagItControl_E2::ReferencedRecordChangeCommand", 273);
                if (__xppCallWithRetry)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagItControl_E2.ReferencedRecordChangeCommand", 1, @"Fenvaza");
                }
            }
        }

        private Stack<int> getGuardStack(string guard)
        {
            if (this.EventReentrancyGuard == null) this.EventReentrancyGuard = new Dictionary<string, Stack<int>>();
            Stack<int> result;
            if (EventReentrancyGuard.TryGetValue(guard, out result)) return result;
            result = new Stack<int>();
            EventReentrancyGuard.Add(guard, result);
            return result;
        }

        private void removeGuardStack(string guard)
        {
            EventReentrancyGuard.Remove(guard);
        }

        public static Stack<int> DocuRef_OnRefreshedGuardStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagItControl_E2).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagItControl_E2).TypeHandle.Value, 1), (object)value);
            }
        }

        public static Stack<int> DefaultNameGuardStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagItControl_E2).TypeHandle.Value, 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagItControl_E2).TypeHandle.Value, 2), (object)value);
            }
        }

        public static TagItControlBuild_E2 __createFormBuildControl(FormContainer _container, Form _form)
        {
            TagItControlBuild_E2 buildControl = new TagItControlBuild_E2(_container);
            return buildControl;
        }

        public static TagItControl_E2 __createFormControl(FormBuildControl _build, FormRun _formRun)
        {
            TagItControl_E2 control = new TagItControl_E2(_build, _formRun);
            return control;
        }

        public string __SendCommandToJavaScript(string _value)
        {
            this.SendCommandToJavaScript(CastHelper.ObjectToDateTime(FormControlUtil.convertStrToValue(Types.UtcDateTime, _value, 0)), false);
            return _value;
        }

        public string __SendCommandToJavaScript()
        {
            return FormControlUtil.convertValueToStr(Types.UtcDateTime, (object)this.SendCommandToJavaScript(), 0);
        }

        public string __parmTags(string _value)
        {
            this.parmTags(FormControlUtil.convertStrToValue(Types.String, _value, 0), false);
            return _value;
        }

        public string __parmTags()
        {
            return FormControlUtil.convertValueToStr(Types.String, (object)this.parmTags(), 0);
        }

        public string __parmReferenceValueRecId(string _value)
        {
            this.parmReferenceValueRecId(FormControlUtil.convertStrToValue(Types.Int64, _value, 0), false);
            return _value;
        }

        public string __parmReferenceValueRecId()
        {
            return FormControlUtil.convertValueToStr(Types.Int64, (object)this.parmReferenceValueRecId(), 0);
        }

        public string __parmDataSource(string _value)
        {
            this.parmDataSource(CastHelper.ObjectToString(FormControlUtil.convertStrToValue(Types.String, _value, 0)), false);
            return _value;
        }

        public string __parmDataSource()
        {
            return FormControlUtil.convertValueToStr(Types.String, (object)this.parmDataSource(), 0);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagItControl_E2), (object)this);
            }
        }

        public delegate utcdatetime SendCommandToJavaScriptDelegate(TagItControl_E2 _this, utcdatetime _dtValue);
        public delegate void ApplyBuildDelegate(TagItControl_E2 _this);
        public delegate void DataSource_OnDeletedDelegate(TagItControl_E2 _this, FormDataSource sender, FormDataSourceEventArgs e);
        public delegate void DataSource_OnActivatedDelegate(TagItControl_E2 _this, FormDataSource sender, FormDataSourceEventArgs e);
        public delegate void DocuRef_OnRefreshedDelegate(FormDataSource sender, FormDataSourceEventArgs e);
        public delegate void SetFormDataSourceDelegate(TagItControl_E2 _this, string _dataSourceName);
        public delegate FormBinding GetBindingDelegate(TagItControl_E2 _this, string _propertyName);
        public delegate string DefaultNameDelegate();
        public delegate string ParmTagsDelegate(TagItControl_E2 _this, object _tagsField);
        public delegate long ParmReferenceValueRecIdDelegate(TagItControl_E2 _this, object _valueOrBinding);
        public delegate void AddTagDelegate(TagItControl_E2 _this, string _tag, string _tagLabel);
        public delegate void RemoveTagDelegate(TagItControl_E2 _this, string _tag, string _tagLabel);
        public delegate string GetTagsDelegate(TagItControl_E2 _this);
        public delegate string ParmDataSourceDelegate(TagItControl_E2 _this, string _value);
        public delegate void ReferencedRecordChangeCommandDelegate(TagItControl_E2 _this);

        public class TagItControl_E2CoCHelper
        {
            public static List<SendCommandToJavaScriptDelegate> SendCommandToJavaScriptList = new List<SendCommandToJavaScriptDelegate>(4);
            public static List<Type> SendCommandToJavaScriptTypeList = new List<Type>(4);
            public static List<ApplyBuildDelegate> applyBuildList = new List<ApplyBuildDelegate>(4);
            public static List<Type> applyBuildTypeList = new List<Type>(4);
            public static List<DataSource_OnDeletedDelegate> DataSource_OnDeletedList = new List<DataSource_OnDeletedDelegate>(4);
            public static List<Type> DataSource_OnDeletedTypeList = new List<Type>(4);
            public static List<DataSource_OnActivatedDelegate> DataSource_OnActivatedList = new List<DataSource_OnActivatedDelegate>(4);
            public static List<Type> DataSource_OnActivatedTypeList = new List<Type>(4);
            public static List<DocuRef_OnRefreshedDelegate> DocuRef_OnRefreshedList = new List<DocuRef_OnRefreshedDelegate>(4);
            public static List<SetFormDataSourceDelegate> setFormDataSourceList = new List<SetFormDataSourceDelegate>(4);
            public static List<Type> setFormDataSourceTypeList = new List<Type>(4);
            public static List<GetBindingDelegate> getBindingList = new List<GetBindingDelegate>(4);
            public static List<Type> getBindingTypeList = new List<Type>(4);
            public static List<DefaultNameDelegate> DefaultNameList = new List<DefaultNameDelegate>(4);
            public static List<ParmTagsDelegate> parmTagsList = new List<ParmTagsDelegate>(4);
            public static List<Type> parmTagsTypeList = new List<Type>(4);
            public static List<ParmReferenceValueRecIdDelegate> parmReferenceValueRecIdList = new List<ParmReferenceValueRecIdDelegate>(4);
            public static List<Type> parmReferenceValueRecIdTypeList = new List<Type>(4);
            public static List<AddTagDelegate> addTagList = new List<AddTagDelegate>(4);
            public static List<Type> addTagTypeList = new List<Type>(4);
            public static List<RemoveTagDelegate> removeTagList = new List<RemoveTagDelegate>(4);
            public static List<Type> removeTagTypeList = new List<Type>(4);
            public static List<GetTagsDelegate> getTagsList = new List<GetTagsDelegate>(4);
            public static List<Type> getTagsTypeList = new List<Type>(4);
            public static List<ParmDataSourceDelegate> parmDataSourceList = new List<ParmDataSourceDelegate>(4);
            public static List<Type> parmDataSourceTypeList = new List<Type>(4);
            public static List<ReferencedRecordChangeCommandDelegate> ReferencedRecordChangeCommandList = new List<ReferencedRecordChangeCommandDelegate>(4);
            public static List<Type> ReferencedRecordChangeCommandTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static utcdatetime nextSendCommandToJavaScript(TagItControl_E2 _this, utcdatetime _dtValue, bool __optional)
            {
                var stack = _this.getGuardStack(@"SendCommandToJavaScript");
                if (stack != null && SendCommandToJavaScriptList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < SendCommandToJavaScriptList.Count)
                    {
                        while (index < SendCommandToJavaScriptTypeList.Count && _this.GetType() != SendCommandToJavaScriptTypeList[index] && !_this.GetType().IsSubclassOf(SendCommandToJavaScriptTypeList[index]))
                        {
                            index++;
                        }
                        if (index < SendCommandToJavaScriptList.Count)
                        {
                            SendCommandToJavaScriptDelegate next = SendCommandToJavaScriptList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(_this, _dtValue);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return _this.__xppCoCorigSendCommandToJavaScript(_dtValue, __optional);
            }

            [DebuggerHidden]
            public static void nextApplyBuild(TagItControl_E2 _this)
            {
                var stack = _this.getGuardStack(@"applyBuild");
                if (stack != null && applyBuildList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < applyBuildList.Count)
                    {
                        while (index < applyBuildTypeList.Count && _this.GetType() != applyBuildTypeList[index] && !_this.GetType().IsSubclassOf(applyBuildTypeList[index]))
                        {
                            index++;
                        }
                        if (index < applyBuildList.Count)
                        {
                            ApplyBuildDelegate next = applyBuildList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(_this);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                _this.__xppCoCorigApplyBuild();
            }

            [DebuggerHidden]
            public static void nextDataSource_OnDeleted(TagItControl_E2 _this, FormDataSource sender, FormDataSourceEventArgs e)
            {
                var stack = _this.getGuardStack(@"DataSource_OnDeleted");
                if (stack != null && DataSource_OnDeletedList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < DataSource_OnDeletedList.Count)
                    {
                        while (index < DataSource_OnDeletedTypeList.Count && _this.GetType() != DataSource_OnDeletedTypeList[index] && !_this.GetType().IsSubclassOf(DataSource_OnDeletedTypeList[index]))
                        {
                            index++;
                        }
                        if (index < DataSource_OnDeletedList.Count)
                        {
                            DataSource_OnDeletedDelegate next = DataSource_OnDeletedList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(_this, sender, e);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                _this.__xppCoCorigDataSource_OnDeleted(sender, e);
            }

            [DebuggerHidden]
            public static void nextDataSource_OnActivated(TagItControl_E2 _this, FormDataSource sender, FormDataSourceEventArgs e)
            {
                var stack = _this.getGuardStack(@"DataSource_OnActivated");
                if (stack != null && DataSource_OnActivatedList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < DataSource_OnActivatedList.Count)
                    {
                        while (index < DataSource_OnActivatedTypeList.Count && _this.GetType() != DataSource_OnActivatedTypeList[index] && !_this.GetType().IsSubclassOf(DataSource_OnActivatedTypeList[index]))
                        {
                            index++;
                        }
                        if (index < DataSource_OnActivatedList.Count)
                        {
                            DataSource_OnActivatedDelegate next = DataSource_OnActivatedList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(_this, sender, e);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                _this.__xppCoCorigDataSource_OnActivated(sender, e);
            }

            [DebuggerHidden]
            public static void nextDocuRef_OnRefreshed(TagItControl_E2 _this, FormDataSource sender, FormDataSourceEventArgs e)
            {
                var stack = TagItControl_E2.DocuRef_OnRefreshedGuardStack;
                if (stack != null && DocuRef_OnRefreshedList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < DocuRef_OnRefreshedList.Count)
                    {
                        DocuRef_OnRefreshedDelegate next = DocuRef_OnRefreshedList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        next(sender, e);
                        return;
                    }
                }
                TagItControl_E2.DocuRef_OnRefreshed_Original(sender, e);
            }

            [DebuggerHidden]
            public static void nextSetFormDataSource(TagItControl_E2 _this, string _dataSourceName)
            {
                var stack = _this.getGuardStack(@"setFormDataSource");
                if (stack != null && setFormDataSourceList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < setFormDataSourceList.Count)
                    {
                        while (index < setFormDataSourceTypeList.Count && _this.GetType() != setFormDataSourceTypeList[index] && !_this.GetType().IsSubclassOf(setFormDataSourceTypeList[index]))
                        {
                            index++;
                        }
                        if (index < setFormDataSourceList.Count)
                        {
                            SetFormDataSourceDelegate next = setFormDataSourceList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(_this, _dataSourceName);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                _this.__xppCoCorigSetFormDataSource(_dataSourceName);
            }

            [DebuggerHidden]
            public static FormBinding nextGetBinding(TagItControl_E2 _this, string _propertyName)
            {
                var stack = _this.getGuardStack(@"getBinding");
                if (stack != null && getBindingList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < getBindingList.Count)
                    {
                        while (index < getBindingTypeList.Count && _this.GetType() != getBindingTypeList[index] && !_this.GetType().IsSubclassOf(getBindingTypeList[index]))
                        {
                            index++;
                        }
                        if (index < getBindingList.Count)
                        {
                            GetBindingDelegate next = getBindingList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(_this, _propertyName);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return _this.__xppCoCorigGetBinding(_propertyName);
            }

            [DebuggerHidden]
            public static string nextDefaultName(TagItControl_E2 _this)
            {
                var stack = TagItControl_E2.DefaultNameGuardStack;
                if (stack != null && DefaultNameList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < DefaultNameList.Count)
                    {
                        DefaultNameDelegate next = DefaultNameList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next();
                    }
                }
                return TagItControl_E2.DefaultName_Original();
            }

            [DebuggerHidden]
            public static string nextParmTags(TagItControl_E2 _this, object _tagsField, bool __optional)
            {
                var stack = _this.getGuardStack(@"parmTags");
                if (stack != null && parmTagsList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < parmTagsList.Count)
                    {
                        while (index < parmTagsTypeList.Count && _this.GetType() != parmTagsTypeList[index] && !_this.GetType().IsSubclassOf(parmTagsTypeList[index]))
                        {
                            index++;
                        }
                        if (index < parmTagsList.Count)
                        {
                            ParmTagsDelegate next = parmTagsList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(_this, _tagsField);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return _this.__xppCoCorigParmTags(_tagsField, __optional);
            }

            [DebuggerHidden]
            public static long nextParmReferenceValueRecId(TagItControl_E2 _this, object _valueOrBinding, bool __optional)
            {
                var stack = _this.getGuardStack(@"parmReferenceValueRecId");
                if (stack != null && parmReferenceValueRecIdList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < parmReferenceValueRecIdList.Count)
                    {
                        while (index < parmReferenceValueRecIdTypeList.Count && _this.GetType() != parmReferenceValueRecIdTypeList[index] && !_this.GetType().IsSubclassOf(parmReferenceValueRecIdTypeList[index]))
                        {
                            index++;
                        }
                        if (index < parmReferenceValueRecIdList.Count)
                        {
                            ParmReferenceValueRecIdDelegate next = parmReferenceValueRecIdList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(_this, _valueOrBinding);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return _this.__xppCoCorigParmReferenceValueRecId(_valueOrBinding, __optional);
            }

            [DebuggerHidden]
            public static void nextAddTag(TagItControl_E2 _this, string _tag, string _tagLabel)
            {
                var stack = _this.getGuardStack(@"addTag");
                if (stack != null && addTagList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < addTagList.Count)
                    {
                        while (index < addTagTypeList.Count && _this.GetType() != addTagTypeList[index] && !_this.GetType().IsSubclassOf(addTagTypeList[index]))
                        {
                            index++;
                        }
                        if (index < addTagList.Count)
                        {
                            AddTagDelegate next = addTagList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(_this, _tag, _tagLabel);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                _this.__xppCoCorigAddTag(_tag, _tagLabel);
            }

            [DebuggerHidden]
            public static void nextRemoveTag(TagItControl_E2 _this, string _tag, string _tagLabel)
            {
                var stack = _this.getGuardStack(@"removeTag");
                if (stack != null && removeTagList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < removeTagList.Count)
                    {
                        while (index < removeTagTypeList.Count && _this.GetType() != removeTagTypeList[index] && !_this.GetType().IsSubclassOf(removeTagTypeList[index]))
                        {
                            index++;
                        }
                        if (index < removeTagList.Count)
                        {
                            RemoveTagDelegate next = removeTagList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(_this, _tag, _tagLabel);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                _this.__xppCoCorigRemoveTag(_tag, _tagLabel);
            }

            [DebuggerHidden]
            public static string nextGetTags(TagItControl_E2 _this)
            {
                var stack = _this.getGuardStack(@"getTags");
                if (stack != null && getTagsList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < getTagsList.Count)
                    {
                        while (index < getTagsTypeList.Count && _this.GetType() != getTagsTypeList[index] && !_this.GetType().IsSubclassOf(getTagsTypeList[index]))
                        {
                            index++;
                        }
                        if (index < getTagsList.Count)
                        {
                            GetTagsDelegate next = getTagsList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(_this);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return _this.__xppCoCorigGetTags();
            }

            [DebuggerHidden]
            public static string nextParmDataSource(TagItControl_E2 _this, string _value, bool __optional)
            {
                var stack = _this.getGuardStack(@"parmDataSource");
                if (stack != null && parmDataSourceList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < parmDataSourceList.Count)
                    {
                        while (index < parmDataSourceTypeList.Count && _this.GetType() != parmDataSourceTypeList[index] && !_this.GetType().IsSubclassOf(parmDataSourceTypeList[index]))
                        {
                            index++;
                        }
                        if (index < parmDataSourceList.Count)
                        {
                            ParmDataSourceDelegate next = parmDataSourceList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(_this, _value);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return _this.__xppCoCorigParmDataSource(_value, __optional);
            }

            [DebuggerHidden]
            public static void nextReferencedRecordChangeCommand(TagItControl_E2 _this)
            {
                var stack = _this.getGuardStack(@"ReferencedRecordChangeCommand");
                if (stack != null && ReferencedRecordChangeCommandList != null && stack.Count > 0)
                {
                    int index;
                    if ((index = stack.Peek()) < ReferencedRecordChangeCommandList.Count)
                    {
                        while (index < ReferencedRecordChangeCommandTypeList.Count && _this.GetType() != ReferencedRecordChangeCommandTypeList[index] && !_this.GetType().IsSubclassOf(ReferencedRecordChangeCommandTypeList[index]))
                        {
                            index++;
                        }
                        if (index < ReferencedRecordChangeCommandList.Count)
                        {
                            ReferencedRecordChangeCommandDelegate next = ReferencedRecordChangeCommandList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(_this);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                _this.__xppCoCorigReferencedRecordChangeCommand();
            }
        }
    }
}

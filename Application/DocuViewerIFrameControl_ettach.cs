namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    
    
    [Attributes.FormControlAttribute("DocuViewerIFrameControl_ettach", "/Resources/HTML/DocuViewerIFrameHTM_ettach", "DocuViewerIFrameControlBuild_ettach")]
    [CompilerTypeAttribute(0)]
    public class DocuViewerIFrameControl_ettach : FormTemplateControl
    {
        private FormProperty Source;
        
        private FormProperty Title;
        
        private FormProperty AllowDownload;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly System.Int32 __k_DocuViewerIFrameControl_ettachId;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DocuViewerIFrameControl_ettach()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DocuViewerIFrameControl_ettach");
                __k_DocuViewerIFrameControl_ettachId = PredefinedFunctions.ClassName2Id("DocuViewerIFrameControl_ettach");
                __InitConstantFields();
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        #region CoC Delegate
        
        public static XppPrePostDelegate sourcePreHandler;

        public static XppPrePostDelegate sourcePostHandler;

        public static XppPrePostDelegate titlePreHandler;

        public static XppPrePostDelegate titlePostHandler;

        public static XppPrePostDelegate applyBuildPreHandler;

        public static XppPrePostDelegate applyBuildPostHandler;

        #endregion
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected DocuViewerIFrameControl_ettach()
        {
            __InitFields();
        }
        
        private static Microsoft.Dynamics.Ax.Xpp.Set approvedDownloadUrls
        {
            get
            {
                __InitStaticFields();
                return (Microsoft.Dynamics.Ax.Xpp.Set)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuViewerIFrameControl_ettach).TypeHandle.Value,2)));
            }
            set
            { 
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuViewerIFrameControl_ettach).TypeHandle.Value,2), value);
            }
        }

        private static System.String __k_environmentSubDomainRemoveRegex;

        private static System.String environmentSubDomainRemoveRegex
        {
            get
            {
                return (System.String)(DocuViewerIFrameControl_ettach.__k_environmentSubDomainRemoveRegex);
            }
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        private static void __InitConstantFields()
        {
            __k_environmentSubDomainRemoveRegex = "(((crm\\d{0,2}\\.\\w+\\.)|((?!crm\\d{0,2})\\w+\\.){1,3})(com|us|cn|de))$";
        }
        
        private static void __InitStaticFields()
        {
            if ( ! __k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuViewerIFrameControl_ettach).TypeHandle.Value,1)));
            }
            
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuViewerIFrameControl_ettach).TypeHandle.Value,1), value);
            }
        }

        private void __InitFields()
        {
            __InitStaticFields();
        }
        
        public override int handle()
        {
            return __k_DocuViewerIFrameControl_ettachId;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        protected override bool __shouldCallNew(System.Type type)
        {
            return type == typeof(DocuViewerIFrameControl_ettach);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public void @new([System.Runtime.InteropServices.InAttribute()] FormBuildControl _build, [System.Runtime.InteropServices.InAttribute()] FormRun _formRun)
        {
            bool publisherScopeEntered = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControl_ettach.xpp",
                    "Dynamics.AX.Application.DocuViewerIFrameControl_ettach::new"
                    , 20);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DocuViewerIFrameControl_ettach.new", 1, "Fenvaza");
                #region Method body
                base.@new(_build, _formRun);
                
                this.setTemplateId("DocuViewerIFrameControl_ettach");
                
                this.setResourceBundleName("/Resources/HTML/DocuViewerIFrameHTM_ettach");
                
                Source = properties.addProperty("source", Types.String);
                
                Title = properties.addProperty("title", Types.String);
                
                AllowDownload = properties.addProperty("allowDownload", Types.Enum);
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControl_ettach.xpp",
                    "Dynamics.AX.Application.DocuViewerIFrameControl_ettach::new"
                    , 20);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuViewerIFrameControl_ettach.new", 1, "Fenvaza");
                }
            }
        }

        public DocuViewerIFrameControl_ettach(FormBuildControl _build, FormRun _formRun)
        {
            __InitFields();
            if (__shouldCallNew(typeof(DocuViewerIFrameControl_ettach)))
            {
                this.@new(_build, _formRun);
            }
        }
        
        #region OptionalParameterGeneratedMethod_84188e99
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual System.String source([System.Runtime.InteropServices.InAttribute()] System.String _source)
        {
            return source(
            _source,
            false);
        }
        
        #endregion
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [Attributes.FormPropertyAttribute(FormPropertyKind.Value, "Source", true)]
        public virtual System.String source([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] System.String _source, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] System.Boolean _getMethod_c6b66f16)
        {
            if  ( _getMethod_c6b66f16 )
            {
                _source = CastHelper.ObjectToString(Source.parmValue());
            }
            
            if (DocuViewerIFrameControl_ettachCoCHelper.sourceList.Count > 0)
            {
                System.Collections.Generic.Stack<int> findStack = default(System.Collections.Generic.Stack<int>);
                try
                {
                    findStack = this.getCallStack("source");
                    findStack.Push(0);
                    
                    return DocuViewerIFrameControl_ettachCoCHelper.nextSource(
            this,
            _source,
            _getMethod_c6b66f16);
                }
                finally
                {
                    findStack.Pop();
                    if (findStack.Count <= 0)
                    {
                        this.removeCallStack("source");
                    }
                }
            }
            
            return this.sourceImpl(
            _source,
            _getMethod_c6b66f16);
        }
        
        #region OptionalParameterGeneratedMethod_0a54c8c9
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public System.String sourceImpl([System.Runtime.InteropServices.InAttribute()] System.String _source)
        {
            return sourceImpl(
            _source,
            false);
        }
        
        #endregion
        
        [OptionalParameterGeneratedMethodAttribute()]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.String sourceImpl([System.Runtime.InteropServices.InAttribute()] System.String _source, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] System.Boolean _getMethod_c6b66f16)
        {
            XppPrePostArgs xppPrePostArgs = default;
            bool publisherScopeEntered = default;
            System.String result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControl_ettach.xpp",
                    "Dynamics.AX.Application.DocuViewerIFrameControl_ettach::source"
                    , 32);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DocuViewerIFrameControl_ettach.source", 1, "Fenvaza");
                #region Method body
                if (null != DocuViewerIFrameControl_ettach.sourcePreHandler || null != DocuViewerIFrameControl_ettach.sourcePostHandler)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    
                    if (null != DocuViewerIFrameControl_ettach.sourcePreHandler)
                    {
                        xppPrePostArgs.addArg("_source", _source);
                        DocuViewerIFrameControl_ettach.sourcePreHandler(
                xppPrePostArgs);
                        
                        _source = CastHelper.ObjectToString(xppPrePostArgs.getArg("_source"));
                    }
                }
                
                if (!_getMethod_c6b66f16)
                {
                    Source.parmValue(
                _source);
                    
                    this.setAllowDownload();
                }
                
                result = CastHelper.ObjectToString(Source.parmValue());

                if (null != DocuViewerIFrameControl_ettach.sourcePostHandler)
                {
                    xppPrePostArgs.setArg("_source", _source);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    DocuViewerIFrameControl_ettach.sourcePostHandler(
                xppPrePostArgs);
                    
                    result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControl_ettach.xpp",
                    "Dynamics.AX.Application.DocuViewerIFrameControl_ettach::source"
                    , 32);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuViewerIFrameControl_ettach.source", 1, "Fenvaza");
                }
            }
            return result;
        }
        
        #region OptionalParameterGeneratedMethod_3d24ea60
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual System.String title([System.Runtime.InteropServices.InAttribute()] System.String _title)
        {
            return title(
            _title,
            false);
        }
        
        #endregion
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [Attributes.FormPropertyAttribute(FormPropertyKind.Value, "Title", true)]
        public virtual System.String title([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] System.String _title, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] System.Boolean _getMethod_c6b66f16)
        {
            if  ( _getMethod_c6b66f16 )
            {
                _title = CastHelper.ObjectToString(Title.parmValue());
            }
            
            if (DocuViewerIFrameControl_ettachCoCHelper.titleList.Count > 0)
            {
                System.Collections.Generic.Stack<int> findStack = default(System.Collections.Generic.Stack<int>);
                try
                {
                    findStack = this.getCallStack("title");
                    findStack.Push(0);
                    
                    return DocuViewerIFrameControl_ettachCoCHelper.nextTitle(
            this,
            _title,
            _getMethod_c6b66f16);
                }
                finally
                {
                    findStack.Pop();
                    if (findStack.Count <= 0)
                    {
                        this.removeCallStack("title");
                    }
                }
            }
            
            return this.titleImpl(
            _title,
            _getMethod_c6b66f16);
        }
        
        #region OptionalParameterGeneratedMethod_0b305f54
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public System.String titleImpl([System.Runtime.InteropServices.InAttribute()] System.String _title)
        {
            return titleImpl(
            _title,
            false);
        }
        
        #endregion
        
        [OptionalParameterGeneratedMethodAttribute()]
                [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.String titleImpl([System.Runtime.InteropServices.InAttribute()] System.String _title, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] System.Boolean _getMethod_c6b66f16)
        {
            XppPrePostArgs xppPrePostArgs = default;
            bool publisherScopeEntered = default;
            System.String result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControl_ettach.xpp",
                    "Dynamics.AX.Application.DocuViewerIFrameControl_ettach::title"
                    , 43);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DocuViewerIFrameControl_ettach.title", 1, "Fenvaza");
                #region Method body
                if (null != DocuViewerIFrameControl_ettach.titlePreHandler || null != DocuViewerIFrameControl_ettach.titlePostHandler)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    
                    if (null != DocuViewerIFrameControl_ettach.titlePreHandler)
                    {
                        xppPrePostArgs.addArg("_title", _title);
                        DocuViewerIFrameControl_ettach.titlePreHandler(
                xppPrePostArgs);
                        
                        _title = CastHelper.ObjectToString(xppPrePostArgs.getArg("_title"));
                    }
                }
                
                if (!_getMethod_c6b66f16)
                {
                    Title.parmValue(
                _title);
                }
                
                result = CastHelper.ObjectToString(Title.parmValue());

                if (null != DocuViewerIFrameControl_ettach.titlePostHandler)
                {
                    xppPrePostArgs.setArg("_title", _title);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    DocuViewerIFrameControl_ettach.titlePostHandler(
                xppPrePostArgs);
                    
                    result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControl_ettach.xpp",
                    "Dynamics.AX.Application.DocuViewerIFrameControl_ettach::title"
                    , 43);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuViewerIFrameControl_ettach.title", 1, "Fenvaza");
                }
            }
            return result;
        }
        
        [Attributes.FormPropertyAttribute(FormPropertyKind.Value, "AllowDownload", true)]
        public virtual System.Boolean allowDownload()
        {
            bool publisherScopeEntered = default;
            System.Boolean result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControl_ettach.xpp",
                    "Dynamics.AX.Application.DocuViewerIFrameControl_ettach::allowDownload"
                    , 49);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DocuViewerIFrameControl_ettach.allowDownload", 1, "Fenvaza");
                #region Method body
                result = CastHelper.ToBoolean(AllowDownload.parmValue());
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControl_ettach.xpp",
                    "Dynamics.AX.Application.DocuViewerIFrameControl_ettach::allowDownload"
                    , 49);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuViewerIFrameControl_ettach.allowDownload", 1, "Fenvaza");
                }
            }
            return result;
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        public override void applyBuild()
        {
            if (DocuViewerIFrameControl_ettachCoCHelper.applyBuildList.Count > 0)
            {
                System.Collections.Generic.Stack<int> findStack = default(System.Collections.Generic.Stack<int>);
                try
                {
                    findStack = this.getCallStack("applyBuild");
                    findStack.Push(0);
                    
                    DocuViewerIFrameControl_ettachCoCHelper.nextApplyBuild(
            this);
                }
                finally
                {
                    findStack.Pop();
                    if (findStack.Count <= 0)
                    {
                        this.removeCallStack("applyBuild");
                    }
                }
                
                return;
            }
            
            this.applyBuildImpl();
        }
        
        public void applyBuildImpl()
        {
            bool publisherScopeEntered = default;
            XppPrePostArgs xppPrePostArgs = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControl_ettach.xpp",
                    "Dynamics.AX.Application.DocuViewerIFrameControl_ettach::applyBuild"
                    , 62);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DocuViewerIFrameControl_ettach.applyBuild", 1, "Fenvaza");
                #region Method body
                if (null != DocuViewerIFrameControl_ettach.applyBuildPreHandler || null != DocuViewerIFrameControl_ettach.applyBuildPostHandler)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    
                    if (null != DocuViewerIFrameControl_ettach.applyBuildPreHandler)
                    {
                        DocuViewerIFrameControl_ettach.applyBuildPreHandler(
                xppPrePostArgs);
                    }
                }
                
                base.applyBuild();
                
                DocuViewerIFrameControlBuild_ettach iFrameBuild = this.build() as DocuViewerIFrameControlBuild_ettach;
                
                if (TrueFalseHelper.TrueFalse(iFrameBuild))
                {
                    source(
                iFrameBuild.source());
                    
                    title(
                iFrameBuild.title());
                }

                if (null != DocuViewerIFrameControl_ettach.applyBuildPostHandler)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DocuViewerIFrameControl_ettach.applyBuildPostHandler(
                xppPrePostArgs);
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControl_ettach.xpp",
                    "Dynamics.AX.Application.DocuViewerIFrameControl_ettach::applyBuild"
                    , 62);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuViewerIFrameControl_ettach.applyBuild", 1, "Fenvaza");
                }
            }
        }
        
        private void setAllowDownload()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControl_ettach.xpp",
                    "Dynamics.AX.Application.DocuViewerIFrameControl_ettach::setAllowDownload"
                    , 72);
                #region Method body
                System.Boolean _value = false;
                if (!EqualHelper.Equal(AllowDownload.parmValue(),_value))
                {
                    AllowDownload.parmValue(
                _value);
                }
                #endregion
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Ixronex\\AxClass_DocuViewerIFrameControl_ettach.xpp",
                    "Dynamics.AX.Application.DocuViewerIFrameControl_ettach::setAllowDownload"
                    , 72);
            }
        }
        
        private System.Collections.Generic.Stack<int> getCallStack(System.String action)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> shouldCallBaseStack;
            if (!this.callStacks.TryGetValue(action, out shouldCallBaseStack))
            {
                shouldCallBaseStack = new System.Collections.Generic.Stack<int>();
                this.callStacks.Add(action, shouldCallBaseStack);
            }
            return shouldCallBaseStack;
        }
        
        private void removeCallStack(System.String action)
        {
            this.callStacks.Remove(action);
        }
        
        public static DocuViewerIFrameControlBuild_ettach __createFormBuildControl(FormContainer _container, Form _form)
        {
            return new DocuViewerIFrameControlBuild_ettach(_container);
        }
        
        public static DocuViewerIFrameControl_ettach __createFormControl(FormBuildControl _build, FormRun _formRun)
        {
            return new DocuViewerIFrameControl_ettach(_build, _formRun);
        }

        #region Designer

        public System.String __source(System.String _value)
        {
            this.source(CastHelper.ObjectToString(FormControlUtil.convertStrToValue(Types.String, _value, 0)));
            return _value;
        }
        
        public System.String __source()
        {
            return FormControlUtil.convertValueToStr(Types.String, this.source(), 0);
        }
        
        public System.String __title(System.String _value)
        {
            this.title(CastHelper.ObjectToString(FormControlUtil.convertStrToValue(Types.String, _value, 0)));
            return _value;
        }
        
        public System.String __title()
        {
            return FormControlUtil.convertValueToStr(Types.String, this.title(), 0);
        }
        
        public System.String __allowDownload()
        {
            return FormControlUtil.convertValueToStr(Types.Enum, this.allowDownload(), PredefinedFunctions.Typename2id("boolean"));
        }

        #region Extensions
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocuViewerIFrameControl_ettach), (object)this);
            }
        }
        
        #endregion
        
        #endregion
        
        public class DocuViewerIFrameControl_ettachCoCHelper
        {
            public static System.Collections.Generic.List<DocuViewerIFrameControl_ettach.SourceDelegate> sourceList = new System.Collections.Generic.List<DocuViewerIFrameControl_ettach.SourceDelegate>(4);

            public static System.Collections.Generic.List<System.Type> sourceTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<DocuViewerIFrameControl_ettach.TitleDelegate> titleList = new System.Collections.Generic.List<DocuViewerIFrameControl_ettach.TitleDelegate>(4);

            public static System.Collections.Generic.List<System.Type> titleTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<DocuViewerIFrameControl_ettach.ApplyBuildDelegate> applyBuildList = new System.Collections.Generic.List<DocuViewerIFrameControl_ettach.ApplyBuildDelegate>(4);

            public static System.Collections.Generic.List<System.Type> applyBuildTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static System.String nextSource(DocuViewerIFrameControl_ettach instance, System.String arg0, System.Boolean _getMethod_c6b66f16)
            {
                System.Collections.Generic.Stack<int> sourceStack = instance.getCallStack("source");
                System.Collections.Generic.Stack<int> findStack = sourceStack;
                
                if (sourceStack != null && DocuViewerIFrameControl_ettachCoCHelper.sourceList != null)
                {
                    if (findStack.Count > 0)
                    {
                        int callIndex;
                        if ((callIndex = findStack.Peek()) < DocuViewerIFrameControl_ettachCoCHelper.sourceList.Count)
                        {
                            for (; callIndex < DocuViewerIFrameControl_ettachCoCHelper.sourceTypeList.Count; callIndex++)
                            {
                                if ((instance).GetType().Equals(DocuViewerIFrameControl_ettachCoCHelper.sourceTypeList[callIndex]) || (instance).GetType().IsSubclassOf(DocuViewerIFrameControl_ettachCoCHelper.sourceTypeList[callIndex]))
                                {
                                    break;
                                }
                            }

                            if (callIndex < DocuViewerIFrameControl_ettachCoCHelper.sourceList.Count)
                            {
                                findStack.Pop();
                                findStack.Push(callIndex + 1);
                                return DocuViewerIFrameControl_ettachCoCHelper.sourceList[callIndex](instance, arg0);
                            }

                            findStack.Pop();
                            findStack.Push(callIndex);
                        }
                    }
                }
                
                return instance.sourceImpl(
            arg0,
            _getMethod_c6b66f16);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static System.String nextTitle(DocuViewerIFrameControl_ettach instance, System.String arg0, System.Boolean _getMethod_c6b66f16)
            {
                System.Collections.Generic.Stack<int> titleStack = instance.getCallStack("title");
                System.Collections.Generic.Stack<int> findStack = titleStack;
                
                if (titleStack != null && DocuViewerIFrameControl_ettachCoCHelper.titleList != null)
                {
                    if (findStack.Count > 0)
                    {
                        int callIndex;
                        if ((callIndex = findStack.Peek()) < DocuViewerIFrameControl_ettachCoCHelper.titleList.Count)
                        {
                            for (; callIndex < DocuViewerIFrameControl_ettachCoCHelper.titleTypeList.Count; callIndex++)
                            {
                                if ((instance).GetType().Equals(DocuViewerIFrameControl_ettachCoCHelper.titleTypeList[callIndex]) || (instance).GetType().IsSubclassOf(DocuViewerIFrameControl_ettachCoCHelper.titleTypeList[callIndex]))
                                {
                                    break;
                                }
                            }

                            if (callIndex < DocuViewerIFrameControl_ettachCoCHelper.titleList.Count)
                            {
                                findStack.Pop();
                                findStack.Push(callIndex + 1);
                                return DocuViewerIFrameControl_ettachCoCHelper.titleList[callIndex](instance, arg0);
                            }

                            findStack.Pop();
                            findStack.Push(callIndex);
                        }
                    }
                }
                
                return instance.titleImpl(
            arg0,
            _getMethod_c6b66f16);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void nextApplyBuild(DocuViewerIFrameControl_ettach instance)
            {
                System.Collections.Generic.Stack<int> applyBuildStack = instance.getCallStack("applyBuild");
                System.Collections.Generic.Stack<int> findStack = applyBuildStack;
                
                if (applyBuildStack != null && DocuViewerIFrameControl_ettachCoCHelper.applyBuildList != null)
                {
                    if (findStack.Count > 0)
                    {
                        int callIndex;
                        if ((callIndex = findStack.Peek()) < DocuViewerIFrameControl_ettachCoCHelper.applyBuildList.Count)
                        {
                            for (; callIndex < DocuViewerIFrameControl_ettachCoCHelper.applyBuildTypeList.Count; callIndex++)
                            {
                                if ((instance).GetType().Equals(DocuViewerIFrameControl_ettachCoCHelper.applyBuildTypeList[callIndex]) || (instance).GetType().IsSubclassOf(DocuViewerIFrameControl_ettachCoCHelper.applyBuildTypeList[callIndex]))
                                {
                                    break;
                                }
                            }

                            if (callIndex < DocuViewerIFrameControl_ettachCoCHelper.applyBuildList.Count)
                            {
                                findStack.Pop();
                                findStack.Push(callIndex + 1);
                                DocuViewerIFrameControl_ettachCoCHelper.applyBuildList[callIndex](instance);
                                return;
                            }

                            findStack.Pop();
                            findStack.Push(callIndex);
                        }
                    }
                }
                
                instance.applyBuildImpl();
                return;
            }
        }
        
        #region Delegate_f0d7df82
        
        public delegate void ApplyBuildDelegate(DocuViewerIFrameControl_ettach p0);
        
        #endregion

        #region Delegate_89326bcd
        
        public delegate System.String SourceDelegate(DocuViewerIFrameControl_ettach p0, System.String p1);
        
        #endregion

        #region Delegate_a13e4c94
        
        public delegate System.String TitleDelegate(DocuViewerIFrameControl_ettach p0, System.String p1);
        
        #endregion
    }
}

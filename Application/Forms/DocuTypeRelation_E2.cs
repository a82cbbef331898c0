#pragma warning disable 105
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
    using Dynamics.AX.Application;
    using Dynamics.AX.Application.Forms;
using Microsoft.Dynamics.Ax.Xpp;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application.Forms
{
    [CompilerTypeAttribute(CompilerElementType.Form)]
        public class DocuTypeRelation_E2 : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;


        public static XppPrePostDelegate initPreDelegate;
        public static XppPrePostDelegate initPostDelegate;



        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, System.Collections.Generic.Stack<int>> callIndexStacks;
        #region Datasources and queries
        // Data sources 
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private  Dynamics.AX.Application.DocuTypeRelation_E2 _DocuTypeRelation_E2;
        public  FormDataSource DocuTypeRelation_E2_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private  Query      _DocuTypeRelation_E2_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private  QueryRun   _DocuTypeRelation_E2_qr;
        #endregion
        #region Controls
        public  FormFunctionButtonControl DocuTypeColumnRelation_E2;
        #endregion

        public Form         form;
        public DocuTypeRelation_E2         element;
        private xArgs       xArgs;
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        /// <summary>
        /// Initializes an object of the <c>DocuTypeRelation_E2</c> form.
        /// </summary>
        public DocuTypeRelation_E2()
        {
            this.__InitFields();
            Args _args = new Args();
            _args.name(@"DocuTypeRelation_E2");
            this.__SetupArgs(_args);
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return DocuTypeRelation_E2.classId;
        }

        public override int kernelhandle()
        {
            return DocuTypeRelation_E2.classId;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DocuTypeRelation_E2()
        {
            try
            {
                classId = PredefinedFunctions.ClassName2Id(@"FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DocuTypeRelation_E2");
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        [DebuggerHidden]
        public override void init()
        {
            if (DocuTypeRelation_E2CoCHelper.initList.Count > 0)
            {
                Stack<int> initCallIndexStack = getCallIndexStack("init");
                try
                {
                    initCallIndexStack.Push(0);
                    DocuTypeRelation_E2CoCHelper.__nedf5550e2b3a412e32b4d4bc(this);
                    return;
                }
                finally
                {
                    initCallIndexStack.Pop();
                    if (initCallIndexStack.Count <= 0)
                    {
                        removeCallIndexStack("init");
                    }
                }
            }
            initCore();
        }

        public void initCore()
        {
            bool __publisherScopeEntered = false;
            XppPrePostArgs __xppPreArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.Forms.DocuTypeRelation_E2::init", 14U);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DocuTypeRelation_E2.init", 1, @"Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", ((xFormRun)this));
                try
                {
                    using (var extDesignEvent = ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }
                    if (initPreDelegate != null || initPostDelegate != null)
                    {
                        __xppPreArgs = new XppPrePostArgs(this);
                        if (initPreDelegate != null)
                        {
                            initPreDelegate(__xppPreArgs);
                        }
                    }
                    base.init();
                    this.DocuTypeColumnRelation_E2.visible(DragDropHelper_E2.checkFeature(Dynamics.AX.Application.DragDropFeature_E2.EditTableField));
                    if (initPostDelegate != null)
                    {
                        __xppPreArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        initPostDelegate(__xppPreArgs);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", ((xFormRun)this));
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.Forms.DocuTypeRelation_E2::init", 14U);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DocuTypeRelation_E2.init", 1, @"Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool __publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitMember", 0U);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DocuTypeRelation_E2.__InitMember", 1, @"Fenvaza");
                FormDataSource relationDataSource = (FormDataSource)dataSource(@"DocuTypeRelation_E2");
                this.DocuTypeRelation_E2_ds = relationDataSource;
                int buttonId = this.controlId(@"DocuTypeColumnRelation_E2");
                FormFunctionButtonControl columnRelationButton = (FormFunctionButtonControl)control(buttonId);
                this.DocuTypeColumnRelation_E2 = columnRelationButton;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitMember", 0U);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DocuTypeRelation_E2.__InitMember", 1, @"Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool __publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitDataMethods", 0U);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DocuTypeRelation_E2.__InitDataMethods", 1, @"Fenvaza");
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(@"DocuTypeRelation_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitDataMethods", 0U);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DocuTypeRelation_E2.__InitDataMethods", 1, @"Fenvaza");
                }
            }
        }

        private Stack<int> getCallIndexStack(string id)
        {
            if (callIndexStacks == null)
            {
                callIndexStacks = new Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            Stack<int> initCallIndexStack;
            if (callIndexStacks.TryGetValue(id, out initCallIndexStack))
            {
                return initCallIndexStack;
            }
            initCallIndexStack = new Stack<int>();
            callIndexStacks.Add(id, initCallIndexStack);
            return initCallIndexStack;
        }

        private void removeCallIndexStack(string id)
        {
            callIndexStacks.Remove(id);
        }

        private  Dynamics.AX.Application.DocuTypeRelation_E2 docuTypeRelation
        {
            get 
            {
                if (_DocuTypeRelation_E2 == null)
                {
                    FormObjectSet dataSource = this.dataSource(@"DocuTypeRelation_E2") as FormObjectSet;
                    if (dataSource == null)
                    {
                        return new Dynamics.AX.Application.DocuTypeRelation_E2();
                    }
                    _DocuTypeRelation_E2 = dataSource.cursor() as Dynamics.AX.Application.DocuTypeRelation_E2;
                }
                return _DocuTypeRelation_E2;
            }
            set
            {
                _DocuTypeRelation_E2 = value;
            }
        }

        private Query DocuTypeRelation_E2_q
        {
            get 
            {
                if (_DocuTypeRelation_E2_q == null)
                {
                    FormObjectSet dataSource = this.dataSource(@"DocuTypeRelation_E2");
                    _DocuTypeRelation_E2_q = ((FormDataSource)dataSource).query() as Query;
                }
                return _DocuTypeRelation_E2_q;
            }
            set
            {
                _DocuTypeRelation_E2_q = value;
            }
        }
        private QueryRun DocuTypeRelation_E2_qr
        {
            get 
            {
                if (_DocuTypeRelation_E2_qr == null)
                {
                    FormObjectSet dataSource = this.dataSource(@"DocuTypeRelation_E2");
                    _DocuTypeRelation_E2_qr = ((FormDataSource)dataSource).queryRun() as QueryRun;
                }
                return _DocuTypeRelation_E2_qr;
            }
            set
            {
                _DocuTypeRelation_E2_qr = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)] 
        internal object __Extensions 
        { 
            get 
            { 
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.DocuTypeRelation_E2), this);
            }
        } 

        private void __SetupArgs(xArgs __xArgs)
        {
            this.xArgs = __xArgs;
            if ((this.xArgs.@object() == null))
            {
                this.xArgs.name(@"DocuTypeRelation_E2");
            }
            this.element = this;
            this.@new(this.xArgs);
            this.form = base.form();
            this.RegisterXppILImplementation(@"Forms.DocuTypeRelation_E2");
        }

        public DocuTypeRelation_E2(xArgs _xArgs)
        {
            this.__InitFields();
            this.__SetupArgs(_xArgs);
        }

        internal static @Microsoft.Dynamics.Ax.Xpp.Form __InitializeExtDesign([In()] FormRun _formRun)
        {
            bool __publisherScopeEntered = false;
            Form __retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitializeExtDesign", 49U);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DocuTypeRelation_E2.__InitializeExtDesign", 1, @"Fenvaza");
                Form _form = _formRun.form();
                FormBuildDesign design = null;
                FormBuildControl groupControl = null;
                FormBuildDataSource relationDataSource = null;
                QuickFilterControlBuild quickFilter = null;
                design = _form.design();
                relationDataSource = _form.dataSource(@"DocuTypeRelation_E2");
                relationDataSource.RegisterXppDataFieldILImplementation(@"Tablelabel", @"Forms.DocuTypeRelation_E2+FormDataField.DocuTypeRelation_E2.Tablelabel");
                groupControl = design.control(@"FormGroupControl1") as FormBuildControl;
                quickFilter = (QuickFilterControlBuild)groupControl.addControlEx(@"QuickFilterControl", @"QuickFilterControl1", (FormBuildControl)null, true);
                quickFilter.name(@"QuickFilterControl1");
                quickFilter.targetControlName(@"FormGridControl1");
                __retVal = _form;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitializeExtDesign", 49U);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DocuTypeRelation_E2.__InitializeExtDesign", 1, @"Fenvaza");
                }
            }
            return __retVal;
        }
        #region Events handlers for data source DocuTypeRelation_E2
        private class Tablelabel : FormDataObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DocuTypeRelation_E2 _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DocuTypeRelation_E2 _element;
            private DocuTypeRelation_E2         form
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

            private DocuTypeRelation_E2         element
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

            public override void lookup([In()] FormControl _formControl, [In()] string _filterStr)
            {
                bool __publisherScopeEntered = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::lookup", 102U);
                    __publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DocuTypeRelation_E2.lookup", 1, @"Fenvaza");
                    Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableSysName(_formControl, TableGroup.Main);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::lookup", 102U);
                    if (__publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope(@"form:DocuTypeRelation_E2.lookup", 1, @"Fenvaza");
                    }
                }
            }

            public override System.Boolean validate()
            {
                bool __publisherScopeEntered = false;
                System.Boolean __retVal;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::validate", 127U);
                    __publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DocuTypeRelation_E2.validate", 1, @"Fenvaza");
                    bool _ret = false;
                    _ret = base.validate();
                    if (!(string.IsNullOrEmpty(form.docuTypeRelation.Tablelabel)))
                    {
                        var prefix = PredefinedFunctions.StrKeep(form.docuTypeRelation.Tablelabel, @"0123456789");
                        if (PredefinedFunctions.Strlen(prefix) == PredefinedFunctions.Strlen(form.docuTypeRelation.Tablelabel))
                        {
                            form.docuTypeRelation.Table_Id = PredefinedFunctions.str2int(prefix);
                            form.docuTypeRelation.Tablelabel = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2name(form.docuTypeRelation.Table_Id), @"RangeTableLabel");
                        }
                        form.docuTypeRelation.Table_Id = PredefinedFunctions.Tablename2id(form.docuTypeRelation.Tablelabel);
                    }
                    __retVal = _ret;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::validate", 127U);
                    if (__publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope(@"form:DocuTypeRelation_E2.validate", 1, @"Fenvaza");
                    }
                }
                return __retVal;
            }

            public Tablelabel(IntPtr _datasourceID, object _form)
                : base(_datasourceID)
            {
                this.form = (DocuTypeRelation_E2)_form;
                this.element = this.form;
            }

            public Tablelabel()
                : base()
            {
            }

            public Tablelabel(IntPtr _datasourceID)
                : base(_datasourceID)
            {
            }

        }

        #endregion

        public class DocuTypeRelation_E2CoCHelper
        {
            public static List<InitDelegate> initList = new List<InitDelegate>(4);
            public static List<Type> initTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void __nedf5550e2b3a412e32b4d4bc(DocuTypeRelation_E2 instance)
            {
                Stack<int> callIndexStack = instance.getCallIndexStack("init");
                if (callIndexStack != null && initList != null && callIndexStack.Count != 0)
                {
                    int index = callIndexStack.Peek();
                    if (index < initList.Count)
                    {
                        while (index < initTypeList.Count)
                        {
                            Type instanceType = instance.GetType();
                            if (instanceType.Equals(initTypeList[index]) || instanceType.IsSubclassOf(initTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < initList.Count)
                        {
                            InitDelegate next = initList[index];
                            callIndexStack.Pop();
                            callIndexStack.Push(index + 1);
                            next(instance);
                            return;
                        }
                        callIndexStack.Pop();
                        callIndexStack.Push(index);
                    }
                }
                instance.initCore();
            }
        }

        public delegate void InitDelegate(DocuTypeRelation_E2 formRun);
    }
}
#pragma warning restore 105

using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application.Forms
{
    [CompilerTypeAttribute(CompilerElementType.Form)]
    public partial class DragDropTableModuleList_E2 : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        public static readonly int classId;

        public static XppPrePostDelegate initPreHandler;

        public static XppPrePostDelegate initPostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private Dictionary<string, Stack<int>> methodCallStacks;

        public TmpTableName_E2 fullList;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private TmpTableName_E2 _TmpTableName_E2;

        public FormDataSource TmpTableName_E2_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private Query _TmpTableName_E2_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private QueryRun _TmpTableName_E2_qr;

        public Form form;

        public DragDropTableModuleList_E2 element;

        private xArgs xArgs;

        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public DragDropTableModuleList_E2()
        {
            __InitFields();
            xArgs xArgs = new Args();
            xArgs.name("DragDropTableModuleList_E2");
            __SetupArgs(xArgs);
        }

        private void __InitFields()
        {
            fullList = new TmpTableName_E2();
        }

        public override int handle()
        {
            return classId;
        }

        public override int kernelhandle()
        {
            return classId;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DragDropTableModuleList_E2()
        {
            try
            {
                classId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DragDropTableModuleList_E2");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        [DebuggerHidden]
        public override void init()
        {
            if (DragDropTableModuleList_E2CoCHelper.initList.Count > 0)
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = GetCallStack("init");
                    stack.Push(0);
                    DragDropTableModuleList_E2CoCHelper.nextInit(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        RemoveCallStack("init");
                    }
                }
            }
            else
            {
                initCore();
            }
        }

        public void initCore()
        {
            bool flag = false;
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::init", 21u);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropTableModuleList_E2.init", 1, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }
                    if (initPreHandler != null || initPostHandler != null)
                    {
                        prePostArgs = new XppPrePostArgs(this);
                        if (initPreHandler != null)
                        {
                            initPreHandler(prePostArgs);
                        }
                    }
                    base.init();
                    if (Box.okCancel("Populate Table list? - this WILL take a few minutes", DialogButton.Cancel) == DialogButton.Ok)
                    {
                        fullList = global::Dynamics.AX.Application.DocuTypeRelation_E2.getFullTableList();
                    }
                    else
                    {
                        close();
                    }
                    if (initPostHandler != null)
                    {
                        prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        initPostHandler(prePostArgs);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::init", 21u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableModuleList_E2.init", 1, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::__InitMember", 0u);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropTableModuleList_E2.__InitMember", 1, "Fenvaza");
                TmpTableNameDataSource dataSource = (TmpTableNameDataSource)base.dataSource("TmpTableName_E2");
                TmpTableName_E2_ds = dataSource;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::__InitMember", 0u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableModuleList_E2.__InitMember", 1, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::__InitDataMethods", 0u);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropTableModuleList_E2.__InitDataMethods", 1, "Fenvaza");
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropTableModuleList_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::__InitDataMethods", 0u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableModuleList_E2.__InitDataMethods", 1, "Fenvaza");
                }
            }
        }

        private Stack<int> GetCallStack(string methodName)
        {
            if (methodCallStacks == null)
            {
                methodCallStacks = new Dictionary<string, Stack<int>>();
            }
            if (methodCallStacks.TryGetValue(methodName, out var value))
            {
                return value;
            }
            value = new Stack<int>();
            methodCallStacks.Add(methodName, value);
            return value;
        }

        private void RemoveCallStack(string methodName)
        {
            methodCallStacks.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropTableModuleList_E2), this);

        private TmpTableName_E2 TmpTableName_E2
        {
            get
            {
                if (_TmpTableName_E2 == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("TmpTableName_E2");
                    if (formObjectSet == null)
                    {
                        return new TmpTableName_E2();
                    }
                    _TmpTableName_E2 = (formObjectSet.cursor() as TmpTableName_E2);
                }
                return _TmpTableName_E2;
            }
            set
            {
                _TmpTableName_E2 = value;
            }
        }

        private Query TmpTableName_E2_q
        {
            get
            {
                if (_TmpTableName_E2_q == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("TmpTableName_E2");
                    _TmpTableName_E2_q = (((FormDataSource)formObjectSet).query() as Query);
                }
                return _TmpTableName_E2_q;
            }
            set
            {
                _TmpTableName_E2_q = value;
            }
        }

        private QueryRun TmpTableName_E2_qr
        {
            get
            {
                if (_TmpTableName_E2_qr == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("TmpTableName_E2");
                    _TmpTableName_E2_qr = (((FormDataSource)formObjectSet).queryRun() as QueryRun);
                }
                return _TmpTableName_E2_qr;
            }
            set
            {
                _TmpTableName_E2_qr = value;
            }
        }

        private void __SetupArgs(xArgs xArgs)
        {
            this.xArgs = xArgs;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DragDropTableModuleList_E2");
            }
            element = this;
            @new(this.xArgs);
            form = base.form();
            RegisterXppILImplementation("Forms.DragDropTableModuleList_E2");
        }

        public DragDropTableModuleList_E2(xArgs xArgs)
        {
            __InitFields();
            __SetupArgs(xArgs);
        }

        internal static Form __InitializeExtDesign([In] FormRun formRun)
        {
            bool flag = false;
            Form result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::__InitializeExtDesign", 41u);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropTableModuleList_E2.__InitializeExtDesign", 1, "Fenvaza");
                Form form = formRun.form();
                FormBuildDesign formBuildDesign = null;
                FormBuildControl formBuildControl = null;
                FormBuildDataSource formBuildDataSource = null;
                QuickFilterControlBuild quickFilterControlBuild = null;
                formBuildDesign = form.design();
                formBuildDataSource = form.dataSource("TmpTableName_E2");
                formBuildControl = (formBuildDesign.control("FormGroupControl1") as FormBuildControl);
                quickFilterControlBuild = (QuickFilterControlBuild)formBuildControl.addControlEx("QuickFilterControl", "QuickFilterControl1", null, true);
                quickFilterControlBuild.name("QuickFilterControl1");
                quickFilterControlBuild.targetControlName("FormGridControl1");
                quickFilterControlBuild.defaultColumnName("TmpTableName_E2_TableSysName");
                result = form;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::__InitializeExtDesign", 41u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableModuleList_E2.__InitializeExtDesign", 1, "Fenvaza");
                }
            }
            return result;
        }
    }
}

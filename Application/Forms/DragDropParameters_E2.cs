namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Die DragDropParameters_E2-Klasse ist die Hauptform, die an DataSources gekoppelt ist.
    /// </summary>
    [CompilerTypeAttribute(CompilerElementType.Form)]
    public  class DragDropParameters_E2 : FormRun
    {
        #region Constructor, ClassFactory
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;
        
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DragDropParameters_E2()
        {
            try
            {
                classId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DragDropParameters_E2");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        public DragDropParameters_E2()
        {
            this.__InitFields();
            Args args = new Args();
            ((xArgs)args).name("DragDropParameters_E2");
            this.__SetupArgs(args);
        }
        
        private void __InitFields()
        {
        }
        
        public override int handle()
        {
            return classId;
        }
        
        public override int kernelhandle()
        {
            return classId;
        }
        
        #endregion
        
        #region Initialisierung
        
        /// <summary>
        /// Initialisiert Formularobjekt.
        /// </summary>
        [DebuggerHidden]
        public override void init()
        {
            if ((DragDropParameters_E2.DragDropParameters_E2CoCHelper.initList.Count <= 0)) {
                this.initCore();
            }
            else {
                System.Collections.Generic.Stack<Int32> chainStack = this.getChainStack("init");
                chainStack.Push(0);
                try {
                    DragDropParameters_E2.DragDropParameters_E2CoCHelper.invokeInit(this);
                }
                finally {
                    chainStack.Pop();
                    if (chainStack.Count <= 0)
                    {
                        this.releaseChainStack("init");
                    }
                }
            }
        }
        
        public delegate void InitDelegate(DragDropParameters_E2 formRun);
        
        public static XppPrePostDelegate initPreHandler;
        
        public static XppPrePostDelegate initPostHandler;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;
        
        public void initCore()
        {
            bool flag = false;
            XppPrePostArgs prePostArgs = null;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::init", 17);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.init", 1, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", (xFormRun)this);
                try {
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
                    if (initPostHandler != null)
                    {
                        prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        initPostHandler(prePostArgs);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", (xFormRun)this);
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::init", 17);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.init", 1, "Fenvaza");
                }
            }
        }
        
        #endregion
        
        #region Aufzählung initialisieren
        
        /// <summary>
        /// Initialisiert die zulässigen Aufzählungswerte von DragDropFunctionalityType_E2.
        /// </summary>
        [DebuggerHidden]
        public void updateEnumValues()
        {
            if ((DragDropParameters_E2.DragDropParameters_E2CoCHelper.updateEnumValuesList.Count <= 0)) {
                this.updateEnumValuesCore();
            }
            else {
                System.Collections.Generic.Stack<Int32> chainStack = this.getChainStack("updateEnumValues");
                chainStack.Push(0);
                try {
                    DragDropParameters_E2.DragDropParameters_E2CoCHelper.invokeUpdateEnumValues(this);
                }
                finally {
                    chainStack.Pop();
                    if (chainStack.Count <= 0)
                    {
                        this.releaseChainStack("updateEnumValues");
                    }
                }
            }
        }
        
        public delegate void UpdateEnumValuesDelegate(DragDropParameters_E2 formRun);
        
        public static XppPrePostDelegate updateEnumValuesPreHandler;
        
        public static XppPrePostDelegate updateEnumValuesPostHandler;
        
        public Set allowedEnumValues;
        
        public void updateEnumValuesCore()
        {
            XppPrePostArgs prePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::updateEnumValues", 41);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.updateEnumValues", 1, "Fenvaza");
                if (updateEnumValuesPreHandler != null || updateEnumValuesPostHandler != null) {
                    prePostArgs = new XppPrePostArgs(this);
                    if (updateEnumValuesPreHandler != null) {
                        updateEnumValuesPreHandler(prePostArgs);
                    }
                }
                allowedEnumValues = new Microsoft.Dynamics.Ax.Xpp.Set(Types.Enum);
                DragDropLicenseType_E2 licenseType = Dynamics.AX.Application.DragDropParameters_E2.find().getFunc(true);
                if ((licenseType == DragDropLicenseType_E2.Trial) || (licenseType == DragDropLicenseType_E2.Rental))
                {
                    allowedEnumValues.add(Dynamics.AX.Application.ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Full);
                }         
                allowedEnumValues.add(Dynamics.AX.Application.ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Basic);                
                allowedEnumValues.add(Dynamics.AX.Application.ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled);                
                if (updateEnumValuesPostHandler != null) {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    updateEnumValuesPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::updateEnumValues", 41);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.updateEnumValues", 1, "Fenvaza");
                }
            }
        }
        
        public SysFormEnumComboBox sysFormEnumComboBox;
        
        #endregion
        
        #region XppInitializeMetadataClassElements
        
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitMember", 0);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.__InitMember", 1, "Fenvaza");
                FormDataSource dataSource = (FormDataSource)base.dataSource("DragDropParameters_E2");
                DragDropParameters_E2_ds = dataSource;
            }
            
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitMember", 0);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.__InitMember", 1, "Fenvaza");
                }
            }
        }
        
        public FormDataSource DragDropParameters_E2_ds;
        
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitDataMethods", 0);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.__InitDataMethods", 1, "Fenvaza");
                this.addDisplayMethod("LicenseEdit", 2, 16, PredefinedFunctions.Typename2id("SMTPPassword"), 0, "DragDropParameters_E2", true);
                this.addDisplayMethod("displayExpiryDate", 1, 19, PredefinedFunctions.Typename2id("ExpirationDate"), 0, "DragDropParameters_E2", true);
                this.addDisplayMethod("displayLicensedTenant", 1, 16, PredefinedFunctions.Typename2id("LicensedTenant_E2"), 0, "DragDropParameters_E2", true);
                this.addDisplayMethod("displayLicenseType", 1, 4, Global.enumName2Id("DragDropLicenseType_E2"), 0, "DragDropParameters_E2", true);
                if (null == DragDropParameters_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions)
                {
                	DragDropParameters_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropParameters_E2");
                }
                DragDropParameters_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((xFormRun)this);
            }
            
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitDataMethods", 0);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.__InitDataMethods", 1, "Fenvaza");
                }
            }
        }
        
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        
        private Stack<int> getChainStack(string methodName)
        {
            if (this.chainStacks == null) {
                this.chainStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<Int32> chainStack;
            if (this.chainStacks.TryGetValue(methodName, out chainStack))
            {
                return chainStack;
            }
            chainStack = new Stack<Int32>();
            this.chainStacks.Add(methodName, chainStack);
            return chainStack;
        }
        
        private void releaseChainStack(string methodName)
        {
            this.chainStacks.Remove(methodName);
        }
        
        #endregion
        
        #region Extension data
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions
        {
            get {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropParameters_E2), this);
            }
        }
        
        #endregion
        
        #region Caches
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DragDropParameters_E2 _DragDropParameters_E2;
        
        private Dynamics.AX.Application.DragDropParameters_E2 parametersRecord
        {
            get {
                if ((_DragDropParameters_E2 == null))
                {
                    FormObjectSet dataSource = this.dataSource("DragDropParameters_E2");
                    if ((dataSource == null))
                    {
                        return new Dynamics.AX.Application.DragDropParameters_E2();
                    }
                    _DragDropParameters_E2 = dataSource.cursor() as Dynamics.AX.Application.DragDropParameters_E2;
                }
                return _DragDropParameters_E2;
            }
            set {
                _DragDropParameters_E2 = value;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DragDropParameters_E2_q;
        
        private Query DragDropParameters_E2_q
        {
            get {
                if ((_DragDropParameters_E2_q == null))
                {
                    FormObjectSet dataSource = this.dataSource("DragDropParameters_E2");
                    _DragDropParameters_E2_q = ((FormDataSource)dataSource).query() as Query;
                }
                return _DragDropParameters_E2_q;
            }
            set {
                _DragDropParameters_E2_q = value;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DragDropParameters_E2_qr;
        
        private QueryRun DragDropParameters_E2_qr
        {
            get {
                if ((_DragDropParameters_E2_qr == null))
                {
                    FormObjectSet dataSource = this.dataSource("DragDropParameters_E2");
                    _DragDropParameters_E2_qr = ((FormDataSource)dataSource).queryRun() as QueryRun;
                }
                return _DragDropParameters_E2_qr;
            }
            set {
                _DragDropParameters_E2_qr = value;
            }
        }
        
        public Form form;
        
        public DragDropParameters_E2 element;
        
        private xArgs xArgs;
        
        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;
            if ((null == this.xArgs.@object()))
            {
                this.xArgs.name("DragDropParameters_E2");
            }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            this.RegisterXppILImplementation("Forms.DragDropParameters_E2");
        }
        
        
        public DragDropParameters_E2(xArgs args)
        {
            this.__InitFields();
            this.__SetupArgs(args);
        }
        
        #endregion
        
        internal static Form __InitializeExtDesign(
        [System.Runtime.InteropServices.InAttribute()]
        FormRun formRun)
        {
            bool flag = false;
            Form result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitializeExtDesign", 51);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.__InitializeExtDesign", 1, "Fenvaza");
                Form designForm = ((xFormRun)formRun).form();
                FormBuildDesign design = designForm.design();
                FormBuildDataSource buildDataSource = designForm.dataSource("DragDropParameters_E2");
                result = designForm;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitializeExtDesign", 51);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.__InitializeExtDesign", 1, "Fenvaza");
                }
            }
            return result;
        }
        
        private class CheckForUpdatedLicense : FormButtonControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropParameters_E2 _form;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropParameters_E2 _element;
            
            private DragDropParameters_E2 form
            {
                get {
                    return _form;
                }
                set {
                    _form = value;
                }
            }
            
            private DragDropParameters_E2 element
            {
                get {
                    return _element;
                }
                set {
                    _element = value;
                }
            }
            
            public CheckForUpdatedLicense() : base()
            {
            }
            
            public CheckForUpdatedLicense([In()] System.IntPtr _pFormControl, [In()] object _FormRun) : base(_pFormControl)
            {
                this.form = (DragDropParameters_E2)_FormRun;
                this.element = this.form;
            }
            
            public CheckForUpdatedLicense([In()] System.IntPtr _pFormControl) : base(_pFormControl)
            {
            }
            
            public override void clicked()
            {
                bool flag = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2+CheckForUpdatedLicense::clicked", 58);
                    flag = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.clicked", 1, "Fenvaza");
                    base.clicked();
                    DragDropHelper_E2.checkForUpdatedLicense();
                    form.DragDropParameters_E2_ds.research();
                }
                
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2+CheckForUpdatedLicense::clicked", 58);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }
        
        private class GenerateMissingTags : FormButtonControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropParameters_E2 _form;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropParameters_E2 _element;
            
            private DragDropParameters_E2 form
            {
                get {
                    return _form;
                }
                set {
                    _form = value;
                }
            }
            
            private DragDropParameters_E2 element
            {
                get {
                    return _element;
                }
                set {
                    _element = value;
                }
            }
            
            public GenerateMissingTags() : base()
            {
            }
            
            public GenerateMissingTags([In()] System.IntPtr _pFormControl, [In()] object _FormRun) : base(_pFormControl)
            {
                this.form = (DragDropParameters_E2)_FormRun;
                this.element = this.form;
            }
            
            public GenerateMissingTags([In()] System.IntPtr _pFormControl) : base(_pFormControl)
            {
            }
            
            public override void clicked()
            {
                DialogButton answer;
                bool rebuildStatus;
                bool flag = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2+GenerateMissingTags::clicked", 86);
                    flag = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.clicked", 1, "Fenvaza");
                    base.clicked();
                    answer = Box.yesNoCancel("Rebuild from scratch?", DialogButton.No, "Rebuild tags", "Rebuild all tags or just missing ones");
                    rebuildStatus = (answer == DialogButton.Yes);
                    if ((answer == DialogButton.Cancel))
                    {
                        return;
                    }
                    
                    TagGenerator_E2.initializeBaseDocTags(rebuildStatus);
                }
                
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2+GenerateMissingTags::clicked", 86);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }
        
        public class DragDropParameters_E2CoCHelper
        {
            public static List<DragDropParameters_E2.InitDelegate> initList = new List<DragDropParameters_E2.InitDelegate>(4);
            
            public static List<Type> initTypeList = new List<Type>(4);
            
            public static List<DragDropParameters_E2.UpdateEnumValuesDelegate> updateEnumValuesList = new List<DragDropParameters_E2.UpdateEnumValuesDelegate>(4);
            
            public static List<Type> updateEnumValuesTypeList = new List<Type>(4);
            
            [DebuggerHidden]
            public static void invokeInit(DragDropParameters_E2 instance)
            {
                Stack<int> chainStack = instance.getChainStack("init");
                if (chainStack != null && initList != null && chainStack.Count != 0)
                {
                    int index = chainStack.Peek();
                    if (index < initList.Count)
                    {
                        while (index < initTypeList.Count)
                        {
                            Type extensionType = initTypeList[index];
                            if (instance.GetType().Equals(extensionType) || instance.GetType().IsSubclassOf(extensionType))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < initList.Count)
                        {
                            DragDropParameters_E2.InitDelegate next = initList[index];
                            chainStack.Pop();
                            chainStack.Push(index + 1);
                            next(instance);
                            return;
                        }
                        chainStack.Pop();
                        chainStack.Push(index);
                    }
                }
                instance.initCore();
            }
            
            [DebuggerHidden]
            public static void invokeUpdateEnumValues(DragDropParameters_E2 instance)
            {
                Stack<int> chainStack = instance.getChainStack("updateEnumValues");
                if (chainStack != null && updateEnumValuesList != null && chainStack.Count != 0)
                {
                    int index = chainStack.Peek();
                    if (index < updateEnumValuesList.Count)
                    {
                        while (index < updateEnumValuesTypeList.Count)
                        {
                            Type extensionType = updateEnumValuesTypeList[index];
                            if (instance.GetType().Equals(extensionType) || instance.GetType().IsSubclassOf(extensionType))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < updateEnumValuesList.Count)
                        {
                            DragDropParameters_E2.UpdateEnumValuesDelegate next = updateEnumValuesList[index];
                            chainStack.Pop();
                            chainStack.Push(index + 1);
                            next(instance);
                            return;
                        }
                        chainStack.Pop();
                        chainStack.Push(index);
                    }
                }
                instance.updateEnumValuesCore();
            }
        }
    }
}

#pragma warning disable 105
using System;
using System.CodeDom.Compiler;
    using Dynamics.AX.Application;
    using Dynamics.AX.Application.Forms;
using Microsoft.Dynamics.Ax.Xpp;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application.Forms
{
    [CompilerTypeAttribute(CompilerElementType.Form)]
    public class DragDropFeature_E2 : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;


        #region Datasources and queries
        // Data sources 
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private  DragDropFeatureTable_E2 _DragDropFeatureTable_E2;
        public  FormDataSource DragDropFeatureTable_E2_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private  Query      _DragDropFeatureTable_E2_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private  QueryRun   _DragDropFeatureTable_E2_qr;
        #endregion
        #region Controls
        #endregion

        public Form         form;
        public DragDropFeature_E2         element;
        private xArgs       xArgs;

        /// <summary>
        /// Initializes an object of the <c>DragDropFeature_E2</c> form.
        /// </summary>
        public DragDropFeature_E2()
        {
            this.__InitFields();
            Args _args = new Args();
            _args.name(@"DragDropFeature_E2");
            this.__SetupArgs(_args);
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return DragDropFeature_E2.classId;
        }

        public override int kernelhandle()
        {
            return DragDropFeature_E2.classId;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DragDropFeature_E2()
        {
            try
            {
                classId = PredefinedFunctions.ClassName2Id(@"FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DragDropFeature_E2");
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool __publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropFeature_E2.xpp", @"Dynamics.AX.Application.Forms.DragDropFeature_E2::__InitMember", 0U);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DragDropFeature_E2.__InitMember", 1, @"Fenvaza");
                FormDataSource featureDataSource = (FormDataSource)dataSource(@"DragDropFeatureTable_E2");
                this.DragDropFeatureTable_E2_ds = featureDataSource;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropFeature_E2.xpp", @"Dynamics.AX.Application.Forms.DragDropFeature_E2::__InitMember", 0U);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DragDropFeature_E2.__InitMember", 1, @"Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool __publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropFeature_E2.xpp", @"Dynamics.AX.Application.Forms.DragDropFeature_E2::__InitDataMethods", 0U);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DragDropFeature_E2.__InitDataMethods", 1, @"Fenvaza");
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(@"DragDropFeature_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropFeature_E2.xpp", @"Dynamics.AX.Application.Forms.DragDropFeature_E2::__InitDataMethods", 0U);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DragDropFeature_E2.__InitDataMethods", 1, @"Fenvaza");
                }
            }
        }

        public override void init()
        {
            bool __publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropFeature_E2.xpp", @"Dynamics.AX.Application.Forms.DragDropFeature_E2::init", 0U);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DragDropFeature_E2.init", 1, @"Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("init", ((xFormRun)this));
                try
                {
                    using (var extDesignEvent = ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }
                    base.init();
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("init", ((xFormRun)this));
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropFeature_E2.xpp", @"Dynamics.AX.Application.Forms.DragDropFeature_E2::init", 0U);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DragDropFeature_E2.init", 1, @"Fenvaza");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)] 
        internal object __Extensions 
        { 
            get 
            { 
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.DragDropFeature_E2), this);
            }
        } 

        private  DragDropFeatureTable_E2 DragDropFeatureTable_E2
        {
            get 
            {
                if (_DragDropFeatureTable_E2 == null)
                {
                    FormObjectSet dataSource = this.dataSource(@"DragDropFeatureTable_E2") as FormObjectSet;
                    if (dataSource == null)
                    {
                        return new DragDropFeatureTable_E2();
                    }
                    _DragDropFeatureTable_E2 = dataSource.cursor() as DragDropFeatureTable_E2;
                }
                return _DragDropFeatureTable_E2;
            }
            set
            {
                _DragDropFeatureTable_E2 = value;
            }
        }

        private Query DragDropFeatureTable_E2_q
        {
            get 
            {
                if (_DragDropFeatureTable_E2_q == null)
                {
                    FormObjectSet dataSource = this.dataSource(@"DragDropFeatureTable_E2");
                    _DragDropFeatureTable_E2_q = ((FormDataSource)dataSource).query() as Query;
                }
                return _DragDropFeatureTable_E2_q;
            }
            set
            {
                _DragDropFeatureTable_E2_q = value;
            }
        }
        private QueryRun DragDropFeatureTable_E2_qr
        {
            get 
            {
                if (_DragDropFeatureTable_E2_qr == null)
                {
                    FormObjectSet dataSource = this.dataSource(@"DragDropFeatureTable_E2");
                    _DragDropFeatureTable_E2_qr = ((FormDataSource)dataSource).queryRun() as QueryRun;
                }
                return _DragDropFeatureTable_E2_qr;
            }
            set
            {
                _DragDropFeatureTable_E2_qr = value;
            }
        }

        private void __SetupArgs(xArgs __xArgs)
        {
            this.xArgs = __xArgs;
            if ((this.xArgs.@object() == null))
            {
                this.xArgs.name(@"DragDropFeature_E2");
            }
            this.element = this;
            this.@new(this.xArgs);
            this.form = base.form();
            this.RegisterXppILImplementation(@"Forms.DragDropFeature_E2");
        }

        public DragDropFeature_E2(xArgs _xArgs)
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
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropFeature_E2.xpp", @"Dynamics.AX.Application.Forms.DragDropFeature_E2::__InitializeExtDesign", 29U);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"form:DragDropFeature_E2.__InitializeExtDesign", 1, @"Fenvaza");
                Form _form = _formRun.form();
                FormBuildDesign design = null;
                FormBuildDataSource featureDataSource = null;
                design = _form.design();
                featureDataSource = _form.dataSource(@"DragDropFeatureTable_E2");
                __retVal = _form;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropFeature_E2.xpp", @"Dynamics.AX.Application.Forms.DragDropFeature_E2::__InitializeExtDesign", 29U);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:DragDropFeature_E2.__InitializeExtDesign", 1, @"Fenvaza");
                }
            }
            return __retVal;
        }
        #region Events handlers for data source DragDropFeatureTable_E2
        #endregion
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        /// <summary>
        /// A helper class that provides support for replacing and wrapping existing <see cref="DragDropFeature_E2" /> class methods at run-time.
        /// </summary>
        /// <remarks>
        /// This helper class is not intended to be used directly in customization.
        /// </remarks>
        public class DragDropFeature_E2CoCHelper
        {
            static DragDropFeature_E2CoCHelper()
            {
            }
        }
    }
}
#pragma warning restore 105

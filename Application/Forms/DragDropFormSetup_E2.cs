using System;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application.Forms
{
	/// <summary>
	/// Represents the design-time declaration for the form named
	/// DragDropFormSetup_E2.
	/// </summary>
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Form)]
	public class DragDropFormSetup_E2 : FormRun
	{
		#region Generated types

		/// <summary>
		/// Represents the design-time expression of the data field named FormName
		/// on the data source DragDropFormSetup_E2.
		/// </summary>
		private class FormName : Microsoft.Dynamics.Ax.Xpp.FormDataObject
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private DragDropFormSetup_E2 _form;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private DragDropFormSetup_E2 _element;
			DragDropFormSetup_E2 form
			{
				get {
					return _form;
				}
				set {
					_form = value;
				}
			}
			DragDropFormSetup_E2 element
			{
				get {
					return _element;
				}
				set {
					_element = value;
				}
			}
			public FormName()
			{
			}
			public FormName(IntPtr _xppHandle, object _wrapped)  : base(_xppHandle)
			{
				form = (DragDropFormSetup_E2)_wrapped;
				element = form;
			}
			public FormName(IntPtr _xppHandle)  : base(_xppHandle)
			{
			}
			/// <summary>
			/// Represents the design-time expression for the
			/// DragDropFormSetup_E2.FormName.Lookup method.
			/// </summary>
			/// <param name="_formControl">
			/// The control for which lookup should be performed.
			/// </param>
			/// <param name="_filterStr">
			/// The string that is being filtered for the display.
			/// </param>
			public override void lookup([System.Runtime.InteropServices.In] FormControl _formControl, [System.Runtime.InteropServices.In] string _filterStr)
			{
				//Forms.DragDropFormSetup_E2+FormName.DragDropFormSetup_E2.FormName.lookup
				#region Instrumentation
				bool xppAutoTrackEvent = false;
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+FormName::lookup", 31);
					xppAutoTrackEvent = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.lookup", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
					#endregion
		
				Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormName((FormStringControl)(object)_formControl);
		
					#region Instrumentation
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+FormName::lookup", 31);
					if (xppAutoTrackEvent)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.lookup", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
					}
				}
				#endregion
			} // End of method lookup
		} // End of data source type DragDropFormSetup_E2+FormName

		/// <summary>
		/// Represents the design-time declaration for the form control named
		/// RebuildFormNames on form DragDropFormSetup_E2.
		/// </summary>
		private class RebuildFormNames : FormButtonControl
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private DragDropFormSetup_E2 _form;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private DragDropFormSetup_E2 _element;
			DragDropFormSetup_E2 form
			{
				get {
					return _form;
				}
				set {
					_form = value;
				}
			}
			DragDropFormSetup_E2 element
			{
				get {
					return _element;
				}
				set {
					_element = value;
				}
			}
			public RebuildFormNames()
			{
			}
			public RebuildFormNames(IntPtr _xppHandle, object _wrapped)  : base(_xppHandle)
			{
				form = (DragDropFormSetup_E2)_wrapped;
				element = form;
			}
			public RebuildFormNames(IntPtr _xppHandle)  : base(_xppHandle)
			{
			}
			/// <summary>
			/// Represents the design-time expression for the
			/// DragDropFormSetup_E2.RebuildFormNames.Clicked method.
			/// </summary>
			public override void clicked()
			{
				//Forms.DragDropFormSetup_E2+RebuildFormNames.RebuildFormNames.clicked
				#region Instrumentation
				bool xppAutoTrackEvent = false;
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+RebuildFormNames::clicked", 47);
					xppAutoTrackEvent = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.clicked", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
					#endregion
		
				base.clicked();
		
				object[] parameters = new object[1];
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(true, 0, parameters);
				FormNameHelper_E2.runFormNameAsync(
				   parameters);
		
					#region Instrumentation
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+RebuildFormNames::clicked", 47);
					if (xppAutoTrackEvent)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.clicked", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
					}
				}
				#endregion
			} // End of method clicked
		} // End of form control type DragDropFormSetup_E2+RebuildFormNames

		/// <summary>
		/// Represents the design-time declaration for the form control named
		/// FormName inside group field group FormGroupControl3 on form
		/// DragDropFormSetup_E2.
		/// </summary>
		private class DragDropFormSetup_E2_FormName : FormStringControl
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private DragDropFormSetup_E2 _form;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private DragDropFormSetup_E2 _element;
			DragDropFormSetup_E2 form
			{
				get {
					return _form;
				}
				set {
					_form = value;
				}
			}
			DragDropFormSetup_E2 element
			{
				get {
					return _element;
				}
				set {
					_element = value;
				}
			}
			public DragDropFormSetup_E2_FormName()
			{
			}
			public DragDropFormSetup_E2_FormName(IntPtr _xppHandle, object _wrapped)  : base(_xppHandle)
			{
				form = (DragDropFormSetup_E2)_wrapped;
				element = form;
			}
			public DragDropFormSetup_E2_FormName(IntPtr _xppHandle)  : base(_xppHandle)
			{
			}
			/// <summary>
			/// Represents the design-time expression for the
			/// DragDropFormSetup_E2.DragDropFormSetup_E2_FormName.Lookup method.
			/// </summary>
			public override void lookup()
			{
				//Forms.DragDropFormSetup_E2+DragDropFormSetup_E2_FormName.DragDropFormSetup_E2_FormName.lookup
				#region Instrumentation
				bool xppAutoTrackEvent = false;
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+DragDropFormSetup_E2_FormName::lookup", 61);
					xppAutoTrackEvent = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.lookup", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
					#endregion
		
					Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormName(this);
		
					#region Instrumentation
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+DragDropFormSetup_E2_FormName::lookup", 61);
					if (xppAutoTrackEvent)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.lookup", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
					}
				}
				#endregion
			} // End of method lookup
		} // End of form control type DragDropFormSetup_E2+DragDropFormSetup_E2_FormName

		/// <summary>
		/// Represents the design-time declaration for the form control named
		/// FormImageControl1 inside group field group FormGroupControl3 on form
		/// DragDropFormSetup_E2.
		/// </summary>
		private class FormImageControl1 : FormWindowControl
		{
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private DragDropFormSetup_E2 _form;
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			private DragDropFormSetup_E2 _element;
			DragDropFormSetup_E2 form
			{
				get {
					return _form;
				}
				set {
					_form = value;
				}
			}
			DragDropFormSetup_E2 element
			{
				get {
					return _element;
				}
				set {
					_element = value;
				}
			}
			public FormImageControl1()
			{
			}
			public FormImageControl1(IntPtr _xppHandle, object _wrapped)  : base(_xppHandle)
			{
				form = (DragDropFormSetup_E2)_wrapped;
				element = form;
			}
			public FormImageControl1(IntPtr _xppHandle)  : base(_xppHandle)
			{
			}
			/// <summary>
			/// Represents the design-time expression for the
			/// DragDropFormSetup_E2.FormImageControl1.Clicked method.
			/// </summary>
			public override void clicked()
			{
				//Forms.DragDropFormSetup_E2+FormImageControl1.FormImageControl1.clicked
				#region Instrumentation
				bool xppAutoTrackEvent = false;
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+FormImageControl1::clicked", 77);
					xppAutoTrackEvent = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.clicked", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
					#endregion
		
				base.clicked();
		
				this.form.focusCnt += 1;
				if (this.form.focusCnt > 4)
				{
					this.form.FeaturesTab.visible(true);
				}
		
					#region Instrumentation
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+FormImageControl1::clicked", 77);
					if (xppAutoTrackEvent)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.clicked", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
					}
				}
				#endregion
			} // End of method clicked
		} // End of form control type DragDropFormSetup_E2+FormImageControl1
		#endregion Generated types

		#region Generated fields
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int classId;
		public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __XppPreInitEventHandler;
		public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __XppPostInitEventHandler;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __overloadLevels;
		public int focusCnt;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Dynamics.AX.Application.DragDropFormSetup_E2 _DragDropFormSetup_E2;
		public FormDataSource DragDropFormSetup_E2_ds;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Query _DragDropFormSetup_E2_q;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private QueryRun _DragDropFormSetup_E2_qr;
		public FormActionPaneTabControl FeaturesTab;
		public Form form;
		public DragDropFormSetup_E2 element;
		private Microsoft.Dynamics.Ax.Xpp.xArgs xArgs;
		private static global::System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

		#endregion Generated fields

		#region Generated constructors
		public DragDropFormSetup_E2()
		{
			__InitFields();
			Microsoft.Dynamics.Ax.Xpp.Args callerArgs = new Microsoft.Dynamics.Ax.Xpp.Args();
			callerArgs.name("DragDropFormSetup_E2");
			__SetupArgs(callerArgs);
		} // End of constructor

		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static DragDropFormSetup_E2()
		{
			try
			{
				classId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.DragDropFormSetup_E2");
			}
			catch (System.Exception exception)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		} // End of static constructor
		#endregion Generated constructors

		#region Generated methods
		private void __InitFields()
		{
			focusCnt = 0;
		} // End of method __InitFields

		public override int handle()
		{
			return classId;
		} // End of method handle

		public override int kernelhandle()
		{
			return classId;
		} // End of method kernelhandle


		/// <summary>
		/// Represents the design-time expression for the DragDropFormSetup_E2.init method.
		/// </summary>
		[System.Diagnostics.DebuggerHidden]
		public override void init()
		{
			if (DragDropFormSetup_E2CoCHelper.initList.Count <= 0)
			{
				initCore();
			}
			else
			{
				System.Collections.Generic.Stack<int> CoCHelperOverloadLevelStack = null;
				try
				{
					CoCHelperOverloadLevelStack = get_overloadLevel("init");
					CoCHelperOverloadLevelStack.Push(0);
					DragDropFormSetup_E2CoCHelper.init(this);
				}
				finally
				{
					CoCHelperOverloadLevelStack.Pop();
					if (CoCHelperOverloadLevelStack.Count <= 0)
					{
						__overloadLevels.Remove("init");
					}
				}
			}
		}
		public void initCore()
		{
			//Forms.DragDropFormSetup_E2.DragDropFormSetup_E2.init
			#region Instrumentation
			bool xppAutoTrackEvent = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::init", 14);
				xppAutoTrackEvent = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.init", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
			#endregion
		
				Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs CoCHelperPrePostArgs = null;
				using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
				{
					__InitializeExtDesign(this);
				}
				if (__XppPreInitEventHandler != null || __XppPostInitEventHandler != null)
				{
					CoCHelperPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (__XppPreInitEventHandler != null)
					{
						__XppPreInitEventHandler(CoCHelperPrePostArgs);
					}
				}
		
				base.init();
				FormNameHelper_E2.runFormNameAsync(
				   (object[])ContainerHelper.connull);
		
				if (__XppPostInitEventHandler != null)
				{
					CoCHelperPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					__XppPostInitEventHandler(CoCHelperPrePostArgs);
				}
		
			#region Instrumentation
			}
			finally
			{
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::init", 14);
				if (xppAutoTrackEvent)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.init", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
				}
			}
			#endregion
		}
		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		public override void __InitMember()
		{
			//Forms.DragDropFormSetup_E2.DragDropFormSetup_E2.__InitMember
			#region Instrumentation
			bool xppAutoTrackEvent = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitMember", 0);
				xppAutoTrackEvent = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.__InitMember", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
				#endregion
		
				DragDropFormSetup_E2_ds = (FormDataSource)dataSource("DragDropFormSetup_E2");
				FeaturesTab = (FormActionPaneTabControl)control(controlId("FeaturesTab"));
		
			#region Instrumentation
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitMember", 0);
				if (xppAutoTrackEvent)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.__InitMember", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
				}
			}
			#endregion
		} // End of method __InitMember

		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		public override void __InitDataMethods()
		{
			//Forms.DragDropFormSetup_E2.DragDropFormSetup_E2.__InitDataMethods
			#region Instrumentation
			bool xppAutoTrackEvent = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitDataMethods", 0);
				xppAutoTrackEvent = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.__InitDataMethods", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
				#endregion
		
				if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
				{
					CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropFormSetup_E2");
				}
		
				CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
		
			#region Instrumentation
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitDataMethods", 0);
				if (xppAutoTrackEvent)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.__InitDataMethods", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
				}
			}
			#endregion
		} // End of method __InitDataMethods

		private System.Collections.Generic.Stack<int> get_overloadLevel(string methodName)
		{
			if (__overloadLevels == null)
			{
				__overloadLevels = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
			}
			System.Collections.Generic.Stack<int> overloadLevel;
			if (!__overloadLevels.TryGetValue(methodName, out overloadLevel))
			{
				overloadLevel = new System.Collections.Generic.Stack<int>();
				__overloadLevels.Add(methodName, overloadLevel);
			}
			return overloadLevel;
		}


		#endregion Generated methods

		#region Generated properties
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get {
				return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropFormSetup_E2), this);
			}
		}
		private Dynamics.AX.Application.DragDropFormSetup_E2 DragDropFormSetupRecord
		{
			get {
				if (_DragDropFormSetup_E2 == null)
				{
					Microsoft.Dynamics.Ax.Xpp.FormObjectSet formDataSource;
					formDataSource = dataSource("DragDropFormSetup_E2");
					if (formDataSource == null)
					{
						return new Dynamics.AX.Application.DragDropFormSetup_E2();
					}
					_DragDropFormSetup_E2 = formDataSource.cursor() as Dynamics.AX.Application.DragDropFormSetup_E2;
				}
				return _DragDropFormSetup_E2;
			}
			set {
				_DragDropFormSetup_E2 = value;
			}
		}
		private Query DragDropFormSetup_E2_q
		{
			get {
				if (_DragDropFormSetup_E2_q == null)
				{
					Microsoft.Dynamics.Ax.Xpp.FormObjectSet formDataSource = dataSource("DragDropFormSetup_E2");
					_DragDropFormSetup_E2_q = ((FormDataSource)formDataSource).query() as Query;
				}
				return _DragDropFormSetup_E2_q;
			}
			set {
				_DragDropFormSetup_E2_q = value;
			}
		}
		private QueryRun DragDropFormSetup_E2_qr
		{
			get {
				if (_DragDropFormSetup_E2_qr == null)
				{
					Microsoft.Dynamics.Ax.Xpp.FormObjectSet formDataSource = dataSource("DragDropFormSetup_E2");
					_DragDropFormSetup_E2_qr = ((FormDataSource)formDataSource).queryRun() as QueryRun;
				}
				return _DragDropFormSetup_E2_qr;
			}
			set {
				_DragDropFormSetup_E2_qr = value;
			}
		}
		#endregion Generated properties

		#region Generated constructors
		private void __SetupArgs(Microsoft.Dynamics.Ax.Xpp.xArgs xArgs)
		{
			this.xArgs = xArgs;
			if (this.xArgs.@object() == null)
			{
				this.xArgs.name("DragDropFormSetup_E2");
			}
			this.element = this;
			base.@new(this.xArgs);
			form = base.form();
			RegisterXppILImplementation("Forms.DragDropFormSetup_E2");
		} // End of method __SetupArgs
		public DragDropFormSetup_E2(Microsoft.Dynamics.Ax.Xpp.xArgs xArgs)
		{
			__InitFields();
			__SetupArgs(xArgs);
		} // End of constructor
		#endregion Generated constructors
		internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In] FormRun formRun)
		{
			//Forms.DragDropFormSetup_E2.DragDropFormSetup_E2.__InitializeExtDesign
			#region Instrumentation
			bool xppAutoTrackEvent = false;
			Form _result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitializeExtDesign", 63);
				xppAutoTrackEvent = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.__InitializeExtDesign", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
				#endregion
		
				Form form = ((xFormRun)formRun).form();
				FormBuildDesign design = null;
				FormBuildControl formGroupControl1_Build = null;
				FormBuildDataSource formBuildDS = null;
				QuickFilterControlBuild quickFilterControl_Build = null;
				
				design = form.design();
				
				formBuildDS = form.dataSource("DragDropFormSetup_E2") as FormBuildDataSource;
				formBuildDS.RegisterXppDataFieldILImplementation("FormName", "Forms.DragDropFormSetup_E2+FormDataField.DragDropFormSetup_E2.FormName");
				
				formGroupControl1_Build = design.control("FormGroupControl1") as FormBuildControl;
				quickFilterControl_Build = (QuickFilterControlBuild)formGroupControl1_Build.addControlEx("QuickFilterControl", "QuickFilterControl1", null, true);
				quickFilterControl_Build.name("QuickFilterControl1");
				quickFilterControl_Build.targetControlName("FormGridControl1");
				_result = form;
			#region Instrumentation
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitializeExtDesign", 63);
				if (xppAutoTrackEvent)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.__InitializeExtDesign", Microsoft.Dynamics.Ax.Xpp.InstrumentationLevel.Trace, "Fenvaza");
				}
			}
			#endregion
			return _result;
		} // End of method __InitializeExtDesign

		public class DragDropFormSetup_E2CoCHelper
		{
			public static System.Collections.Generic.List<DragDropFormSetup_E2.InitDelegate> initList = new System.Collections.Generic.List<DragDropFormSetup_E2.InitDelegate>(4);
			public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);

			[System.Diagnostics.DebuggerHidden]
			public static void init(DragDropFormSetup_E2 instance)
			{
				System.Collections.Generic.Stack<int> overloadLevel = instance.get_overloadLevel("init");
				System.Collections.Generic.Stack<int> CoCOverloadLevelCheck = overloadLevel;
				if (overloadLevel != null && initList != null && CoCOverloadLevelCheck.Count != 0)
				{
					int CoCOverloadLevel = CoCOverloadLevelCheck.Peek();
					if (CoCOverloadLevel < initList.Count)
					{
						for(; CoCOverloadLevel < initTypeList.Count
								&& (!instance.GetType().Equals(initTypeList[CoCOverloadLevel])
								&& !instance.GetType().IsSubclassOf(initTypeList[CoCOverloadLevel]));
								CoCOverloadLevel++);

								if (CoCOverloadLevel < initList.Count)
								{
									DragDropFormSetup_E2.InitDelegate initDelegate = initList[CoCOverloadLevel];
									CoCOverloadLevelCheck.Pop();
									CoCOverloadLevelCheck.Push(CoCOverloadLevel + 1);
									initDelegate(instance);
									return;
								}
								CoCOverloadLevelCheck.Pop();
								CoCOverloadLevelCheck.Push(CoCOverloadLevel);
					}
				}
				instance.initCore();
			}
		}

		public delegate void InitDelegate(DragDropFormSetup_E2 instance);
	}
}

using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO.Compression;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application.Forms
{
	[CompilerType((CompilerElementType)1)]
	public class DocuTypeColumnRelation_E2 : FormRun
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int classId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::Dynamics.AX.Application.DocuTypeColumnRelation_E2 _DocuTypeColumnRelation_E2;

		public FormDataSource DocuTypeColumnRelation_E2_ds;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Query _DocuTypeColumnRelation_E2_q;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private QueryRun _DocuTypeColumnRelation_E2_qr;

		public Form form;

		public DocuTypeColumnRelation_E2 element;

		private xArgs xArgs;

		private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

		public DocuTypeColumnRelation_E2()
		{
			this.__InitFields();
			Args args = new Args();
			args.name("DocuTypeColumnRelation_E2");
			this.__SetupArgs(args);
		}

		private void __InitFields()
		{
		}

		public override int handle()
		{
			return DocuTypeColumnRelation_E2.classId;
		}

		public override int kernelhandle()
		{
			return DocuTypeColumnRelation_E2.classId;
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static DocuTypeColumnRelation_E2()
		{
			try
			{
				DocuTypeColumnRelation_E2.classId = PredefinedFunctions.ClassName2Id("FormRun");
				ReflectionCallHelper.InitializeXppType("Form.DocuTypeColumnRelation_E2");
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		public override void __InitMember()
		{
			bool flag = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::__InitMember", 0u);
				flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeColumnRelation_E2.__InitMember", 1, "Fenvaza");
				FormDataSource formDataSource = (FormDataSource)base.dataSource("DocuTypeColumnRelation_E2");
				this.DocuTypeColumnRelation_E2_ds = formDataSource;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::__InitMember", 0u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocuTypeColumnRelation_E2.__InitMember", 1, "Fenvaza");
				}
			}
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		public override void __InitDataMethods()
		{
			bool flag = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::__InitDataMethods", 0u);
				flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeColumnRelation_E2.__InitDataMethods", 1, "Fenvaza");
				if (DocuTypeColumnRelation_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
				{
					DocuTypeColumnRelation_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DocuTypeColumnRelation_E2");
				}
				DocuTypeColumnRelation_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke(this);
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::__InitDataMethods", 0u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocuTypeColumnRelation_E2.__InitDataMethods", 1, "Fenvaza");
				}
			}
		}

		public override void init()
		{
			bool flag = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::init", 0u);
				flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeColumnRelation_E2.init", 1, "Fenvaza");
				ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
				try
				{
					using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
					{
						DocuTypeColumnRelation_E2.__InitializeExtDesign(this);
					}
					base.init();
				}
				finally
				{
					ReflectionCallHelper.TrackFormInitializationMethodEnded("init", this);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::init", 0u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocuTypeColumnRelation_E2.init", 1, "Fenvaza");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionObjectAggregator.GetExtensionsOnObject(typeof(DocuTypeColumnRelation_E2), this);
			}
		}

		private global::Dynamics.AX.Application.DocuTypeColumnRelation_E2 docuTypeColumnRelation
		{
			get
			{
				if (this._DocuTypeColumnRelation_E2 == null)
				{
					FormObjectSet formObjectSet = this.dataSource("DocuTypeColumnRelation_E2");
					if (formObjectSet == null)
					{
						return new global::Dynamics.AX.Application.DocuTypeColumnRelation_E2();
					}
					this._DocuTypeColumnRelation_E2 = formObjectSet.cursor() as global::Dynamics.AX.Application.DocuTypeColumnRelation_E2;
				}
				return this._DocuTypeColumnRelation_E2;
			}
			set
			{
				this._DocuTypeColumnRelation_E2 = value;
			}
		}

		private Query DocuTypeColumnRelation_E2_q
		{
			get
			{
				if (this._DocuTypeColumnRelation_E2_q == null)
				{
					FormObjectSet formObjectSet = this.dataSource("DocuTypeColumnRelation_E2");
					this._DocuTypeColumnRelation_E2_q = ((FormDataSource)formObjectSet).query();
				}
				return this._DocuTypeColumnRelation_E2_q;
			}
			set
			{
				this._DocuTypeColumnRelation_E2_q = value;
			}
		}

		private QueryRun DocuTypeColumnRelation_E2_qr
		{
			get
			{
				if (this._DocuTypeColumnRelation_E2_qr == null)
				{
					FormObjectSet formObjectSet = this.dataSource("DocuTypeColumnRelation_E2");
					this._DocuTypeColumnRelation_E2_qr = ((FormDataSource)formObjectSet).queryRun();
				}
				return this._DocuTypeColumnRelation_E2_qr;
			}
			set
			{
				this._DocuTypeColumnRelation_E2_qr = value;
			}
		}

		private void __SetupArgs(xArgs _args)
		{
			this.xArgs = _args;
			if (this.xArgs.@object() == null)
			{
				this.xArgs.name("DocuTypeColumnRelation_E2");
			}
			this.element = this;
			this.@new(this.xArgs);
			this.form = base.form();
			base.RegisterXppILImplementation("Forms.DocuTypeColumnRelation_E2");
		}

		public DocuTypeColumnRelation_E2(xArgs _args)
		{
			this.__InitFields();
			this.__SetupArgs(_args);
		}

		internal static Form __InitializeExtDesign([In] FormRun _formRun)
		{
			bool flag = false;
			Form result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::__InitializeExtDesign", 49u);
				flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeColumnRelation_E2.__InitializeExtDesign", 1, "Fenvaza");
				Form form = _formRun.form();
				FormBuildDesign formBuildDesign = null;
				FormBuildControl groupControl = null;
				FormBuildDataSource formBuildDataSource = null;
				QuickFilterControlBuild quickFilterControl = null;
				formBuildDesign = form.design();
				formBuildDataSource = form.dataSource("DocuTypeColumnRelation_E2");
				formBuildDataSource.RegisterXppDataFieldILImplementation("FieldLabel", "Forms.DocuTypeColumnRelation_E2+FormDataField.DocuTypeColumnRelation_E2.FieldLabel");
				formBuildDataSource.RegisterXppDataFieldILImplementation("Tablelabel", "Forms.DocuTypeColumnRelation_E2+FormDataField.DocuTypeColumnRelation_E2.Tablelabel");
				groupControl = (formBuildDesign.control("FormGroupControl1") as FormBuildControl);
				quickFilterControl = (QuickFilterControlBuild)groupControl.addControlEx("QuickFilterControl", "QuickFilterControl1", null, true);
				quickFilterControl.name("QuickFilterControl1");
				quickFilterControl.targetControlName("FormGridControl1");
				result = form;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2::__InitializeExtDesign", 49u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocuTypeColumnRelation_E2.__InitializeExtDesign", 1, "Fenvaza");
				}
			}
			return result;
		}

		private class FieldLabel : FormDataObject
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DocuTypeColumnRelation_E2 _form;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DocuTypeColumnRelation_E2 _element;

			private DocuTypeColumnRelation_E2 form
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

			private DocuTypeColumnRelation_E2 element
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

			public FieldLabel(IntPtr _jumpStartPointer, object _dataSet) : base(_jumpStartPointer)
			{
				this.form = (DocuTypeColumnRelation_E2)_dataSet;
				this.element = this.form;
			}

			public FieldLabel()
			{
			}

			public FieldLabel(IntPtr _jumpStartPointer) : base(_jumpStartPointer)
			{
			}

			public override void lookup([In] FormControl _formControl, [In] string _filterStr)
			{
				bool flag = false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2+FieldLabel::lookup", 26u);
					flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeColumnRelation_E2.lookup", 1, "Fenvaza");
					DragDropDocuColType_E2 colType = this.form.docuTypeColumnRelation.ColType;
					if (!EqualHelper.Equal(colType, ExtensibleEnumValues.DragDropDocuColType_E2_Values.Control))
					{
						if (EqualHelper.Equal(colType, ExtensibleEnumValues.DragDropDocuColType_E2_Values.Field))
						{
							global::Dynamics.AX.Application.DocuTypeColumnRelation_E2.lookupFields(_formControl, this.form.docuTypeColumnRelation.Tablelabel);
						}
					}
					else
					{
						global::Dynamics.AX.Application.DocuTypeColumnRelation_E2.lookupControls(_formControl, this.form.docuTypeColumnRelation.Tablelabel);
					}
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2+FieldLabel::lookup", 26u);
					if (flag)
					{
						ManagedSessionState.LeavePublisherScope("form:DocuTypeColumnRelation_E2.lookup", 1, "Fenvaza");
					}
				}
			}
		}

		private class Tablelabel : FormDataObject
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DocuTypeColumnRelation_E2 _form;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DocuTypeColumnRelation_E2 _element;

			private DocuTypeColumnRelation_E2 form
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

			private DocuTypeColumnRelation_E2 element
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

			public Tablelabel(IntPtr _jumpStartPointer, object _dataSet) : base(_jumpStartPointer)
			{
				this.form = (DocuTypeColumnRelation_E2)_dataSet;
				this.element = this.form;
			}

			public Tablelabel()
			{
			}

			public Tablelabel(IntPtr _jumpStartPointer) : base(_jumpStartPointer)
			{
			}

			public override void lookup([In] FormControl _formControl, [In] string _filterStr)
			{
				bool flag = false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2+Tablelabel::lookup", 50u);
					flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeColumnRelation_E2.lookup", 1, "Fenvaza");
					DragDropDocuColType_E2 colType = this.form.docuTypeColumnRelation.ColType;
					if (!EqualHelper.Equal(colType, ExtensibleEnumValues.DragDropDocuColType_E2_Values.Control))
					{
						if (EqualHelper.Equal(colType, ExtensibleEnumValues.DragDropDocuColType_E2_Values.Field))
						{
							global::Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableSysName(_formControl, TableGroup.Main);
						}
					}
					else
					{
						global::Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormName((FormStringControl)_formControl);
					}
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeColumnRelation_E2+Tablelabel::lookup", 50u);
					if (flag)
					{
						ManagedSessionState.LeavePublisherScope("form:DocuTypeColumnRelation_E2.lookup", 1, "Fenvaza");
					}
				}
			}
		}

		public class DocuTypeColumnRelation_E2CoCHelper
		{
			static DocuTypeColumnRelation_E2CoCHelper()
			{
			}
		}
	}
}

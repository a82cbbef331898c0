using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces;

namespace Dynamics.AX.Application.Forms
{
	[CompilerTypeAttribute(CompilerElementType.Form)]
	public partial class DocPreview_E2 : FormRun
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int classId;
		public static XppPrePostDelegate initPreHandler;
		public static XppPrePostDelegate initPostHandler;
		public static XppPrePostDelegate getCallerDocuPreHandler;
		public static XppPrePostDelegate getCallerDocuPostHandler;
		public static XppPrePostDelegate getDocuRefPreHandler;
		public static XppPrePostDelegate getDocuRefPostHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> chainStacks;

		public DocuValue receipt;
		public DocuRef receiptRef;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DocuRef _DocuRef;

		public FormDataSource DocuRef_ds;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Query _DocuRef_q;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private QueryRun _DocuRef_qr;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DocuValue _DocuValue;

		public FormDataSource DocuValue_ds;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Query _DocuValue_q;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private QueryRun _DocuValue_qr;

		public FormButtonGroupControl DocumentActions;
		public FormButtonControl Remove;
		public FormStaticTextControl DocumentName;
		public DocuViewerContainer_ettach DocuViewerContainer_ettach1;

		public Form form;
		public DocPreview_E2 element;

		private xArgs xArgs;

		private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

		public DocPreview_E2()
		{
			this.__InitFields();
			Args formArgs = new Args();
			formArgs.name("DocPreview_E2");
			this.__SetupArgs(formArgs);
		}

		private void __InitFields()
		{
			receipt    = new DocuValue();
			receiptRef = new DocuRef();
		}

		public override int handle()
		{
			return DocPreview_E2.classId;
		}

		public override int kernelhandle()
		{
			return DocPreview_E2.classId;
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static DocPreview_E2()
		{
			try
			{
				DocPreview_E2.classId = PredefinedFunctions.ClassName2Id("FormRun");
				ReflectionCallHelper.InitializeXppType("Form.DocPreview_E2");
			}
			catch (Exception exception)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		private bool initDisplayOptions()
		{
			XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::initDisplayOptions", 21u);
			bool result;
			try
			{
				DragDropLicenseType_E2 get = global::Dynamics.AX.Application.DragDropParameters_E2.find().getFunc();
				if (get == DragDropLicenseType_E2.Free || get == DragDropLicenseType_E2.Premium || get == DragDropLicenseType_E2.Trial)
				{
					result = false;
				}
				else
				{
					result = true;
				}
			}
			finally
			{
				XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::initDisplayOptions", 21u);
			}
			return result;
		}

		[DebuggerHidden]
		public override void init()
		{
			if (DocPreview_E2.DocPreview_E2CoCHelper.initList.Count <= 0)
			{
				this.initCore();
			}
			else
			{
				Stack<int> stack = default(Stack<int>);
				try
				{
					stack = this.getChainStack("init");
					stack.Push(0);
					DocPreview_E2.DocPreview_E2CoCHelper.nextInit(this);
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						this.removeChainStack("init");
					}
				}
			}
		}

		public void initCore()
		{
			XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::init", 115u);
			bool flag = false;
			try
			{
				flag = ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.init", 1, "Fenvaza");
				ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
				XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
				try
				{
					using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
					{
						DocPreview_E2.__InitializeExtDesign(this);
					}
					if (DocPreview_E2.initPreHandler != null || DocPreview_E2.initPostHandler != null)
					{
						xppPrePostArgs = new XppPrePostArgs(this);
						if (DocPreview_E2.initPreHandler != null)
						{
							DocPreview_E2.initPreHandler(xppPrePostArgs);
						}
					}
					base.init();
					if (TrueFalseHelper.TrueFalse(this.args()) && TrueFalseHelper.TrueFalse(this.args().@record()) && this.args().dataset() == global::Dynamics.AX.Application.DocuRef.__k_DocuRefId)
					{
						Common callerRecord = this.args().@record();
						if (callerRecord == null)
						{
							callerRecord = new Common();
							callerRecord.SetNullCursor();
						}
						if (callerRecord.GetType() != typeof(Common))
						{
							this.receiptRef = (DocuRef)callerRecord.GetMapTable();
						}
						else
						{
							this.receiptRef = new DocuRef();
							this.receiptRef.SetNullCursor();
						}
						long _first = this.receiptRef.RecId;
						receipt = DocuValue.find(this.receiptRef.ValueRecId);
						DocuRef_ds.query().dataSourceName("DocuRef").addRange(65534).value(global::Dynamics.AX.Application.Global.queryValue(_first));
					}
					else if (TrueFalseHelper.TrueFalse(this.args()) && TrueFalseHelper.TrueFalse(this.args().@record()) && this.args().dataset() == global::Dynamics.AX.Application.DocuValue.__k_DocuValueId)
					{
						Common callerValueRecord = this.args().@record();
						if (callerValueRecord == null)
						{
							callerValueRecord = new Common();
							callerValueRecord.SetNullCursor();
						}
						if (callerValueRecord.GetType() != typeof(Common))
						{
							this.receipt = (DocuValue)callerValueRecord.GetMapTable();
						}
						else
						{
							this.receipt = new DocuValue();
							this.receipt.SetNullCursor();
						}
						DocuRef_ds.query().dataSourceName("DocuValue").addRange(65534).value(global::Dynamics.AX.Application.Global.queryValue(this.receipt.RecId));
					}
					else
					{
						if (!TrueFalseHelper.TrueFalse(this.args().caller()))
						{
							throw XppExceptions.Throw((int)global::Dynamics.AX.Application.Global.error(LabelHelper.GetLabel("SYS", "@SYS22996")));
						}
						XppObjectBase caller = this.args().caller();
						object[] noArgs = new object[0];
						if (EqualHelper.Equal(XppObjectBase.MakeReflectionCallOnObjectType(caller, "name", noArgs), (object)"DragDropFormPart_E2"))
						{
							object docuRefObject = CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(caller, "getdocuref", noArgs));
							Common docuRefRecord = docuRefObject as Common;
							if (docuRefRecord != null && docuRefRecord.GetType() != typeof(Common))
							{
								this.receiptRef = (DocuRef)docuRefRecord.GetMapTable();
							}
							else
							{
								this.receiptRef = new DocuRef();
								this.receiptRef.SetNullCursor();
							}
						}
						else
						{
							object docuRecordObject = CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(caller, "getDocuRecord", noArgs));
							Common common;
							if (docuRecordObject != null)
							{
								common = (Common)docuRecordObject;
							}
							else
							{
								common = new Common();
								common.SetNullCursor();
							}
							if (common.TableId == global::Dynamics.AX.Application.DocuRef.__k_DocuRefId)
							{
								if (common.GetType() != typeof(Common))
								{
									this.receiptRef = (DocuRef)common.GetMapTable();
								}
								else
								{
									this.receiptRef = new DocuRef();
									this.receiptRef.SetNullCursor();
								}
							}
							else if (common.TableId == global::Dynamics.AX.Application.DocuValue.__k_DocuValueId)
							{
								if (common.GetType() != typeof(Common))
								{
									this.receipt = (DocuValue)common.GetMapTable();
								}
								else
								{
									this.receipt = new DocuValue();
									this.receipt.SetNullCursor();
								}
								DocuRef_ds.query().dataSourceName("DocuValue").addRange(65534).value(global::Dynamics.AX.Application.Global.queryValue(this.receipt.RecId));
							}
							else
							{
								this.receiptRef = global::Dynamics.AX.Application.DocuRef.findTableIdRecId(common.dataAreaId, common.TableId, common.RecId);
							}
						}
						if (TrueFalseHelper.TrueFalse(this.receiptRef))
						{
							long _first2 = this.receiptRef.RecId;
							receipt = DocuValue.find(this.receiptRef.ValueRecId);
							DocuRef_ds.query().dataSourceName("DocuRef").addRange(65534).value(global::Dynamics.AX.Application.Global.queryValue(_first2));
						}
					}
					FormStaticTextControl documentNameControl = this.DocumentName;
					DocuRef docuRef = this.receiptRef;
					if (docuRef == null)
					{
						throw new NullReferenceException();
					}
					documentNameControl.text(DocuRef_E2_Extension.fileIdentifier_E2(docuRef));
					this.updateButtonVisibilities();
					if (DocPreview_E2.initPostHandler != null)
					{
						xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
						DocPreview_E2.initPostHandler(xppPrePostArgs);
					}
				}
				finally
				{
					ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
				}
			}
			finally
			{
				XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::init", 115u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.init", 1, "Fenvaza");
				}
			}
		}

		[DebuggerHidden]
		public virtual Common getCallerDocu()
		{
			if (DocPreview_E2.DocPreview_E2CoCHelper.getCallerDocuList.Count <= 0)
			{
				return this.getCallerDocuCore();
			}
			Stack<int> stack = default(Stack<int>);
			try
			{
				stack = this.getChainStack("getCallerDocu");
				stack.Push(0);
				return DocPreview_E2.DocPreview_E2CoCHelper.nextGetCallerDocu(this);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					this.removeChainStack("getCallerDocu");
				}
			}
		}

		public Common getCallerDocuCore()
		{
			XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getCallerDocu", 126u);
			bool flag = false;
			Common result;
			try
			{
				flag = ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.getCallerDocu", 1, "Fenvaza");
				XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
				if (DocPreview_E2.getCallerDocuPreHandler != null || DocPreview_E2.getCallerDocuPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (DocPreview_E2.getCallerDocuPreHandler != null)
					{
						DocPreview_E2.getCallerDocuPreHandler(xppPrePostArgs);
					}
				}
				XppObjectBase xppObjectBase = this.args().caller();
				Common common;
				if (TrueFalseHelper.TrueFalse(xppObjectBase) && Form.formRunHasMethod((xFormRun)(object)xppObjectBase, "getCallerDocu"))
				{
					object[] noArgs = new object[0];
					object callerDocu = CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "getCallerDocu", noArgs));
					if (callerDocu != null)
					{
						common = (Common)callerDocu;
					}
					else
					{
						common = new Common();
						common.SetNullCursor();
					}
				}
				else
				{
					common = this.receiptRef;
				}
				if (DocPreview_E2.getCallerDocuPostHandler != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(common);
					DocPreview_E2.getCallerDocuPostHandler(xppPrePostArgs);
					object returnValue = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
					if (returnValue != null)
					{
						common = (Common)returnValue;
					}
					else
					{
						common = new Common();
						common.SetNullCursor();
					}
				}
				result = common;
			}
			finally
			{
				XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getCallerDocu", 126u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.getCallerDocu", 1, "Fenvaza");
				}
			}
			return result;
		}

		private new void reFresh()
		{
			XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::reFresh", 136u);
			try
			{
				XppObjectBase xppObjectBase = this.args().caller();
				if (TrueFalseHelper.TrueFalse(xppObjectBase) && Form.formRunHasMethod((xFormRun)(object)xppObjectBase, "reFresh"))
				{
					object[] noArgs = new object[0];
					XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "reFresh", noArgs);
				}
			}
			finally
			{
				XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::reFresh", 136u);
			}
		}

		[OptionalParameterGeneratedMethod, DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Common getDocuRef([In] bool _select, [In] bool useDefaults = true)
		{
			if (useDefaults)
			{
				_select = false;
			}
			if (DocPreview_E2.DocPreview_E2CoCHelper.getDocuRefList.Count <= 0)
			{
				return this.getDocuRefCore(_select, useDefaults);
			}
			Stack<int> stack = default(Stack<int>);
			try
			{
				stack = this.getChainStack("getDocuRef");
				stack.Push(0);
				return DocPreview_E2.DocPreview_E2CoCHelper.nextGetDocuRef(this, _select, useDefaults);
			}
			finally
			{
				stack.Pop();
				if (stack.Count <= 0)
				{
					this.removeChainStack("getDocuRef");
				}
			}
		}

		[DebuggerHidden]
		public Common getDocuRef([In] bool _select)
		{
			return this.getDocuRef(_select, false);
		}

		public Common getDocuRefCore([In] bool _select, [In] [DefaultParameterValue(true)] bool useDefaults)
		{
			XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getDocuRef", 156u);
			bool flag = false;
			Common result;
			try
			{
				flag = ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.getDocuRef", 1, "Fenvaza");
				XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
				if (DocPreview_E2.getDocuRefPreHandler != null || DocPreview_E2.getDocuRefPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (DocPreview_E2.getDocuRefPreHandler != null)
					{
						xppPrePostArgs.addArg("_select", _select);
						DocPreview_E2.getDocuRefPreHandler(xppPrePostArgs);
						_select = CastHelper.ToBoolean(xppPrePostArgs.getArg("_select"));
					}
				}
				XppObjectBase xppObjectBase = this.args().caller();
				Common common;
				if (TrueFalseHelper.TrueFalse(xppObjectBase) && Form.formRunHasMethod((xFormRun)(object)xppObjectBase, "getDocuRef"))
				{
					object[] noArgs = new object[0];
					object callerDocuRef = CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "getDocuRef", noArgs));
					if (callerDocuRef != null)
					{
						common = (Common)callerDocuRef;
					}
					else
					{
						common = new Common();
						common.SetNullCursor();
					}
					((FormDataSource)common.dataSource()).positionToRecord(this.DocuRef);
					if (_select && Form.formRunHasMethod((xFormRun)(object)xppObjectBase, "selectDocuRefRecord"))
					{
						object[] selectArgs = new object[1];
						selectArgs[0] = this.DocuRef;
						XppObjectBase.MakeReflectionCallOnObjectType(xppObjectBase, "selectDocuRefRecord", selectArgs);
					}
				}
				else
				{
					common = this.DocuRef;
				}
				if (DocPreview_E2.getDocuRefPostHandler != null)
				{
					xppPrePostArgs.setArg("_select", _select);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(common);
					DocPreview_E2.getDocuRefPostHandler(xppPrePostArgs);
					object returnValue = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
					if (returnValue != null)
					{
						common = (Common)returnValue;
					}
					else
					{
						common = new Common();
						common.SetNullCursor();
					}
				}
				result = common;
			}
			finally
			{
				XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getDocuRef", 156u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.getDocuRef", 1, "Fenvaza");
				}
			}
			return result;
		}

		private new void updateButtonVisibilities()
		{
			XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::updateButtonVisibilities", 184u);
			try
			{
				FormRun formRun = (FormRun)(object)this.args().caller();
				if (TrueFalseHelper.TrueFalse(formRun) && formRun.design().windowType() == 5)
				{
				}
				else if (TrueFalseHelper.TrueFalse(formRun) && formRun.design().style() == 14)
				{
					Remove.visible(false);
				}
				if (this.initDisplayOptions())
				{
					DocumentActions.visible(false);
				}
			}
			finally
			{
				XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::updateButtonVisibilities", 184u);
			}
		}

		private new void refreshCaller()
		{
			XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::refreshCaller", 195u);
			try
			{
				XppObjectBase caller = this.args().caller();
				object[] noArgs = new object[0];
				XppObjectBase.MakeReflectionCallOnObjectType(caller, "refresh", noArgs);
			}
			finally
			{
				XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::refreshCaller", 195u);
			}
		}

		private new string getLanguageId()
		{
			XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getLanguageId", 201u);
			string result;
			try
			{
				string language = ((xInfo)(object)new xInfo().VerifyKernelClass()).language();
				result = SrsReportRunUtil.getSpecificCultureName(language);
			}
			finally
			{
				XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getLanguageId", 201u);
			}
			return result;
		}

		private new string getPdfFileName()
		{
			XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getPdfFileName", 211u);
			string result;
			try
			{
				string text = this.receiptRef.originalFileName();
				result = text;
			}
			finally
			{
				XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getPdfFileName", 211u);
			}
			return result;
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		public override void __InitMember()
		{
			XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitMember", 0u);
			bool flag = false;
			try
			{
				flag = ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.__InitMember", 1, "Fenvaza");
				DocPreview_E2.DocuRefDataSource docuRefDataSource = (DocPreview_E2.DocuRefDataSource)base.dataSource("DocuRef");
				this.DocuRef_ds = docuRefDataSource;
				FormDataSource formDataSource = (FormDataSource)base.dataSource("DocuValue");
				this.DocuValue_ds = formDataSource;
				int id_DocumentActions_t = this.controlId("DocumentActions");
				FormButtonGroupControl documentActions = (FormButtonGroupControl)base.control(id_DocumentActions_t);
				this.DocumentActions = documentActions;
				int id_Remove_t = this.controlId("Remove");
				FormButtonControl remove = (FormButtonControl)base.control(id_Remove_t);
				this.Remove = remove;
				int id_DocumentName_t = this.controlId("DocumentName");
				FormStaticTextControl documentName = (FormStaticTextControl)base.control(id_DocumentName_t);
				this.DocumentName = documentName;
				int id_DocuViewerContainer_ettach1_t = this.controlId("DocuViewerContainer_ettach1");
				DocuViewerContainer_ettach docuViewerContainer_ettach = (DocuViewerContainer_ettach)base.control(id_DocuViewerContainer_ettach1_t);
				this.DocuViewerContainer_ettach1 = docuViewerContainer_ettach;
			}
			finally
			{
				XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitMember", 0u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.__InitMember", 1, "Fenvaza");
				}
			}
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		public override void __InitDataMethods()
		{
			XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitDataMethods", 0u);
			bool flag = false;
			try
			{
				flag = ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.__InitDataMethods", 1, "Fenvaza");
				this.addDisplayMethod("fileExtension", 1, 16, PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
				this.addDisplayMethod("fileType", 1, 16, PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
				this.addDisplayMethod("tableLabel", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
				this.addDisplayMethod("firstLine", 1, 16, PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
				this.addDisplayMethod("isValueAttached", 1, 20, PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
				this.addDisplayMethod("originalFileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
				this.addDisplayMethod("refCaption", 1, 16, PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
				this.addDisplayMethod("refTablename", 1, 16, PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
				this.addDisplayMethod("url", 1, 16, PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, global::Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
				this.addDisplayMethod("getThumbnail_E2", 3, 7, 0, global::Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", false);
				this.addDisplayMethod("fileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
				this.addDisplayMethod("fileNameValue", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
				this.addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, "DocuValue", true);
				if (DocPreview_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
				{
					DocPreview_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DocPreview_E2");
				}
				DocPreview_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
			}
			finally
			{
				XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitDataMethods", 0u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.__InitDataMethods", 1, "Fenvaza");
				}
			}
		}

		private Stack<int> getChainStack(string formMethodName)
		{
			if (this.chainStacks == null)
			{
				this.chainStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> stack;
			if (this.chainStacks.TryGetValue(formMethodName, out stack))
			{
				return stack;
			}
			stack = new Stack<int>();
			this.chainStacks.Add(formMethodName, stack);
			return stack;
		}

		private void removeChainStack(string formMethodName)
		{
			this.chainStacks.Remove(formMethodName);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocPreview_E2), this);
			}
		}

		private DocuRef DocuRef
		{
			get
			{
				if (this._DocuRef == null)
				{
					FormObjectSet formObjectSet = this.dataSource("DocuRef");
					if (formObjectSet == null)
					{
						return new DocuRef();
					}
					this._DocuRef = (formObjectSet.cursor() as DocuRef);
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
					FormObjectSet formObjectSet = this.dataSource("DocuRef");
					this._DocuRef_q = (((FormDataSource)formObjectSet).query() as Query);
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
					FormObjectSet formObjectSet = this.dataSource("DocuRef");
					this._DocuRef_qr = (((FormDataSource)formObjectSet).queryRun() as QueryRun);
				}
				return this._DocuRef_qr;
			}
			set
			{
				this._DocuRef_qr = value;
			}
		}

		private DocuValue DocuValue
		{
			get
			{
				if (this._DocuValue == null)
				{
					FormObjectSet formObjectSet = this.dataSource("DocuValue");
					if (formObjectSet == null)
					{
						return new DocuValue();
					}
					this._DocuValue = (formObjectSet.cursor() as DocuValue);
				}
				return this._DocuValue;
			}
			set
			{
				this._DocuValue = value;
			}
		}

		private Query DocuValue_q
		{
			get
			{
				if (this._DocuValue_q == null)
				{
					FormObjectSet formObjectSet = this.dataSource("DocuValue");
					this._DocuValue_q = (((FormDataSource)formObjectSet).query() as Query);
				}
				return this._DocuValue_q;
			}
			set
			{
				this._DocuValue_q = value;
			}
		}

		private QueryRun DocuValue_qr
		{
			get
			{
				if (this._DocuValue_qr == null)
				{
					FormObjectSet formObjectSet = this.dataSource("DocuValue");
					this._DocuValue_qr = (((FormDataSource)formObjectSet).queryRun() as QueryRun);
				}
				return this._DocuValue_qr;
			}
			set
			{
				this._DocuValue_qr = value;
			}
		}

		private void __SetupArgs(xArgs xArgs_p)
		{
			this.xArgs = xArgs_p;
			if (this.xArgs.@object() == null)
			{
				this.xArgs.name("DocPreview_E2");
			}
			this.element = this;
			base.@new(this.xArgs);
			this.form = base.form();
			base.RegisterXppILImplementation("Forms.DocPreview_E2");
		}

		public DocPreview_E2(xArgs xArgs_p)
		{
			this.__InitFields();
			this.__SetupArgs(xArgs_p);
		}

		internal static Form __InitializeExtDesign([In] FormRun formRun)
		{
			XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitializeExtDesign", 71u);
			bool flag = false;
			Form result;
			try
			{
				flag = ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.__InitializeExtDesign", 1, "Fenvaza");
				Form form = formRun.form();
				FormBuildDesign design = null;
				FormBuildControl formBuildControl = null;
				FormBuildDataSource formBuildDataSource = null;
				FormBuildDataSource formBuildDataSource2 = null;
				DocuViewerContainerBuild_ettach docuViewerContainerBuild_ettach = null;
				design = form.design();
				formBuildDataSource = form.dataSource("DocuRef");
				formBuildDataSource2 = form.dataSource("DocuValue");
				formBuildControl = (design.control("DocumentViewerGrp") as FormBuildControl);
				docuViewerContainerBuild_ettach = (DocuViewerContainerBuild_ettach)formBuildControl.addControlEx("DocuViewerContainer_ettach", "DocuViewerContainer_ettach1", (FormBuildControl)null, true);
				docuViewerContainerBuild_ettach.autoDeclaration(CastHelper.ToBoolean(1));
				((FormBuildContainerControl)docuViewerContainerBuild_ettach).name("DocuViewerContainer_ettach1");
				((FormBuildContainerControl)docuViewerContainerBuild_ettach).autoDeclaration(CastHelper.ToBoolean(1));
				((FormBuildContainerControl)docuViewerContainerBuild_ettach).name("DocuViewerContainer_ettach1");
				((FormBuildContainerControl)docuViewerContainerBuild_ettach).height(0, 3);
				((FormBuildContainerControl)docuViewerContainerBuild_ettach).width(300, -1);
				docuViewerContainerBuild_ettach.imageAnnotatorControllerClassName("DocuRefImageAnnotatorController");
				docuViewerContainerBuild_ettach.dataSource("DocuRef");
				docuViewerContainerBuild_ettach.disableDelete(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "True")));
				docuViewerContainerBuild_ettach.disableUpload(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "True")));
				docuViewerContainerBuild_ettach.disableURL(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
				docuViewerContainerBuild_ettach.disableNotes(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
				docuViewerContainerBuild_ettach.disableAnnotator(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "True")));
				docuViewerContainerBuild_ettach.disableDocumentViewer(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
				docuViewerContainerBuild_ettach.maxWidth(300);
				docuViewerContainerBuild_ettach.maxHeight(450);
				docuViewerContainerBuild_ettach.showScanProcessInfo(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "False")));
				docuViewerContainerBuild_ettach.isPreviewForm(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), "True")));
				result = form;
			}
			finally
			{
				XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitializeExtDesign", 71u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.__InitializeExtDesign", 1, "Fenvaza");
				}
			}
			return result;
		}

		private class DocuRefDataSource : FormDataSource
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DocPreview_E2 _form;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DocPreview_E2 _element;

			private DocPreview_E2 form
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

			private DocPreview_E2 element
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

			public DocuRefDataSource(IntPtr _handle, object _caller) : base(_handle)
			{
				this.form = (DocPreview_E2)_caller;
				this.element = this.form;
			}

			public DocuRefDataSource()
			{
			}

			public DocuRefDataSource(IntPtr _handle) : base(_handle)
			{
			}

			[DebuggerHidden]
			public virtual object[] getThumbnail_E2([In] DocuRef _docuRef)
			{
				if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2", "DocuRef", "DocPreview_E2"))
				{
					FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "getThumbnail_E2", "DocuRef", "DocPreview_E2");
					object[] array = new object[2];
					array[0] = this;
					array[1] = _docuRef;
					return CastHelper.ObjectToContainer(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2", array));
				}
				return this.__nce88908aa51f6bf8a308c312(_docuRef);
			}

			public virtual object[] __nce88908aa51f6bf8a308c312([In] DocuRef _docuRef)
			{
				XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+DocuRef::getThumbnail_E2", 220u);
				bool flag = false;
				object[] result;
				try
				{
					flag = ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.getThumbnail_E2", 1, "Fenvaza");
					DocuRef docuRef = _docuRef;
					if (_docuRef == null)
					{
						throw new NullReferenceException();
					}
					result = DocuRef_E2_Extension.getThumbnail_E2(docuRef, _docuRef);
				}
				finally
				{
					XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+DocuRef::getThumbnail_E2", 220u);
					if (flag)
					{
						ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.getThumbnail_E2", 1, "Fenvaza");
					}
				}
				return result;
			}

			[DebuggerHidden]
			public override bool validateWrite()
			{
				if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("validateWrite", "DocuRef", "DocPreview_E2"))
				{
					FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "validateWrite", "DocuRef", "DocPreview_E2");
					object[] array = new object[1];
					array[0] = this;
					return CastHelper.ToBoolean(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("validateWrite", array));
				}
				return this.__na49bab703ea80748792ed031();
			}

			public virtual bool __na49bab703ea80748792ed031()
			{
				XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+DocuRef::validateWrite", 233u);
				bool flag = false;
				bool result;
				try
				{
					flag = ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.validateWrite", 1, "Fenvaza");
					bool flag2 = true;
					result = flag2;
				}
				finally
				{
					XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+DocuRef::validateWrite", 233u);
					if (flag)
					{
						ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.validateWrite", 1, "Fenvaza");
					}
				}
				return result;
			}
		}

		private class Open : FormButtonControl
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DocPreview_E2 _form;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private DocPreview_E2 _element;

			private DocPreview_E2 form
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

			private DocPreview_E2 element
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

			public Open()
			{
			}

			public Open(IntPtr _handle, object _caller) : base(_handle)
			{
				this.form = (DocPreview_E2)_caller;
				this.element = this.form;
			}

			public Open(IntPtr _handle) : base(_handle)
			{
			}

			public override void clicked()
			{
				XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+Open::clicked", 266u);
				bool flag = false;
				try
				{
					flag = ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.clicked", 1, "Fenvaza");
					this.element.getDocuRef(true);
				}
				finally
				{
					XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+Open::clicked", 266u);
					if (flag)
					{
						ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.clicked", 1, "Fenvaza");
					}
				}
			}
		}

		public delegate Common GetCallerDocuChainDelegate(DocPreview_E2 p0);
		public delegate Common GetDocuRefChainDelegate(DocPreview_E2 p0, bool p1);
		public delegate void InitChainDelegate(DocPreview_E2 p0);

		public class DocPreview_E2CoCHelper
		{
			public static List<DocPreview_E2.InitChainDelegate> initList = new List<DocPreview_E2.InitChainDelegate>(4);
			public static List<System.Type> initTypeList = new List<System.Type>(4);
			public static List<DocPreview_E2.GetCallerDocuChainDelegate> getCallerDocuList = new List<DocPreview_E2.GetCallerDocuChainDelegate>(4);
			public static List<System.Type> getCallerDocuTypeList = new List<System.Type>(4);
			public static List<DocPreview_E2.GetDocuRefChainDelegate> getDocuRefList = new List<DocPreview_E2.GetDocuRefChainDelegate>(4);
			public static List<System.Type> getDocuRefTypeList = new List<System.Type>(4);

			[DebuggerHidden]
			public static void nextInit(DocPreview_E2 instance)
			{
				Stack<int> stack = instance.getChainStack("init");
				if (stack != null && DocPreview_E2.DocPreview_E2CoCHelper.initList != null && stack.Count != 0)
				{
					int num = stack.Peek();
					if (num < DocPreview_E2.DocPreview_E2CoCHelper.initList.Count)
					{
						while (num < DocPreview_E2.DocPreview_E2CoCHelper.initTypeList.Count && !instance.GetType().Equals(DocPreview_E2.DocPreview_E2CoCHelper.initTypeList[num]) && !instance.GetType().IsSubclassOf(DocPreview_E2.DocPreview_E2CoCHelper.initTypeList[num]))
						{
							num++;
						}
						if (num >= DocPreview_E2.DocPreview_E2CoCHelper.initList.Count)
						{
							stack.Pop();
							stack.Push(num);
						}
						else
						{
							DocPreview_E2.InitChainDelegate next = DocPreview_E2.DocPreview_E2CoCHelper.initList[num];
							stack.Pop();
							stack.Push(num + 1);
							next(instance);
							return;
						}
					}
				}
				instance.initCore();
			}

			[DebuggerHidden]
			public static Common nextGetCallerDocu(DocPreview_E2 instance)
			{
				Stack<int> stack = instance.getChainStack("getCallerDocu");
				if (stack != null && DocPreview_E2.DocPreview_E2CoCHelper.getCallerDocuList != null && stack.Count != 0)
				{
					int num = stack.Peek();
					if (num < DocPreview_E2.DocPreview_E2CoCHelper.getCallerDocuList.Count)
					{
						while (num < DocPreview_E2.DocPreview_E2CoCHelper.getCallerDocuTypeList.Count && !instance.GetType().Equals(DocPreview_E2.DocPreview_E2CoCHelper.getCallerDocuTypeList[num]) && !instance.GetType().IsSubclassOf(DocPreview_E2.DocPreview_E2CoCHelper.getCallerDocuTypeList[num]))
						{
							num++;
						}
						if (num >= DocPreview_E2.DocPreview_E2CoCHelper.getCallerDocuList.Count)
						{
							stack.Pop();
							stack.Push(num);
						}
						else
						{
							DocPreview_E2.GetCallerDocuChainDelegate next = DocPreview_E2.DocPreview_E2CoCHelper.getCallerDocuList[num];
							stack.Pop();
							stack.Push(num + 1);
							return next(instance);
						}
					}
				}
				return instance.getCallerDocuCore();
			}

			[DebuggerHidden]
			public static Common nextGetDocuRef(DocPreview_E2 instance, bool _select, bool useDefaults)
			{
				Stack<int> stack = instance.getChainStack("getDocuRef");
				if (stack != null && DocPreview_E2.DocPreview_E2CoCHelper.getDocuRefList != null && stack.Count != 0)
				{
					int num = stack.Peek();
					if (num < DocPreview_E2.DocPreview_E2CoCHelper.getDocuRefList.Count)
					{
						while (num < DocPreview_E2.DocPreview_E2CoCHelper.getDocuRefTypeList.Count && !instance.GetType().Equals(DocPreview_E2.DocPreview_E2CoCHelper.getDocuRefTypeList[num]) && !instance.GetType().IsSubclassOf(DocPreview_E2.DocPreview_E2CoCHelper.getDocuRefTypeList[num]))
						{
							num++;
						}
						if (num >= DocPreview_E2.DocPreview_E2CoCHelper.getDocuRefList.Count)
						{
							stack.Pop();
							stack.Push(num);
						}
						else
						{
							DocPreview_E2.GetDocuRefChainDelegate next = DocPreview_E2.DocPreview_E2CoCHelper.getDocuRefList[num];
							stack.Pop();
							stack.Push(num + 1);
							return next(instance, _select);
						}
					}
				}
				return instance.getDocuRefCore(_select, useDefaults);
			}
		}
	}
}

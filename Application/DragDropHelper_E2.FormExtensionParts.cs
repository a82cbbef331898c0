/*
 * Adjusts a form after it has initialized and adds metadata-described extension parts and controls
 * to a form design. postInit looks for a DragDropControl_E2 among the running form's controls. If
 * it finds one, it gives that control the caller's name. If it finds none, it expands the
 * DragDropFormPart_E2 fact-box part when shouldExpandFactPane, which reads user and parameter
 * settings, allows it. Other helpers look up the model an artifact belongs to and write a summary
 * of it to an XppDataTracker. The Apply methods group extension parts and controls by position
 * type and insert them into a form design, sharing one formControlMap that maps control names to
 * controls and grows as they insert. Every method writes trace enter and exit events in a finally
 * block, and most also enter a publisher scope that is left only if entering it succeeded.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.AX.Metadata.Core.Collections;
using Microsoft.Dynamics365.ApplicationTracker.Xpp;
using MetaModel = Microsoft.Dynamics.AX.Metadata.MetaModel;
using CoreMetaModel = Microsoft.Dynamics.AX.Metadata.Core.MetaModel;

namespace Dynamics.AX.Application
{
public sealed partial class DragDropHelper_E2 : XppObjectBase 
{
	/// <summary>
	/// Runs the optional pre-handler, then the form logic, then the optional post-handler, and
	/// passes args through each so a handler's replacement is what later steps see. The cast below
	/// requires args.getThis() to be a FormRun.
	/// </summary>
	public static void postInitImpl([In] XppPrePostArgs args)
	{
		XppPrePostArgs __xppPrePostArgsParam = null;
		bool __publisherScopeEntered = false;
		__InitStaticFields();
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::postInit", 1296u);
			__publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.postInit", 1, "Fenvaza");
			// The handler args object is created only when at least one handler is set, so with no
			// handlers nothing is allocated.
			if (postInitPreHandler != null || postInitPostHandler != null)
			{
				__xppPrePostArgsParam = new XppPrePostArgs(null);
				if (postInitPreHandler != null)
				{
					__xppPrePostArgsParam.addArg("args", args);
					postInitPreHandler(__xppPrePostArgsParam);
					// The pre-handler may have swapped the args entry, so the rest of the method
					// reads it back instead of keeping the original.
					args = (XppPrePostArgs)__xppPrePostArgsParam.getArg("args");
				}
			}
			if (!isdisabled())
			{
				FormRun _this = (FormRun)(args).getThis();
				// Forms with display target DispNone, and forms that addToForm rejects by name,
				// are left untouched.
				if (_this.getDisplayTarget() != FormDisplayTarget.DispNone && addToForm(_this.name()))
				{
					makeCall();
					XppObjectBase caller = _this.args().caller();
					List controls = _this.controlList();
					ListEnumerator controlEnumerator = controls.getEnumerator();
					FormControl _FormControl;
					int classIdCacheValue;
					DragDropControl_E2 _CallingControl;
					bool callingControlFound = false;
					// Stops at the first DragDropControl_E2 it finds. Other control types are
					// skipped by comparing class ids, so a control's class must match exactly.
					while (controlEnumerator.Movenext())
					{
						_FormControl = (FormControl)controlEnumerator.Current();
						classIdCacheValue = PredefinedFunctions.classidget(_FormControl, FormControl.__k_FormControlId);
						if (!EqualHelper.Equal(classIdCacheValue, DragDropControl_E2.__k_DragDropControl_E2Id))
						{
							continue;
						}
						_CallingControl = (DragDropControl_E2)_FormControl;
						// The form name is copied only when there is a caller. The caller's name
						// is read through a reflection call, so the caller only needs a "name"
						// method and does not need to be a form.
						if (TrueFalseHelper.TrueFalse(caller))
						{
							DragDropControl_E2 dragDropControl_E2 = _CallingControl;
							XppObjectBase t = caller;
							object[] a = new object[0];
							dragDropControl_E2.parmFormName(CastHelper.ObjectToString(XppObjectBase.MakeReflectionCallOnObjectType(t, "name", a)));
						}
						// Set even when there is no caller, so a form that has the control never
						// reaches the fact-pane branch below.
						callingControlFound = true;
						break;
					}
					// Only forms without their own DragDropControl_E2 get the fact-box part
					// expanded.
					if (!callingControlFound)
					{
						// Looks the part up by name in the form's build definition. A missing part
						// yields a falsy value, and the whole expand step is then skipped.
						FormBuildPartReferenceControl factPanePart = (FormBuildPartReferenceControl)getControlFromName(_this.form(), "DragDropFormPart_E2");
						if (TrueFalseHelper.TrueFalse(factPanePart))
						{
							if (shouldExpandFactPane())
							{
								// Expands the pane at three levels: the form's fact-box pane, the
								// build container, and the runtime part control found by the same
								// name.
								_this.expandFactBoxPaneAtStart();
								((FormBuildContainerControl)factPanePart).expanded(AutoNoYes.Yes);
								FormPartReferenceControl factPaneControl = (FormPartReferenceControl)(_this.design().controlName(((FormBuildContainerControl)factPanePart).name()));
								if (TrueFalseHelper.TrueFalse(factPaneControl))
								{
									factPaneControl.Expand(true);
								}
							}
						}
					}
				}
			}
			if (postInitPostHandler != null)
			{
				// __xppPrePostArgsParam is non-null here, because it was created whenever
				// postInitPreHandler or postInitPostHandler is set.
				__xppPrePostArgsParam.setArg("args", args);
				__xppPrePostArgsParam.setCalledWhen(XppEventHandlerCalledWhen.Post);
				postInitPostHandler(__xppPrePostArgsParam);
			}
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::postInit", 1296u);
			if (__publisherScopeEntered)
			{
				ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.postInit", 1, "Fenvaza");
			}
		}
	}

	/// <summary>
	/// If nothing is registered in shouldExpandFactPaneList, it calls shouldExpandFactPaneImpl
	/// directly. Otherwise it pushes a marker on a call stack and starts the call through
	/// DragDropHelper_E2CoCHelper.
	/// </summary>
	[DebuggerHidden]
	public static bool shouldExpandFactPane()
	{
		if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.shouldExpandFactPaneList.Count <= 0)
		{
			return shouldExpandFactPaneImpl();
		}
		try
		{
			// The stack is created lazily, so nested calls during one outer call share a single
			// stack.
			if (callStackShouldExpandFactPane() == null)
			{
				setCallStackShouldExpandFactPane(new System.Collections.Generic.Stack<int>());
			}
			callStackShouldExpandFactPane().Push(0);
			return DragDropHelper_E2.DragDropHelper_E2CoCHelper.shouldExpandFactPaneOrigCall(null);
		}
		finally
		{
			// Pops in finally so an exception still keeps the stack balanced. Once the stack is
			// empty it is reset to null, so the next outer call starts fresh.
			callStackShouldExpandFactPane().Pop();
			if (callStackShouldExpandFactPane().Count <= 0)
			{
				setCallStackShouldExpandFactPane(null);
			}
		}
	}

	/// <summary>
	/// Returns false while a task recording is running or in mobile mode. Otherwise it uses the
	/// user's DragDropExpanded_E2 setting, falling back to the parameter record when the setting is
	/// Default. A post-handler can override the result.
	/// </summary>
	public static bool shouldExpandFactPaneImpl()
	{
		XppPrePostArgs __xppPrePostArgsParam = null;
		bool __publisherScopeEntered = false;
		__InitStaticFields();
		bool __xppPrePostRetVal;
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::shouldExpandFactPane", 1324u);
			__publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.shouldExpandFactPane", 1, "Fenvaza");
			if (shouldExpandFactPanePreHandler != null || shouldExpandFactPanePostHandler != null)
			{
				__xppPrePostArgsParam = new XppPrePostArgs(null);
				if (shouldExpandFactPanePreHandler != null)
				{
					shouldExpandFactPanePreHandler(__xppPrePostArgsParam);
				}
			}
			if (SysTaskRecorder.isRecording())
			{
				__xppPrePostRetVal = false;
			}
			else if (SysAppMobile.isMobileMode())
			{
				__xppPrePostRetVal = false;
			}
			else
			{
				// The value comes from the current user's SysUserInfo record and is read by field
				// name instead of through a typed field.
				DragDropExpanded_E2 expanded = (DragDropExpanded_E2)((SysUserInfo.find())).getFieldValue("DragDropExpanded_E2");
				// Default defers to the value in DragDropParameters_E2. For example, user Default
				// plus parameter No gives false.
				if (expanded == ExtensibleEnumValues.DragDropExpanded_E2_Values.Default)
				{
					expanded = DragDropParameters_E2.find().DragDropExpanded;
				}
				if (EqualHelper.Equal((Enum)expanded, (Enum)ExtensibleEnumValues.DragDropExpanded_E2_Values.No))
				{
					__xppPrePostRetVal = false;
				}
				else if (EqualHelper.Equal((Enum)expanded, (Enum)ExtensibleEnumValues.DragDropExpanded_E2_Values.Yes))
				{
					__xppPrePostRetVal = true;
				}
				else
				{
					// Any value other than No or Yes also gives true, including Default when the
					// parameter record holds Default too.
					__xppPrePostRetVal = true;
				}
			}
			if (shouldExpandFactPanePostHandler != null)
			{
				__xppPrePostArgsParam.setCalledWhen(XppEventHandlerCalledWhen.Post);
				__xppPrePostArgsParam.setReturnValue(__xppPrePostRetVal);
				shouldExpandFactPanePostHandler(__xppPrePostArgsParam);
				// The post-handler's return value replaces the computed one, converted to a
				// boolean.
				__xppPrePostRetVal = CastHelper.ToBoolean(__xppPrePostArgsParam.getReturnValue());
			}
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::shouldExpandFactPane", 1324u);
			if (__publisherScopeEntered)
			{
				ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.shouldExpandFactPane", 1, "Fenvaza");
			}
		}
		return __xppPrePostRetVal;
	}

	/// <summary>
	/// Returns the first model in the metadata enumeration that contains the named artifact of the
	/// given type, or null when no model is listed.
	/// </summary>
	public static MetaModel.ModelInfo getArtifactModelInformation(
		[In] string _artifactName,
		[In] Type _artifactType)
	{
		bool __publisherScopeEntered = false;
		__InitStaticFields();
		MetaModel.ModelInfo __xppPrePostRetVal;
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getArtifactModelInformation", 1334u);
			__publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getArtifactModelInformation", 1, "Fenvaza");
			System.Collections.Generic.IEnumerator<MetaModel.ModelInfo> modelInformations = MetadataSupport.GetModelsOfMetadataArtifact(_artifactName, _artifactType).GetEnumerator();
			if (TrueFalseHelper.TrueFalse(modelInformations.MoveNext()))
			{
				__xppPrePostRetVal = modelInformations.Current;
			}
			else
			{
				__xppPrePostRetVal = null;
			}
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getArtifactModelInformation", 1334u);
			if (__publisherScopeEntered)
			{
				ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getArtifactModelInformation", 1, "Fenvaza");
			}
		}
		return __xppPrePostRetVal;
	}

	/// <summary>
	/// Builds a one-line text from the model's name, display name, description, publisher and
	/// four-part version, joined with con2Str's default separator.
	/// </summary>
	private static string SummarizeModelInformation([In] MetaModel.ModelInfo _modelInformation)
	{
		__InitStaticFields();
		string __xppPrePostRetVal;
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::SummarizeModelInformation", 1339u);
			string name = _modelInformation.Name;
			string displayName = _modelInformation.DisplayName;
			string description = _modelInformation.Description;
			string publisher = _modelInformation.Publisher;
			string version = PredefinedFunctions.strfmt("%1.%2.%3.%4",
								   _modelInformation.VersionMajor,
								   _modelInformation.VersionMinor,
								   _modelInformation.VersionBuild,
								   _modelInformation.VersionRevision);
			// The slots are filled from index 4 down to 0, but the final order is name,
			// displayName, description, publisher, version.
			object[] returnValue = new object[5];
			PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(version),4,returnValue);
			PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(publisher),3,returnValue);
			PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(description),2,returnValue);
			PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(displayName),1,returnValue);
			PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(name),0,returnValue);
			__xppPrePostRetVal = Global.con2Str(returnValue);
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::SummarizeModelInformation", 1339u);
		}
		return __xppPrePostRetVal;
	}

	/// <summary>
	/// Stores the model summary under a key built from "FormExtension", the form name and the
	/// extension name. When no model information is given, nothing is recorded.
	/// </summary>
	public static void RecordFormExtensionModelInformation(
		[In] string _formName,
		[In] string _formExtensionName,
		[In] MetaModel.ModelInfo _modelInformation)
	{
		bool __publisherScopeEntered = false;
		__InitStaticFields();
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::RecordFormExtensionModelInformation", 1351u);
			__publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.RecordFormExtensionModelInformation", 1, "Fenvaza");
			if (TrueFalseHelper.TrueFalse(_modelInformation))
			{
				XppDataTracker appTrackerFormExtensionsTracker = new XppDataTracker("AppTrackerFormExtensionsTracker");
				XppDataTracker XppDataTrackerTarget = appTrackerFormExtensionsTracker;
				string _dataKey = "FormExtension";
				string _dataSubkey = _formName;
				string _dataItemKey = _formExtensionName;
				// The three key parts go into one container that is turned into a string. For
				// example, form F with extension F.Ext gives a key made of "FormExtension", "F"
				// and "F.Ext".
				object[] _data = new object[3];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_dataItemKey),2,_data);
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_dataSubkey),1,_data);
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_dataKey),0,_data);
				bool _usageData = false;
				// The false flag is passed as the tracker's usage-data argument.
				XppDataTrackerTarget.SetValue(Global.con2Str(_data), SummarizeModelInformation(_modelInformation), _usageData);
			}
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::RecordFormExtensionModelInformation", 1351u);
			if (__publisherScopeEntered)
			{
				ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.RecordFormExtensionModelInformation", 1, "Fenvaza");
			}
		}
	}

	/// <summary>
	/// Adds one part reference control to the form design, unless a control with that name already
	/// exists in the form or in formControlMap.
	/// </summary>
	private static void ApplyFormExtensionPartReference(
		[In] MetaModel.AxFormExtensionPartReference part,
		[In] Form form,
		[In] Map formControlMap)
	{
		__InitStaticFields();
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionPartReference", 1395u);
			FormBuildControl insertPart = null;
			// A part already present in the form is skipped entirely, including its properties.
			if (!TrueFalseHelper.TrueFalse(getControlFromName(form, part.FormPartReference.Name)))
			{
				// Looks for the anchor under the previous sibling's own name first, then under
				// that name prefixed with "__Generated_FormPart_".
				if (!EqualHelper.Equal(part.PreviousSibling, (string)null))
				{
					if (formControlMap.exists(part.PreviousSibling))
					{
						insertPart = (FormBuildControl)formControlMap.lookup(part.PreviousSibling);
					}
					else
					{
						string _previousSiblingFormPartControl = PlusHelper.Plus("__Generated_FormPart_", part.PreviousSibling);
						if (formControlMap.exists(_previousSiblingFormPartControl))
						{
							insertPart = (FormBuildControl)formControlMap.lookup(_previousSiblingFormPartControl);
						}
					}
				}
				// Only a part reference control can serve as the anchor. Any other control, or no
				// match at all, gives null, and addControlEx then places the part without a
				// sibling.
				insertPart = insertPart is FormBuildPartReferenceControl ? insertPart : null;
				// Only Begin places the part before the anchor; every other position type places
				// it after.
				bool isPositionBefore = (part.PositionType == CoreMetaModel.ExtensionItemPositionType.Begin);
				if (!formControlMap.exists(part.FormPartReference.Name))
				{
					XppObjectBase variable = form.design().addControlEx("FormPartReferenceControl",
						 part.FormPartReference.Name,
						insertPart,
						 isPositionBefore);
					// Recording the new control in the map lets later parts in the same run find
					// it, both as a duplicate and as a previous sibling.
					formControlMap.insert(part.FormPartReference.Name, variable);
					// The part's menu item, run mode, data source, relation and visibility are
					// copied over by reflection calls on the new control.
					XppObjectBase.MakeReflectionCallOnObjectType(variable, "targetName", new object[]{part.FormPartReference.MenuItemName});
					XppObjectBase.MakeReflectionCallOnObjectType(variable, "parmRunMode", new object[]{part.FormPartReference.RunMode});
					XppObjectBase.MakeReflectionCallOnObjectType(variable, "datasource", new object[]{part.FormPartReference.DataSource});
					XppObjectBase.MakeReflectionCallOnObjectType(variable, "datasourceRelation", new object[]{part.FormPartReference.DataSourceRelation});
					XppObjectBase.MakeReflectionCallOnObjectType(variable, "visible", new object[]{part.FormPartReference.Visible});
				}
			}
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionPartReference", 1395u);
		}
	}

	/// <summary>
	/// Sorts the extension's parts into three lists by position type and applies them in the order
	/// AfterItem, then Begin, then all others.
	/// </summary>
	private static void ApplyFormExtensionAddFormParts(
		[In] Form form,
		[In] MetaModel.AxFormExtension extension,
		[In] Map formControlMap)
	{
		__InitStaticFields();
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAddFormParts", 1453u);
			IKeyedObjectCollection parts = null;
			MetaModel.AxFormExtensionPartReference _formExtensionPart = null;
			List _addStartParts = new List(Types.Class);
			List _addPositionBeforeParts = new List(Types.Class);
			List _addLastParts = new List(Types.Class);
			parts = extension.Parts;
			int partIndex = 0;
			while (partIndex < parts.Count)
			{
				_formExtensionPart = (MetaModel.AxFormExtensionPartReference)(parts.getObject(partIndex));
				// Parts with no form part reference, or with a blank or whitespace-only name, are
				// ignored.
				if (!EqualHelper.Equal((object)_formExtensionPart.FormPartReference, (object)null) && !TrueFalseHelper.TrueFalse(String.IsNullOrWhiteSpace(_formExtensionPart.FormPartReference.Name)))
				{
					CoreMetaModel.ExtensionItemPositionType positionType = _formExtensionPart.PositionType;
					if (EqualHelper.Equal((Enum)positionType, (Enum)CoreMetaModel.ExtensionItemPositionType.Begin))
					{
						// addStart reverses the order. For example, Begin parts P1 then P4 are
						// applied as P4, P1.
						_addStartParts.addStart(_formExtensionPart);
					}
					else if (EqualHelper.Equal((Enum)positionType, (Enum)CoreMetaModel.ExtensionItemPositionType.AfterItem))
					{
						_addPositionBeforeParts.addStart(_formExtensionPart);
					}
					else
					{
						// Any other position type keeps metadata order, because addEnd appends.
						// These parts are applied after all AfterItem and Begin parts.
						_addLastParts.addEnd(_formExtensionPart);
					}
				}
				partIndex++;
			}
			ListEnumerator partEnumerator;
			partEnumerator = ((_addPositionBeforeParts)).getEnumerator();
			while (partEnumerator.Movenext())
			{
				_formExtensionPart = (MetaModel.AxFormExtensionPartReference)(partEnumerator.Current());
				ApplyFormExtensionPartReference(_formExtensionPart, form, formControlMap);
			}
			partEnumerator = ((_addStartParts)).getEnumerator();
			while (partEnumerator.Movenext())
			{
				_formExtensionPart = (MetaModel.AxFormExtensionPartReference)(partEnumerator.Current());
				ApplyFormExtensionPartReference(_formExtensionPart, form, formControlMap);
			}
			partEnumerator = ((_addLastParts)).getEnumerator();
			while (partEnumerator.Movenext())
			{
				_formExtensionPart = (MetaModel.AxFormExtensionPartReference)(partEnumerator.Current());
				ApplyFormExtensionPartReference(_formExtensionPart, form, formControlMap);
			}
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAddFormParts", 1453u);
		}
	}

	/// <summary>
	/// Unlike the part method, controls whose position type is neither Begin nor AfterItem are
	/// applied at once during sorting. AfterItem controls follow, and Begin controls come last.
	/// </summary>
	private static void ApplyFormExtensionAdditionalControls(
			[In] Form form,
		[In] MetaModel.AxFormExtension extension,
		[In] Map formControlMap)
	{
		__InitStaticFields();
		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAdditionalControls", 1511u);
			FormBuildDesign _formDesign = null;
			MetaModel.AxFormExtensionControl _formExtensionControl = null;
			IKeyedObjectCollection extensionControls = null;
			List controlList = null;
			ListEnumerator controlEnumerator = null;
			List _addStartParts = new List(Types.Class);
			List _addPositionBeforeParts = new List(Types.Class);
			extensionControls = extension.Controls;
			// The keyed collection is copied into a List first, so the loop below walks a list
			// enumerator in collection index order.
			controlList = new List(Types.Class);
			int controlIndex = 0;
			while (controlIndex < extensionControls.Count)
			{
				controlList.addEnd(extensionControls.getObject(controlIndex));
				controlIndex++;
			}
			controlEnumerator = (controlList).getEnumerator();
			_formDesign = form.design();
			while (controlEnumerator.Movenext())
			{
				_formExtensionControl = (MetaModel.AxFormExtensionControl)(controlEnumerator.Current());
				CoreMetaModel.ExtensionItemPositionType positionType = _formExtensionControl.PositionType;
				if (EqualHelper.Equal((Enum)positionType, (Enum)CoreMetaModel.ExtensionItemPositionType.Begin))
				{
					_addStartParts.addStart(_formExtensionControl);
				}
				else if (EqualHelper.Equal((Enum)positionType, (Enum)CoreMetaModel.ExtensionItemPositionType.AfterItem))
				{
					_addPositionBeforeParts.addStart(_formExtensionControl);
				}
				else
				{
					// Each call receives the shared design and map, so controls added here can be
					// found by the AfterItem and Begin controls processed later.
					ApplyFormExtensionAdditionalControl(_formExtensionControl, form, _formDesign, extension, formControlMap);
				}
			}
			// AfterItem controls were added with addStart, so they run in reverse of their
			// metadata order.
			controlEnumerator = (_addPositionBeforeParts).getEnumerator();
			while (controlEnumerator.Movenext())
			{
				_formExtensionControl = (MetaModel.AxFormExtensionControl)(controlEnumerator.Current());
				ApplyFormExtensionAdditionalControl(_formExtensionControl, form, _formDesign, extension, formControlMap);
			}
			// Begin controls also run in reverse order and after everything else. For example,
			// Begin controls C1 then C2 are applied as C2, C1.
			controlEnumerator = (_addStartParts).getEnumerator();
			while (controlEnumerator.Movenext())
			{
				_formExtensionControl = (MetaModel.AxFormExtensionControl)(controlEnumerator.Current());
				ApplyFormExtensionAdditionalControl(_formExtensionControl, form, _formDesign, extension, formControlMap);
			}
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAdditionalControls", 1511u);
		}
	}
}
}

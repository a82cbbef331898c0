namespace Dynamics.AX.Application
{
	using System;
	using System.Diagnostics;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Microsoft.Dynamics.Ax.Xpp;

	[Dynamics.AX.Application.Attributes.FormDesignControlAttribute("Document Viewer for ettach - Full size")]
	[CompilerTypeAttribute(CompilerElementType.Class)]
	public class DocuViewerContainerBuild_ettach : DocuViewerContainerBuild
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DocuViewerContainerBuild_ettachId;

		public bool parmIsPreviewForm;

		[DebuggerHiddenAttribute]
		public DocuViewerContainerBuild_ettach()
		{
			__InitFields();
		}

		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static DocuViewerContainerBuild_ettach()
		{
			try
			{
				global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType( "DocuViewerContainerBuild_ettach" );
				__k_DocuViewerContainerBuild_ettachId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id( "DocuViewerContainerBuild_ettach" );
			}
			catch ( global::System.Exception ex )
			{
				throw new global::System.ApplicationException( "InvalidObjectIDAssignment: No ID could be assigned by runtime", ex );
			}
		}

		private void __InitFields()
		{
		}

		public override int handle()
		{
			return __k_DocuViewerContainerBuild_ettachId;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHiddenAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyExtendsClassAttribute("ImageAnnotatorController")]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Image annotator controller class", "Server side")]
		public override string imageAnnotatorControllerClassName(
			string _value,
			bool _optionalParameterAnchor = true)
		{
			if ( _optionalParameterAnchor )
			{
				_value = "";
			}
			if ( DocuViewerContainerBuild_ettachCoCHelper.imageAnnotatorControllerClassNameList.Count > 0 )
			{
				global::System.Collections.Generic.Stack<int> _id = null;
				try
				{
					_id = this.__methodStackCount( "imageAnnotatorControllerClassName" );
					_id.Push( 0 );
					return DocuViewerContainerBuild_ettachCoCHelper.CallNextimageAnnotatorControllerClassName( this, _value, _optionalParameterAnchor );
				}
				finally
				{
					_id.Pop();
					if ( _id.Count <= 0 )
					{
						this.__methodStackCount_Delete( "imageAnnotatorControllerClassName" );
					}
				}
			}
			return this.__imageAnnotatorControllerClassName( _value, _optionalParameterAnchor );
		}

		[DebuggerHiddenAttribute]
		public string imageAnnotatorControllerClassName()
		{
			return this.imageAnnotatorControllerClassName("", true);
		}

		[DebuggerHiddenAttribute]
		public string imageAnnotatorControllerClassName(string _value)
		{
			return this.imageAnnotatorControllerClassName(_value, false);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		public string __imageAnnotatorControllerClassName(
			string _value,
			bool _optionalParameterAnchor = true)
		{
			XppPrePostArgs _event = null;

			bool callPop = false;
			string returnValue;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::imageAnnotatorControllerClassName", 39u );
				callPop =
					ManagedSessionState.EnterPublisherScope
					(	"class:DocuViewerContainerBuild_ettach.imageAnnotatorControllerClassName",
						1
					,	"Fenvaza"
					);

                if (imageAnnotatorControllerClassName_DocuViewerContainerBuild_Pre != null || _imageAnnotatorControllerClassName_DocuViewerContainerBuild_Post != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (imageAnnotatorControllerClassName_DocuViewerContainerBuild_Pre != null)
                    {
                        _event.addArg("_value", _value);
                        imageAnnotatorControllerClassName_DocuViewerContainerBuild_Pre(_event);
                        _value = CastHelper.ObjectToString(_event.getArg("_value"));
                    }
				}
				if (!_optionalParameterAnchor)
				{
					base.imageAnnotatorControllerClassName(_value, false);
				}
				returnValue = base.imageAnnotatorControllerClassName(_value, true);
				if (_imageAnnotatorControllerClassName_DocuViewerContainerBuild_Post != null)
				{
					_event.setArg("_value", _value);
					_event.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_event.setReturnValue(returnValue);
					_imageAnnotatorControllerClassName_DocuViewerContainerBuild_Post(_event);
					returnValue = CastHelper.ObjectToString(_event.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::imageAnnotatorControllerClassName", 39u );
				if (callPop)
				{
                    ManagedSessionState.LeavePublisherScope
                    (   "class:DocuViewerContainerBuild_ettach.imageAnnotatorControllerClassName",
						1
					,	"Fenvaza"
					);
				}
			}
			return returnValue;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHiddenAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyDataSourceAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Data source", "Data")]
		public override string dataSource(
			string _value,
			bool _optionalParameterAnchor = true)
		{
			if ( _optionalParameterAnchor )
			{
				_value = "";
			}
			if ( DocuViewerContainerBuild_ettachCoCHelper.dataSourceList.Count > 0 )
			{
				global::System.Collections.Generic.Stack<int> _id = null;
				try
				{
					_id = this.__methodStackCount( "dataSource" );
					_id.Push( 0 );
					return DocuViewerContainerBuild_ettachCoCHelper.CallNextdataSource( this, _value, _optionalParameterAnchor );
				}
				finally
				{
					_id.Pop();
					if ( _id.Count <= 0 )
					{
						this.__methodStackCount_Delete( "dataSource" );
					}
				}
			}
			return this.__dataSource( _value, _optionalParameterAnchor );
		}

		[DebuggerHiddenAttribute]
		public string dataSource()
		{
			return this.dataSource("", true);
		}

		[DebuggerHiddenAttribute]
		public string dataSource(string _value)
		{
			return this.dataSource(_value, false);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		public string __dataSource(
			string _value,
			bool _optionalParameterAnchor = true)
		{
			XppPrePostArgs _event = null;

			bool callPop = false;
			string returnValue;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::dataSource", 55u );
				callPop =
					ManagedSessionState.EnterPublisherScope
					(	"class:DocuViewerContainerBuild_ettach.dataSource",
						1
					,	"Fenvaza"
					);

                if (dataSource_DocuViewerContainerBuild_Pre != null || _dataSource_DocuViewerContainerBuild_Post != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (dataSource_DocuViewerContainerBuild_Pre != null)
                    {
                        _event.addArg("_value", _value);
                        dataSource_DocuViewerContainerBuild_Pre(_event);
                        _value = CastHelper.ObjectToString(_event.getArg("_value"));
                    }
				}
				if (!_optionalParameterAnchor)
				{
					base.dataSource(_value, false);
				}
				returnValue = base.dataSource(_value, true);
				if (_dataSource_DocuViewerContainerBuild_Post != null)
				{
					_event.setArg("_value", _value);
					_event.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_event.setReturnValue(returnValue);
					_dataSource_DocuViewerContainerBuild_Post(_event);
					returnValue = CastHelper.ObjectToString(_event.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::dataSource", 55u );
				if (callPop)
				{
                    ManagedSessionState.LeavePublisherScope
                    (   "class:DocuViewerContainerBuild_ettach.dataSource",
						1
					,	"Fenvaza"
					);
				}
			}
			return returnValue;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHiddenAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyExtendsClassAttribute("DocuManagementOptions")]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("DocuManagement options class", "Behavior")]
		public override string parmDocuManagementOptionsClassName(
			string _value,
			bool _optionalParameterAnchor = true)
		{
			if ( _optionalParameterAnchor )
			{
				_value = docuManagementOptionsClassName;
			}
			if ( DocuViewerContainerBuild_ettachCoCHelper.parmDocuManagementOptionsClassNameList.Count > 0 )
			{
				global::System.Collections.Generic.Stack<int> _id = null;
				try
				{
					_id = this.__methodStackCount( "parmDocuManagementOptionsClassName" );
					_id.Push( 0 );
					return DocuViewerContainerBuild_ettachCoCHelper.CallNextparmDocuManagementOptionsClassName( this, _value, _optionalParameterAnchor );
				}
				finally
				{
					_id.Pop();
					if ( _id.Count <= 0 )
					{
						this.__methodStackCount_Delete( "parmDocuManagementOptionsClassName" );
					}
				}
			}
			return this.__parmDocuManagementOptionsClassName( _value, _optionalParameterAnchor );
		}

		[DebuggerHiddenAttribute]
		public string parmDocuManagementOptionsClassName()
		{
			return this.parmDocuManagementOptionsClassName("", true);
		}

		[DebuggerHiddenAttribute]
		public string parmDocuManagementOptionsClassName(string _value)
		{
			return this.parmDocuManagementOptionsClassName(_value, false);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		public string __parmDocuManagementOptionsClassName(
			string _value,
			bool _optionalParameterAnchor = true)
		{
			XppPrePostArgs _event = null;

			bool callPop = false;
			string returnValue;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::parmDocuManagementOptionsClassName", 68u );
				callPop =
					ManagedSessionState.EnterPublisherScope
					(	"class:DocuViewerContainerBuild_ettach.parmDocuManagementOptionsClassName",
						1
					,	"Fenvaza"
					);

                if (parmDocuManagementOptionsClassName_DocuViewerContainerBuild_Pre != null || _parmDocuManagementOptionsClassName_DocuViewerContainerBuild_Post != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (parmDocuManagementOptionsClassName_DocuViewerContainerBuild_Pre != null)
                    {
                        _event.addArg("_value", _value);
                        parmDocuManagementOptionsClassName_DocuViewerContainerBuild_Pre(_event);
                        _value = CastHelper.ObjectToString(_event.getArg("_value"));
                    }
				}
				docuManagementOptionsClassName = _value;
				returnValue = docuManagementOptionsClassName;
				if (_parmDocuManagementOptionsClassName_DocuViewerContainerBuild_Post != null)
				{
					_event.setArg("_value", _value);
					_event.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_event.setReturnValue(returnValue);
					_parmDocuManagementOptionsClassName_DocuViewerContainerBuild_Post(_event);
					returnValue = CastHelper.ObjectToString(_event.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::parmDocuManagementOptionsClassName", 68u );
				if (callPop)
				{
                    ManagedSessionState.LeavePublisherScope
                    (   "class:DocuViewerContainerBuild_ettach.parmDocuManagementOptionsClassName",
						1
					,	"Fenvaza"
					);
				}
			}
			return returnValue;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHiddenAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Disable delete", "Behavior")]
		public override bool disableDelete(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			if ( _optionalParameterAnchor )
			{
				_value = parmDisableDelete;
			}
			if ( DocuViewerContainerBuild_ettachCoCHelper.disableDeleteList.Count > 0 )
			{
				global::System.Collections.Generic.Stack<int> _id = null;
				try
				{
					_id = this.__methodStackCount( "disableDelete" );
					_id.Push( 0 );
					return DocuViewerContainerBuild_ettachCoCHelper.CallNextdisableDelete( this, _value, _optionalParameterAnchor );
				}
				finally
				{
					_id.Pop();
					if ( _id.Count <= 0 )
					{
						this.__methodStackCount_Delete( "disableDelete" );
					}
				}
			}
			return this.__disableDelete( _value, _optionalParameterAnchor );
		}

		[DebuggerHiddenAttribute]
		public bool disableDelete()
		{
			return this.disableDelete(false, true);
		}

		[DebuggerHiddenAttribute]
		public bool disableDelete(bool _value)
		{
			return this.disableDelete(_value, false);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		public bool __disableDelete(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			XppPrePostArgs _event = null;

			bool callPop = false;
			bool returnValue;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableDelete", 83u );
				callPop =
					ManagedSessionState.EnterPublisherScope
					(	"class:DocuViewerContainerBuild_ettach.disableDelete",
						1
					,	"Fenvaza"
					);

                if (disableDelete_DocuViewerContainerBuild_Pre != null || _disableDelete_DocuViewerContainerBuild_Post != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (disableDelete_DocuViewerContainerBuild_Pre != null)
                    {
                        _event.addArg("_value", _value);
                        disableDelete_DocuViewerContainerBuild_Pre(_event);
                        _value = CastHelper.ToBoolean(_event.getArg("_value"));
                    }
				}
				if (!_optionalParameterAnchor)
				{
					parmDisableDelete = _value;
				}
				returnValue = parmDisableDelete;
				if (_disableDelete_DocuViewerContainerBuild_Post != null)
				{
					_event.setArg("_value", _value);
					_event.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_event.setReturnValue(returnValue);
					_disableDelete_DocuViewerContainerBuild_Post(_event);
					returnValue = CastHelper.ToBoolean(_event.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableDelete", 83u );
				if (callPop)
				{
                    ManagedSessionState.LeavePublisherScope
                    (   "class:DocuViewerContainerBuild_ettach.disableDelete",
						1
					,	"Fenvaza"
					);
				}
			}
			return returnValue;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHiddenAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Disable upload", "Behavior")]
		public override bool disableUpload(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			if ( _optionalParameterAnchor )
			{
				_value = parmDisableUpload;
			}
			if ( DocuViewerContainerBuild_ettachCoCHelper.disableUploadList.Count > 0 )
			{
				global::System.Collections.Generic.Stack<int> _id = null;
				try
				{
					_id = this.__methodStackCount( "disableUpload" );
					_id.Push( 0 );
					return DocuViewerContainerBuild_ettachCoCHelper.CallNextdisableUpload( this, _value, _optionalParameterAnchor );
				}
				finally
				{
					_id.Pop();
					if ( _id.Count <= 0 )
					{
						this.__methodStackCount_Delete( "disableUpload" );
					}
				}
			}
			return this.__disableUpload( _value, _optionalParameterAnchor );
		}

		[DebuggerHiddenAttribute]
		public bool disableUpload()
		{
			return this.disableUpload(false, true);
		}

		[DebuggerHiddenAttribute]
		public bool disableUpload(bool _value)
		{
			return this.disableUpload(_value, false);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		public bool __disableUpload(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			XppPrePostArgs _event = null;

			bool callPop = false;
			bool returnValue;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableUpload", 98u );
				callPop =
					ManagedSessionState.EnterPublisherScope
					(	"class:DocuViewerContainerBuild_ettach.disableUpload",
						1
					,	"Fenvaza"
					);

                if (disableUpload_DocuViewerContainerBuild_Pre != null || _disableUpload_DocuViewerContainerBuild_Post != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (disableUpload_DocuViewerContainerBuild_Pre != null)
                    {
                        _event.addArg("_value", _value);
                        disableUpload_DocuViewerContainerBuild_Pre(_event);
                        _value = CastHelper.ToBoolean(_event.getArg("_value"));
                    }
				}
				if (!_optionalParameterAnchor)
				{
					parmDisableUpload = _value;
				}
				returnValue = parmDisableUpload;
				if (_disableUpload_DocuViewerContainerBuild_Post != null)
				{
					_event.setArg("_value", _value);
					_event.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_event.setReturnValue(returnValue);
					_disableUpload_DocuViewerContainerBuild_Post(_event);
					returnValue = CastHelper.ToBoolean(_event.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableUpload", 98u );
				if (callPop)
				{
                    ManagedSessionState.LeavePublisherScope
                    (   "class:DocuViewerContainerBuild_ettach.disableUpload",
						1
					,	"Fenvaza"
					);
				}
			}
			return returnValue;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHiddenAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Disable URL", "Behavior")]
		public override bool disableURL(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			if ( _optionalParameterAnchor )
			{
				_value = parmDisableURL;
			}
			if ( DocuViewerContainerBuild_ettachCoCHelper.disableURLList.Count > 0 )
			{
				global::System.Collections.Generic.Stack<int> _id = null;
				try
				{
					_id = this.__methodStackCount( "disableURL" );
					_id.Push( 0 );
					return DocuViewerContainerBuild_ettachCoCHelper.CallNextdisableURL( this, _value, _optionalParameterAnchor );
				}
				finally
				{
					_id.Pop();
					if ( _id.Count <= 0 )
					{
						this.__methodStackCount_Delete( "disableURL" );
					}
				}
			}
			return this.__disableURL( _value, _optionalParameterAnchor );
		}

		[DebuggerHiddenAttribute]
		public bool disableURL()
		{
			return this.disableURL(false, true);
		}

		[DebuggerHiddenAttribute]
		public bool disableURL(bool _value)
		{
			return this.disableURL(_value, false);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		public bool __disableURL(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			XppPrePostArgs _event = null;

			bool callPop = false;
			bool returnValue;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableURL", 113u );
				callPop =
					ManagedSessionState.EnterPublisherScope
					(	"class:DocuViewerContainerBuild_ettach.disableURL",
						1
					,	"Fenvaza"
					);

                if (disableURL_DocuViewerContainerBuild_Pre != null || _disableURL_DocuViewerContainerBuild_Post != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (disableURL_DocuViewerContainerBuild_Pre != null)
                    {
                        _event.addArg("_value", _value);
                        disableURL_DocuViewerContainerBuild_Pre(_event);
                        _value = CastHelper.ToBoolean(_event.getArg("_value"));
                    }
				}
				if (!_optionalParameterAnchor)
				{
					parmDisableURL = _value;
				}
				returnValue = parmDisableURL;
				if (_disableURL_DocuViewerContainerBuild_Post != null)
				{
					_event.setArg("_value", _value);
					_event.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_event.setReturnValue(returnValue);
					_disableURL_DocuViewerContainerBuild_Post(_event);
					returnValue = CastHelper.ToBoolean(_event.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableURL", 113u );
				if (callPop)
				{
                    ManagedSessionState.LeavePublisherScope
                    (   "class:DocuViewerContainerBuild_ettach.disableURL",
						1
					,	"Fenvaza"
					);
				}
			}
			return returnValue;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHiddenAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Disable notes", "Behavior")]
		public override bool disableNotes(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			if ( _optionalParameterAnchor )
			{
				_value = parmDisableNotes;
			}
			if ( DocuViewerContainerBuild_ettachCoCHelper.disableNotesList.Count > 0 )
			{
				global::System.Collections.Generic.Stack<int> _id = null;
				try
				{
					_id = this.__methodStackCount( "disableNotes" );
					_id.Push( 0 );
					return DocuViewerContainerBuild_ettachCoCHelper.CallNextdisableNotes( this, _value, _optionalParameterAnchor );
				}
				finally
				{
					_id.Pop();
					if ( _id.Count <= 0 )
					{
						this.__methodStackCount_Delete( "disableNotes" );
					}
				}
			}
			return this.__disableNotes( _value, _optionalParameterAnchor );
		}

		[DebuggerHiddenAttribute]
		public bool disableNotes()
		{
			return this.disableNotes(false, true);
		}

		[DebuggerHiddenAttribute]
		public bool disableNotes(bool _value)
		{
			return this.disableNotes(_value, false);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		public bool __disableNotes(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			XppPrePostArgs _event = null;

			bool callPop = false;
			bool returnValue;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableNotes", 128u );
				callPop =
					ManagedSessionState.EnterPublisherScope
					(	"class:DocuViewerContainerBuild_ettach.disableNotes",
						1
					,	"Fenvaza"
					);

                if (disableNotes_DocuViewerContainerBuild_Pre != null || _disableNotes_DocuViewerContainerBuild_Post != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (disableNotes_DocuViewerContainerBuild_Pre != null)
                    {
                        _event.addArg("_value", _value);
                        disableNotes_DocuViewerContainerBuild_Pre(_event);
                        _value = CastHelper.ToBoolean(_event.getArg("_value"));
                    }
				}
				if (!_optionalParameterAnchor)
				{
					parmDisableNotes = _value;
				}
				returnValue = parmDisableNotes;
				if (_disableNotes_DocuViewerContainerBuild_Post != null)
				{
					_event.setArg("_value", _value);
					_event.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_event.setReturnValue(returnValue);
					_disableNotes_DocuViewerContainerBuild_Post(_event);
					returnValue = CastHelper.ToBoolean(_event.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableNotes", 128u );
				if (callPop)
				{
                    ManagedSessionState.LeavePublisherScope
                    (   "class:DocuViewerContainerBuild_ettach.disableNotes",
						1
					,	"Fenvaza"
					);
				}
			}
			return returnValue;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHiddenAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Disable annotator", "Behavior")]
		public override bool disableAnnotator(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			if ( _optionalParameterAnchor )
			{
				_value = parmDisableAnnotator;
			}
			if ( DocuViewerContainerBuild_ettachCoCHelper.disableAnnotatorList.Count > 0 )
			{
				global::System.Collections.Generic.Stack<int> _id = null;
				try
				{
					_id = this.__methodStackCount( "disableAnnotator" );
					_id.Push( 0 );
					return DocuViewerContainerBuild_ettachCoCHelper.CallNextdisableAnnotator( this, _value, _optionalParameterAnchor );
				}
				finally
				{
					_id.Pop();
					if ( _id.Count <= 0 )
					{
						this.__methodStackCount_Delete( "disableAnnotator" );
					}
				}
			}
			return this.__disableAnnotator( _value, _optionalParameterAnchor );
		}

		[DebuggerHiddenAttribute]
		public bool disableAnnotator()
		{
			return this.disableAnnotator(false, true);
		}

		[DebuggerHiddenAttribute]
		public bool disableAnnotator(bool _value)
		{
			return this.disableAnnotator(_value, false);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		public bool __disableAnnotator(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			XppPrePostArgs _event = null;

			bool callPop = false;
			bool returnValue;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableAnnotator", 143u );
				callPop =
					ManagedSessionState.EnterPublisherScope
					(	"class:DocuViewerContainerBuild_ettach.disableAnnotator",
						1
					,	"Fenvaza"
					);

                if (disableAnnotator_DocuViewerContainerBuild_Pre != null || _disableAnnotator_DocuViewerContainerBuild_Post != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (disableAnnotator_DocuViewerContainerBuild_Pre != null)
                    {
                        _event.addArg("_value", _value);
                        disableAnnotator_DocuViewerContainerBuild_Pre(_event);
                        _value = CastHelper.ToBoolean(_event.getArg("_value"));
                    }
				}
				if (!_optionalParameterAnchor)
				{
					parmDisableAnnotator = _value;
				}
				returnValue = parmDisableAnnotator;
				if (_disableAnnotator_DocuViewerContainerBuild_Post != null)
				{
					_event.setArg("_value", _value);
					_event.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_event.setReturnValue(returnValue);
					_disableAnnotator_DocuViewerContainerBuild_Post(_event);
					returnValue = CastHelper.ToBoolean(_event.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableAnnotator", 143u );
				if (callPop)
				{
                    ManagedSessionState.LeavePublisherScope
                    (   "class:DocuViewerContainerBuild_ettach.disableAnnotator",
						1
					,	"Fenvaza"
					);
				}
			}
			return returnValue;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHiddenAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Disable document viewer", "Behavior")]
		public override bool disableDocumentViewer(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			if ( _optionalParameterAnchor )
			{
				_value = parmDisableDocumentViewer;
			}
			if ( DocuViewerContainerBuild_ettachCoCHelper.disableDocumentViewerList.Count > 0 )
			{
				global::System.Collections.Generic.Stack<int> _id = null;
				try
				{
					_id = this.__methodStackCount( "disableDocumentViewer" );
					_id.Push( 0 );
					return DocuViewerContainerBuild_ettachCoCHelper.CallNextdisableDocumentViewer( this, _value, _optionalParameterAnchor );
				}
				finally
				{
					_id.Pop();
					if ( _id.Count <= 0 )
					{
						this.__methodStackCount_Delete( "disableDocumentViewer" );
					}
				}
			}
			return this.__disableDocumentViewer( _value, _optionalParameterAnchor );
		}

		[DebuggerHiddenAttribute]
		public bool disableDocumentViewer()
		{
			return this.disableDocumentViewer(false, true);
		}

		[DebuggerHiddenAttribute]
		public bool disableDocumentViewer(bool _value)
		{
			return this.disableDocumentViewer(_value, false);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		public bool __disableDocumentViewer(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			XppPrePostArgs _event = null;

			bool callPop = false;
			bool returnValue;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableDocumentViewer", 158u );
				callPop =
					ManagedSessionState.EnterPublisherScope
					(	"class:DocuViewerContainerBuild_ettach.disableDocumentViewer",
						1
					,	"Fenvaza"
					);

                if (disableDocumentViewer_DocuViewerContainerBuild_Pre != null || _disableDocumentViewer_DocuViewerContainerBuild_Post != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (disableDocumentViewer_DocuViewerContainerBuild_Pre != null)
                    {
                        _event.addArg("_value", _value);
                        disableDocumentViewer_DocuViewerContainerBuild_Pre(_event);
                        _value = CastHelper.ToBoolean(_event.getArg("_value"));
                    }
				}
				if (!_optionalParameterAnchor)
				{
					parmDisableDocumentViewer = _value;
				}
				returnValue = parmDisableDocumentViewer;
				if (_disableDocumentViewer_DocuViewerContainerBuild_Post != null)
				{
					_event.setArg("_value", _value);
					_event.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_event.setReturnValue(returnValue);
					_disableDocumentViewer_DocuViewerContainerBuild_Post(_event);
					returnValue = CastHelper.ToBoolean(_event.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableDocumentViewer", 158u );
				if (callPop)
				{
                    ManagedSessionState.LeavePublisherScope
                    (   "class:DocuViewerContainerBuild_ettach.disableDocumentViewer",
						1
					,	"Fenvaza"
					);
				}
			}
			return returnValue;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHiddenAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Max width", "Behavior")]
		public override int maxWidth(
			int _value,
			bool _optionalParameterAnchor = true)
		{
			if ( _optionalParameterAnchor )
			{
				_value = parmMaxWidth;
			}
			if ( DocuViewerContainerBuild_ettachCoCHelper.maxWidthList.Count > 0 )
			{
				global::System.Collections.Generic.Stack<int> _id = null;
				try
				{
					_id = this.__methodStackCount( "maxWidth" );
					_id.Push( 0 );
					return DocuViewerContainerBuild_ettachCoCHelper.CallNextmaxWidth( this, _value, _optionalParameterAnchor );
				}
				finally
				{
					_id.Pop();
					if ( _id.Count <= 0 )
					{
						this.__methodStackCount_Delete( "maxWidth" );
					}
				}
			}
			return this.__maxWidth( _value, _optionalParameterAnchor );
		}

		[DebuggerHiddenAttribute]
		public int maxWidth()
		{
			return this.maxWidth(0, true);
		}

		[DebuggerHiddenAttribute]
		public int maxWidth(int _value)
		{
			return this.maxWidth(_value, false);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		public int __maxWidth(
			int _value,
			bool _optionalParameterAnchor = true)
		{
			XppPrePostArgs _event = null;

			bool callPop = false;
			int returnValue;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::maxWidth", 173u );
				callPop =
					ManagedSessionState.EnterPublisherScope
					(	"class:DocuViewerContainerBuild_ettach.maxWidth",
						1
					,	"Fenvaza"
					);

                if (maxWidth_DocuViewerContainerBuild_Pre != null || _maxWidth_DocuViewerContainerBuild_Post != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (maxWidth_DocuViewerContainerBuild_Pre != null)
                    {
                        _event.addArg("_value", _value);
                        maxWidth_DocuViewerContainerBuild_Pre(_event);
                        _value = CastHelper.ObjectToInt(_event.getArg("_value"));
                    }
				}
				if (!_optionalParameterAnchor)
				{
					parmMaxWidth = _value;
				}
				returnValue = parmMaxWidth;
				if (_maxWidth_DocuViewerContainerBuild_Post != null)
				{
					_event.setArg("_value", _value);
					_event.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_event.setReturnValue(returnValue);
					_maxWidth_DocuViewerContainerBuild_Post(_event);
					returnValue = CastHelper.ObjectToInt(_event.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::maxWidth", 173u );
				if (callPop)
				{
                    ManagedSessionState.LeavePublisherScope
                    (   "class:DocuViewerContainerBuild_ettach.maxWidth",
						1
					,	"Fenvaza"
					);
				}
			}
			return returnValue;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHiddenAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Max height", "Behavior")]
		public override int maxHeight(
			int _value,
			bool _optionalParameterAnchor = true)
		{
			if ( _optionalParameterAnchor )
			{
				_value = parmMaxHeight;
			}
			if ( DocuViewerContainerBuild_ettachCoCHelper.maxHeightList.Count > 0 )
			{
				global::System.Collections.Generic.Stack<int> _id = null;
				try
				{
					_id = this.__methodStackCount( "maxHeight" );
					_id.Push( 0 );
					return DocuViewerContainerBuild_ettachCoCHelper.CallNextmaxHeight( this, _value, _optionalParameterAnchor );
				}
				finally
				{
					_id.Pop();
					if ( _id.Count <= 0 )
					{
						this.__methodStackCount_Delete( "maxHeight" );
					}
				}
			}
			return this.__maxHeight( _value, _optionalParameterAnchor );
		}

		[DebuggerHiddenAttribute]
		public int maxHeight()
		{
			return this.maxHeight(0, true);
		}

		[DebuggerHiddenAttribute]
		public int maxHeight(int _value)
		{
			return this.maxHeight(_value, false);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		public int __maxHeight(
			int _value,
			bool _optionalParameterAnchor = true)
		{
			XppPrePostArgs _event = null;

			bool callPop = false;
			int returnValue;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::maxHeight", 188u );
				callPop =
					ManagedSessionState.EnterPublisherScope
					(	"class:DocuViewerContainerBuild_ettach.maxHeight",
						1
					,	"Fenvaza"
					);

                if (maxHeight_DocuViewerContainerBuild_Pre != null || _maxHeight_DocuViewerContainerBuild_Post != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (maxHeight_DocuViewerContainerBuild_Pre != null)
                    {
                        _event.addArg("_value", _value);
                        maxHeight_DocuViewerContainerBuild_Pre(_event);
                        _value = CastHelper.ObjectToInt(_event.getArg("_value"));
                    }
				}
				if (!_optionalParameterAnchor)
				{
					parmMaxHeight = _value;
				}
				returnValue = parmMaxHeight;
				if (_maxHeight_DocuViewerContainerBuild_Post != null)
				{
					_event.setArg("_value", _value);
					_event.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_event.setReturnValue(returnValue);
					_maxHeight_DocuViewerContainerBuild_Post(_event);
					returnValue = CastHelper.ObjectToInt(_event.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::maxHeight", 188u );
				if (callPop)
				{
                    ManagedSessionState.LeavePublisherScope
                    (   "class:DocuViewerContainerBuild_ettach.maxHeight",
						1
					,	"Fenvaza"
					);
				}
			}
			return returnValue;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHiddenAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Show Scan Process Info", "Behavior")]
		public override bool showScanProcessInfo(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			if ( _optionalParameterAnchor )
			{
				_value = parmShowScanProcessInfo;
			}
			if ( DocuViewerContainerBuild_ettachCoCHelper.showScanProcessInfoList.Count > 0 )
			{
				global::System.Collections.Generic.Stack<int> _id = null;
				try
				{
					_id = this.__methodStackCount( "showScanProcessInfo" );
					_id.Push( 0 );
					return DocuViewerContainerBuild_ettachCoCHelper.CallNextshowScanProcessInfo( this, _value, _optionalParameterAnchor );
				}
				finally
				{
					_id.Pop();
					if ( _id.Count <= 0 )
					{
						this.__methodStackCount_Delete( "showScanProcessInfo" );
					}
				}
			}
			return this.__showScanProcessInfo( _value, _optionalParameterAnchor );
		}

		[DebuggerHiddenAttribute]
		public bool showScanProcessInfo()
		{
			return this.showScanProcessInfo(false, true);
		}

		[DebuggerHiddenAttribute]
		public bool showScanProcessInfo(bool _value)
		{
			return this.showScanProcessInfo(_value, false);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		public bool __showScanProcessInfo(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			XppPrePostArgs _event = null;

			bool callPop = false;
			bool returnValue;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::showScanProcessInfo", 205u );
				callPop =
					ManagedSessionState.EnterPublisherScope
					(	"class:DocuViewerContainerBuild_ettach.showScanProcessInfo",
						1
					,	"Fenvaza"
					);

                if (showScanProcessInfo_DocuViewerContainerBuild_Pre != null || _showScanProcessInfo_DocuViewerContainerBuild_Post != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (showScanProcessInfo_DocuViewerContainerBuild_Pre != null)
                    {
                        _event.addArg("_value", _value);
                        showScanProcessInfo_DocuViewerContainerBuild_Pre(_event);
                        _value = CastHelper.ToBoolean(_event.getArg("_value"));
                    }
				}
				if (!_optionalParameterAnchor)
				{
					parmShowScanProcessInfo = _value;
					returnValue = parmShowScanProcessInfo;
				}
				else
				{
					returnValue = _value;
				}
				if (_showScanProcessInfo_DocuViewerContainerBuild_Post != null)
				{
					_event.setArg("_value", _value);
					_event.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_event.setReturnValue(returnValue);
					_showScanProcessInfo_DocuViewerContainerBuild_Post(_event);
					returnValue = CastHelper.ToBoolean(_event.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::showScanProcessInfo", 205u );
				if (callPop)
				{
                    ManagedSessionState.LeavePublisherScope
                    (   "class:DocuViewerContainerBuild_ettach.showScanProcessInfo",
						1
					,	"Fenvaza"
					);
				}
			}
			return returnValue;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHiddenAttribute]
		[Dynamics.AX.Application.Attributes.FormDesignPropertyAttribute("Preview Form", "Behavior")]
		public virtual bool isPreviewForm(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			if ( _optionalParameterAnchor )
			{
				_value = parmIsPreviewForm;
			}
			if ( DocuViewerContainerBuild_ettachCoCHelper.isPreviewFormList.Count > 0 )
			{
				global::System.Collections.Generic.Stack<int> _id = null;
				try
				{
					_id = this.__methodStackCount( "isPreviewForm" );
					_id.Push( 0 );
					return DocuViewerContainerBuild_ettachCoCHelper.CallNextisPreviewForm( this, _value, _optionalParameterAnchor );
				}
				finally
				{
					_id.Pop();
					if ( _id.Count <= 0 )
					{
						this.__methodStackCount_Delete( "isPreviewForm" );
					}
				}
			}
			return this.__isPreviewForm( _value, _optionalParameterAnchor );
		}

		[DebuggerHiddenAttribute]
		public bool isPreviewForm()
		{
			return this.isPreviewForm(false, true);
		}

		[DebuggerHiddenAttribute]
		public bool isPreviewForm(bool _value)
		{
			return this.isPreviewForm(_value, false);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute()]
		public bool __isPreviewForm(
			bool _value,
			bool _optionalParameterAnchor = true)
		{
			XppPrePostArgs _event = null;

			bool callPop = false;
			bool returnValue;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::isPreviewForm", 217u );
				callPop =
					ManagedSessionState.EnterPublisherScope
					(	"class:DocuViewerContainerBuild_ettach.isPreviewForm",
						1
					,	"Fenvaza"
					);

                if (isPreviewForm_DocuViewerContainerBuild_Pre != null || _isPreviewForm_DocuViewerContainerBuild_Post != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (isPreviewForm_DocuViewerContainerBuild_Pre != null)
                    {
                        _event.addArg("_value", _value);
                        isPreviewForm_DocuViewerContainerBuild_Pre(_event);
                        _value = CastHelper.ToBoolean(_event.getArg("_value"));
                    }
				}
				if (!_optionalParameterAnchor)
				{
					parmIsPreviewForm = _value;
					returnValue = parmIsPreviewForm;
				}
				else
				{
					returnValue = _value;
				}
				if (_isPreviewForm_DocuViewerContainerBuild_Post != null)
				{
					_event.setArg("_value", _value);
					_event.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_event.setReturnValue(returnValue);
					_isPreviewForm_DocuViewerContainerBuild_Post(_event);
					returnValue = CastHelper.ToBoolean(_event.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::isPreviewForm", 217u );
				if (callPop)
				{
                    ManagedSessionState.LeavePublisherScope
                    (   "class:DocuViewerContainerBuild_ettach.isPreviewForm",
						1
					,	"Fenvaza"
					);
				}
			}
			return returnValue;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Stack<int>> __methodStackCounts;

		public static XppPrePostDelegate imageAnnotatorControllerClassName_DocuViewerContainerBuild_Pre;
		public static XppPrePostDelegate _imageAnnotatorControllerClassName_DocuViewerContainerBuild_Post;

		public static XppPrePostDelegate dataSource_DocuViewerContainerBuild_Pre;
		public static XppPrePostDelegate _dataSource_DocuViewerContainerBuild_Post;

		public static XppPrePostDelegate parmDocuManagementOptionsClassName_DocuViewerContainerBuild_Pre;
		public static XppPrePostDelegate _parmDocuManagementOptionsClassName_DocuViewerContainerBuild_Post;

		public static XppPrePostDelegate disableDelete_DocuViewerContainerBuild_Pre;
		public static XppPrePostDelegate _disableDelete_DocuViewerContainerBuild_Post;

		public static XppPrePostDelegate disableUpload_DocuViewerContainerBuild_Pre;
		public static XppPrePostDelegate _disableUpload_DocuViewerContainerBuild_Post;

		public static XppPrePostDelegate disableURL_DocuViewerContainerBuild_Pre;
		public static XppPrePostDelegate _disableURL_DocuViewerContainerBuild_Post;

		public static XppPrePostDelegate disableNotes_DocuViewerContainerBuild_Pre;
		public static XppPrePostDelegate _disableNotes_DocuViewerContainerBuild_Post;

		public static XppPrePostDelegate disableAnnotator_DocuViewerContainerBuild_Pre;
		public static XppPrePostDelegate _disableAnnotator_DocuViewerContainerBuild_Post;

		public static XppPrePostDelegate disableDocumentViewer_DocuViewerContainerBuild_Pre;
		public static XppPrePostDelegate _disableDocumentViewer_DocuViewerContainerBuild_Post;

		public static XppPrePostDelegate maxWidth_DocuViewerContainerBuild_Pre;
		public static XppPrePostDelegate _maxWidth_DocuViewerContainerBuild_Post;

		public static XppPrePostDelegate maxHeight_DocuViewerContainerBuild_Pre;
		public static XppPrePostDelegate _maxHeight_DocuViewerContainerBuild_Post;

		public static XppPrePostDelegate showScanProcessInfo_DocuViewerContainerBuild_Pre;
		public static XppPrePostDelegate _showScanProcessInfo_DocuViewerContainerBuild_Post;

		public static XppPrePostDelegate isPreviewForm_DocuViewerContainerBuild_Pre;
		public static XppPrePostDelegate _isPreviewForm_DocuViewerContainerBuild_Post;

		private global::System.Collections.Generic.Stack<int> __methodStackCount( string methodName )
		{
			if ( __methodStackCounts == null )
			{
				__methodStackCounts = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Stack<int>>();
			}
			global::System.Collections.Generic.Stack<int> _id;
			if ( this.__methodStackCounts.TryGetValue( methodName, out _id ) )
			{
				return _id;
			}
			_id = new global::System.Collections.Generic.Stack<int>();
			this.__methodStackCounts.Add( methodName, _id );
			return _id;
		}

		private void __methodStackCount_Delete( string methodName )
		{
			this.__methodStackCounts.Remove( methodName );
		}

		public DocuViewerContainerBuild_ettach( FormContainer _container ) : base( _container )
		{
			__InitFields();
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return global::Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject( typeof( DocuViewerContainerBuild_ettach ), this );
			}
		}

		public class DocuViewerContainerBuild_ettachCoCHelper
		{
			public static global::System.Collections.Generic.List<ImageAnnotatorControllerClassNameDelegate> imageAnnotatorControllerClassNameList = new global::System.Collections.Generic.List<ImageAnnotatorControllerClassNameDelegate>( 4 );
			public static global::System.Collections.Generic.List<Type> imageAnnotatorControllerClassNameTypeList = new global::System.Collections.Generic.List<Type>( 4 );

			[DebuggerHiddenAttribute]
			public static string CallNextimageAnnotatorControllerClassName( DocuViewerContainerBuild_ettach instance, string arg0, bool _optionalParameterAnchor )
			{
				global::System.Collections.Generic.Stack<int> _id = instance.__methodStackCount( "imageAnnotatorControllerClassName" );
				if ( _id != null && imageAnnotatorControllerClassNameList != null && _id.Count != 0 )
				{
					int _p1;
					if ( ( _p1 = _id.Peek() ) < imageAnnotatorControllerClassNameList.Count )
					{
						while ( _p1 < imageAnnotatorControllerClassNameTypeList.Count && imageAnnotatorControllerClassNameTypeList[_p1] != instance.GetType() && !instance.GetType().IsSubclassOf( imageAnnotatorControllerClassNameTypeList[_p1] ) )
						{
							_p1++;
						}
						if ( _p1 >= imageAnnotatorControllerClassNameList.Count )
						{
							_id.Pop();
							_id.Push( _p1 );
						}
						else
						{
							ImageAnnotatorControllerClassNameDelegate next = imageAnnotatorControllerClassNameList[_p1];
							_id.Pop();
							_id.Push( _p1 + 1 );
							return next( instance, arg0 );
						}
					}
				}

				return instance.__imageAnnotatorControllerClassName( arg0, _optionalParameterAnchor );
			}
			public static global::System.Collections.Generic.List<DataSourceDelegate> dataSourceList = new global::System.Collections.Generic.List<DataSourceDelegate>( 4 );
			public static global::System.Collections.Generic.List<Type> dataSourceTypeList = new global::System.Collections.Generic.List<Type>( 4 );

			[DebuggerHiddenAttribute]
			public static string CallNextdataSource( DocuViewerContainerBuild_ettach instance, string arg0, bool _optionalParameterAnchor )
			{
				global::System.Collections.Generic.Stack<int> _id = instance.__methodStackCount( "dataSource" );
				if ( _id != null && dataSourceList != null && _id.Count != 0 )
				{
					int _p1;
					if ( ( _p1 = _id.Peek() ) < dataSourceList.Count )
					{
						while ( _p1 < dataSourceTypeList.Count && dataSourceTypeList[_p1] != instance.GetType() && !instance.GetType().IsSubclassOf( dataSourceTypeList[_p1] ) )
						{
							_p1++;
						}
						if ( _p1 >= dataSourceList.Count )
						{
							_id.Pop();
							_id.Push( _p1 );
						}
						else
						{
							DataSourceDelegate next = dataSourceList[_p1];
							_id.Pop();
							_id.Push( _p1 + 1 );
							return next( instance, arg0 );
						}
					}
				}

				return instance.__dataSource( arg0, _optionalParameterAnchor );
			}
			public static global::System.Collections.Generic.List<ParmDocuManagementOptionsClassNameDelegate> parmDocuManagementOptionsClassNameList = new global::System.Collections.Generic.List<ParmDocuManagementOptionsClassNameDelegate>( 4 );
			public static global::System.Collections.Generic.List<Type> parmDocuManagementOptionsClassNameTypeList = new global::System.Collections.Generic.List<Type>( 4 );

			[DebuggerHiddenAttribute]
			public static string CallNextparmDocuManagementOptionsClassName( DocuViewerContainerBuild_ettach instance, string arg0, bool _optionalParameterAnchor )
			{
				global::System.Collections.Generic.Stack<int> _id = instance.__methodStackCount( "parmDocuManagementOptionsClassName" );
				if ( _id != null && parmDocuManagementOptionsClassNameList != null && _id.Count != 0 )
				{
					int _p1;
					if ( ( _p1 = _id.Peek() ) < parmDocuManagementOptionsClassNameList.Count )
					{
						while ( _p1 < parmDocuManagementOptionsClassNameTypeList.Count && parmDocuManagementOptionsClassNameTypeList[_p1] != instance.GetType() && !instance.GetType().IsSubclassOf( parmDocuManagementOptionsClassNameTypeList[_p1] ) )
						{
							_p1++;
						}
						if ( _p1 >= parmDocuManagementOptionsClassNameList.Count )
						{
							_id.Pop();
							_id.Push( _p1 );
						}
						else
						{
							ParmDocuManagementOptionsClassNameDelegate next = parmDocuManagementOptionsClassNameList[_p1];
							_id.Pop();
							_id.Push( _p1 + 1 );
							return next( instance, arg0 );
						}
					}
				}

				return instance.__parmDocuManagementOptionsClassName( arg0, _optionalParameterAnchor );
			}
			public static global::System.Collections.Generic.List<DisableDeleteDelegate> disableDeleteList = new global::System.Collections.Generic.List<DisableDeleteDelegate>( 4 );
			public static global::System.Collections.Generic.List<Type> disableDeleteTypeList = new global::System.Collections.Generic.List<Type>( 4 );

			[DebuggerHiddenAttribute]
			public static bool CallNextdisableDelete( DocuViewerContainerBuild_ettach instance, bool arg0, bool _optionalParameterAnchor )
			{
				global::System.Collections.Generic.Stack<int> _id = instance.__methodStackCount( "disableDelete" );
				if ( _id != null && disableDeleteList != null && _id.Count != 0 )
				{
					int _p1;
					if ( ( _p1 = _id.Peek() ) < disableDeleteList.Count )
					{
						while ( _p1 < disableDeleteTypeList.Count && disableDeleteTypeList[_p1] != instance.GetType() && !instance.GetType().IsSubclassOf( disableDeleteTypeList[_p1] ) )
						{
							_p1++;
						}
						if ( _p1 >= disableDeleteList.Count )
						{
							_id.Pop();
							_id.Push( _p1 );
						}
						else
						{
							DisableDeleteDelegate next = disableDeleteList[_p1];
							_id.Pop();
							_id.Push( _p1 + 1 );
							return next( instance, arg0 );
						}
					}
				}

				return instance.__disableDelete( arg0, _optionalParameterAnchor );
			}
			public static global::System.Collections.Generic.List<DisableUploadDelegate> disableUploadList = new global::System.Collections.Generic.List<DisableUploadDelegate>( 4 );
			public static global::System.Collections.Generic.List<Type> disableUploadTypeList = new global::System.Collections.Generic.List<Type>( 4 );

			[DebuggerHiddenAttribute]
			public static bool CallNextdisableUpload( DocuViewerContainerBuild_ettach instance, bool arg0, bool _optionalParameterAnchor )
			{
				global::System.Collections.Generic.Stack<int> _id = instance.__methodStackCount( "disableUpload" );
				if ( _id != null && disableUploadList != null && _id.Count != 0 )
				{
					int _p1;
					if ( ( _p1 = _id.Peek() ) < disableUploadList.Count )
					{
						while ( _p1 < disableUploadTypeList.Count && disableUploadTypeList[_p1] != instance.GetType() && !instance.GetType().IsSubclassOf( disableUploadTypeList[_p1] ) )
						{
							_p1++;
						}
						if ( _p1 >= disableUploadList.Count )
						{
							_id.Pop();
							_id.Push( _p1 );
						}
						else
						{
							DisableUploadDelegate next = disableUploadList[_p1];
							_id.Pop();
							_id.Push( _p1 + 1 );
							return next( instance, arg0 );
						}
					}
				}

				return instance.__disableUpload( arg0, _optionalParameterAnchor );
			}
			public static global::System.Collections.Generic.List<DisableURLDelegate> disableURLList = new global::System.Collections.Generic.List<DisableURLDelegate>( 4 );
			public static global::System.Collections.Generic.List<Type> disableURLTypeList = new global::System.Collections.Generic.List<Type>( 4 );

			[DebuggerHiddenAttribute]
			public static bool CallNextdisableURL( DocuViewerContainerBuild_ettach instance, bool arg0, bool _optionalParameterAnchor )
			{
				global::System.Collections.Generic.Stack<int> _id = instance.__methodStackCount( "disableURL" );
				if ( _id != null && disableURLList != null && _id.Count != 0 )
				{
					int _p1;
					if ( ( _p1 = _id.Peek() ) < disableURLList.Count )
					{
						while ( _p1 < disableURLTypeList.Count && disableURLTypeList[_p1] != instance.GetType() && !instance.GetType().IsSubclassOf( disableURLTypeList[_p1] ) )
						{
							_p1++;
						}
						if ( _p1 >= disableURLList.Count )
						{
							_id.Pop();
							_id.Push( _p1 );
						}
						else
						{
							DisableURLDelegate next = disableURLList[_p1];
							_id.Pop();
							_id.Push( _p1 + 1 );
							return next( instance, arg0 );
						}
					}
				}

				return instance.__disableURL( arg0, _optionalParameterAnchor );
			}
			public static global::System.Collections.Generic.List<DisableNotesDelegate> disableNotesList = new global::System.Collections.Generic.List<DisableNotesDelegate>( 4 );
			public static global::System.Collections.Generic.List<Type> disableNotesTypeList = new global::System.Collections.Generic.List<Type>( 4 );

			[DebuggerHiddenAttribute]
			public static bool CallNextdisableNotes( DocuViewerContainerBuild_ettach instance, bool arg0, bool _optionalParameterAnchor )
			{
				global::System.Collections.Generic.Stack<int> _id = instance.__methodStackCount( "disableNotes" );
				if ( _id != null && disableNotesList != null && _id.Count != 0 )
				{
					int _p1;
					if ( ( _p1 = _id.Peek() ) < disableNotesList.Count )
					{
						while ( _p1 < disableNotesTypeList.Count && disableNotesTypeList[_p1] != instance.GetType() && !instance.GetType().IsSubclassOf( disableNotesTypeList[_p1] ) )
						{
							_p1++;
						}
						if ( _p1 >= disableNotesList.Count )
						{
							_id.Pop();
							_id.Push( _p1 );
						}
						else
						{
							DisableNotesDelegate next = disableNotesList[_p1];
							_id.Pop();
							_id.Push( _p1 + 1 );
							return next( instance, arg0 );
						}
					}
				}

				return instance.__disableNotes( arg0, _optionalParameterAnchor );
			}
			public static global::System.Collections.Generic.List<DisableAnnotatorDelegate> disableAnnotatorList = new global::System.Collections.Generic.List<DisableAnnotatorDelegate>( 4 );
			public static global::System.Collections.Generic.List<Type> disableAnnotatorTypeList = new global::System.Collections.Generic.List<Type>( 4 );

			[DebuggerHiddenAttribute]
			public static bool CallNextdisableAnnotator( DocuViewerContainerBuild_ettach instance, bool arg0, bool _optionalParameterAnchor )
			{
				global::System.Collections.Generic.Stack<int> _id = instance.__methodStackCount( "disableAnnotator" );
				if ( _id != null && disableAnnotatorList != null && _id.Count != 0 )
				{
					int _p1;
					if ( ( _p1 = _id.Peek() ) < disableAnnotatorList.Count )
					{
						while ( _p1 < disableAnnotatorTypeList.Count && disableAnnotatorTypeList[_p1] != instance.GetType() && !instance.GetType().IsSubclassOf( disableAnnotatorTypeList[_p1] ) )
						{
							_p1++;
						}
						if ( _p1 >= disableAnnotatorList.Count )
						{
							_id.Pop();
							_id.Push( _p1 );
						}
						else
						{
							DisableAnnotatorDelegate next = disableAnnotatorList[_p1];
							_id.Pop();
							_id.Push( _p1 + 1 );
							return next( instance, arg0 );
						}
					}
				}

				return instance.__disableAnnotator( arg0, _optionalParameterAnchor );
			}
			public static global::System.Collections.Generic.List<DisableDocumentViewerDelegate> disableDocumentViewerList = new global::System.Collections.Generic.List<DisableDocumentViewerDelegate>( 4 );
			public static global::System.Collections.Generic.List<Type> disableDocumentViewerTypeList = new global::System.Collections.Generic.List<Type>( 4 );

			[DebuggerHiddenAttribute]
			public static bool CallNextdisableDocumentViewer( DocuViewerContainerBuild_ettach instance, bool arg0, bool _optionalParameterAnchor )
			{
				global::System.Collections.Generic.Stack<int> _id = instance.__methodStackCount( "disableDocumentViewer" );
				if ( _id != null && disableDocumentViewerList != null && _id.Count != 0 )
				{
					int _p1;
					if ( ( _p1 = _id.Peek() ) < disableDocumentViewerList.Count )
					{
						while ( _p1 < disableDocumentViewerTypeList.Count && disableDocumentViewerTypeList[_p1] != instance.GetType() && !instance.GetType().IsSubclassOf( disableDocumentViewerTypeList[_p1] ) )
						{
							_p1++;
						}
						if ( _p1 >= disableDocumentViewerList.Count )
						{
							_id.Pop();
							_id.Push( _p1 );
						}
						else
						{
							DisableDocumentViewerDelegate next = disableDocumentViewerList[_p1];
							_id.Pop();
							_id.Push( _p1 + 1 );
							return next( instance, arg0 );
						}
					}
				}

				return instance.__disableDocumentViewer( arg0, _optionalParameterAnchor );
			}
			public static global::System.Collections.Generic.List<MaxWidthDelegate> maxWidthList = new global::System.Collections.Generic.List<MaxWidthDelegate>( 4 );
			public static global::System.Collections.Generic.List<Type> maxWidthTypeList = new global::System.Collections.Generic.List<Type>( 4 );

			[DebuggerHiddenAttribute]
			public static int CallNextmaxWidth( DocuViewerContainerBuild_ettach instance, int arg0, bool _optionalParameterAnchor )
			{
				global::System.Collections.Generic.Stack<int> _id = instance.__methodStackCount( "maxWidth" );
				if ( _id != null && maxWidthList != null && _id.Count != 0 )
				{
					int _p1;
					if ( ( _p1 = _id.Peek() ) < maxWidthList.Count )
					{
						while ( _p1 < maxWidthTypeList.Count && maxWidthTypeList[_p1] != instance.GetType() && !instance.GetType().IsSubclassOf( maxWidthTypeList[_p1] ) )
						{
							_p1++;
						}
						if ( _p1 >= maxWidthList.Count )
						{
							_id.Pop();
							_id.Push( _p1 );
						}
						else
						{
							MaxWidthDelegate next = maxWidthList[_p1];
							_id.Pop();
							_id.Push( _p1 + 1 );
							return next( instance, arg0 );
						}
					}
				}

				return instance.__maxWidth( arg0, _optionalParameterAnchor );
			}
			public static global::System.Collections.Generic.List<MaxHeightDelegate> maxHeightList = new global::System.Collections.Generic.List<MaxHeightDelegate>( 4 );
			public static global::System.Collections.Generic.List<Type> maxHeightTypeList = new global::System.Collections.Generic.List<Type>( 4 );

			[DebuggerHiddenAttribute]
			public static int CallNextmaxHeight( DocuViewerContainerBuild_ettach instance, int arg0, bool _optionalParameterAnchor )
			{
				global::System.Collections.Generic.Stack<int> _id = instance.__methodStackCount( "maxHeight" );
				if ( _id != null && maxHeightList != null && _id.Count != 0 )
				{
					int _p1;
					if ( ( _p1 = _id.Peek() ) < maxHeightList.Count )
					{
						while ( _p1 < maxHeightTypeList.Count && maxHeightTypeList[_p1] != instance.GetType() && !instance.GetType().IsSubclassOf( maxHeightTypeList[_p1] ) )
						{
							_p1++;
						}
						if ( _p1 >= maxHeightList.Count )
						{
							_id.Pop();
							_id.Push( _p1 );
						}
						else
						{
							MaxHeightDelegate next = maxHeightList[_p1];
							_id.Pop();
							_id.Push( _p1 + 1 );
							return next( instance, arg0 );
						}
					}
				}

				return instance.__maxHeight( arg0, _optionalParameterAnchor );
			}
			public static global::System.Collections.Generic.List<ShowScanProcessInfoDelegate> showScanProcessInfoList = new global::System.Collections.Generic.List<ShowScanProcessInfoDelegate>( 4 );
			public static global::System.Collections.Generic.List<Type> showScanProcessInfoTypeList = new global::System.Collections.Generic.List<Type>( 4 );

			[DebuggerHiddenAttribute]
			public static bool CallNextshowScanProcessInfo( DocuViewerContainerBuild_ettach instance, bool arg0, bool _optionalParameterAnchor )
			{
				global::System.Collections.Generic.Stack<int> _id = instance.__methodStackCount( "showScanProcessInfo" );
				if ( _id != null && showScanProcessInfoList != null && _id.Count != 0 )
				{
					int _p1;
					if ( ( _p1 = _id.Peek() ) < showScanProcessInfoList.Count )
					{
						while ( _p1 < showScanProcessInfoTypeList.Count && showScanProcessInfoTypeList[_p1] != instance.GetType() && !instance.GetType().IsSubclassOf( showScanProcessInfoTypeList[_p1] ) )
						{
							_p1++;
						}
						if ( _p1 >= showScanProcessInfoList.Count )
						{
							_id.Pop();
							_id.Push( _p1 );
						}
						else
						{
							ShowScanProcessInfoDelegate next = showScanProcessInfoList[_p1];
							_id.Pop();
							_id.Push( _p1 + 1 );
							return next( instance, arg0 );
						}
					}
				}

				return instance.__showScanProcessInfo( arg0, _optionalParameterAnchor );
			}
			public static global::System.Collections.Generic.List<IsPreviewFormDelegate> isPreviewFormList = new global::System.Collections.Generic.List<IsPreviewFormDelegate>( 4 );
			public static global::System.Collections.Generic.List<Type> isPreviewFormTypeList = new global::System.Collections.Generic.List<Type>( 4 );

			[DebuggerHiddenAttribute]
			public static bool CallNextisPreviewForm( DocuViewerContainerBuild_ettach instance, bool arg0, bool _optionalParameterAnchor )
			{
				global::System.Collections.Generic.Stack<int> _id = instance.__methodStackCount( "isPreviewForm" );
				if ( _id != null && isPreviewFormList != null && _id.Count != 0 )
				{
					int _p1;
					if ( ( _p1 = _id.Peek() ) < isPreviewFormList.Count )
					{
						while ( _p1 < isPreviewFormTypeList.Count && isPreviewFormTypeList[_p1] != instance.GetType() && !instance.GetType().IsSubclassOf( isPreviewFormTypeList[_p1] ) )
						{
							_p1++;
						}
						if ( _p1 >= isPreviewFormList.Count )
						{
							_id.Pop();
							_id.Push( _p1 );
						}
						else
						{
							IsPreviewFormDelegate next = isPreviewFormList[_p1];
							_id.Pop();
							_id.Push( _p1 + 1 );
							return next( instance, arg0 );
						}
					}
				}

				return instance.__isPreviewForm( arg0, _optionalParameterAnchor );
			}
		}

		public delegate string DataSourceDelegate( DocuViewerContainerBuild_ettach instance, string value );
		public delegate bool DisableAnnotatorDelegate( DocuViewerContainerBuild_ettach instance, bool value );
		public delegate bool DisableDeleteDelegate( DocuViewerContainerBuild_ettach instance, bool value );
		public delegate bool DisableDocumentViewerDelegate( DocuViewerContainerBuild_ettach instance, bool value );
		public delegate bool DisableNotesDelegate( DocuViewerContainerBuild_ettach instance, bool value );
		public delegate bool DisableURLDelegate( DocuViewerContainerBuild_ettach instance, bool value );
		public delegate bool DisableUploadDelegate( DocuViewerContainerBuild_ettach instance, bool value );
		public delegate string ImageAnnotatorControllerClassNameDelegate( DocuViewerContainerBuild_ettach instance, string value );
		public delegate bool IsPreviewFormDelegate( DocuViewerContainerBuild_ettach instance, bool value );
		public delegate int MaxHeightDelegate( DocuViewerContainerBuild_ettach instance, int value );
		public delegate int MaxWidthDelegate( DocuViewerContainerBuild_ettach instance, int value );
		public delegate string ParmDocuManagementOptionsClassNameDelegate( DocuViewerContainerBuild_ettach instance, string value );
		public delegate bool ShowScanProcessInfoDelegate( DocuViewerContainerBuild_ettach instance, bool value );
	}
}

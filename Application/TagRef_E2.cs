namespace Dynamics.AX.Application
{
	using Microsoft.Dynamics.Ax.Xpp;
	using Microsoft.Dynamics.AX.DataAccess.Kernel;
	using Microsoft.Dynamics.AX.XppExecutionTraces;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[CompilerType((CompilerElementType)2)]
	[DebuggerTypeProxy(typeof(TagRef_E2.TagRef_E2DebuggerProxy))]
	[Serializable]
	public class TagRef_E2 : Common
	{
		private const string SourceFileName = "xppSource://Source/Ixronex\\AxTable_TagRef_E2.xpp";

	/// <summary>
	/// <p>Gets or sets the value of the <c>RefRecId</c> field.</p>
	/// </summary>
	/// <returns>
	/// <p>The value for property <c>RefRecId</c>.</p>
	/// </returns>
		public long RefRecId
		{
			get
			{
				return (long)this.Field(__k_RefRecId_ID);
			}

			set
			{
				this.FieldSet(value, __k_RefRecId_ID);
			}
		}

	/// <summary>
	/// <p>Gets or sets the value of the <c>RefTableId</c> field.</p>
	/// </summary>
	/// <returns>
	/// <p>The value for property <c>RefTableId</c>.</p>
	/// </returns>
		public int RefTableId
		{
			get
			{
				return (int)this.Field(__k_RefTableId_ID);
			}

			set
			{
				this.FieldSet(value, __k_RefTableId_ID);
			}
		}

	/// <summary>
	/// <p>Gets or sets the value of the <c>RefCompanyId</c> field.</p>
	/// </summary>
	/// <returns>
	/// <p>The value for property <c>RefCompanyId</c>.</p>
	/// </returns>
		public string RefCompanyId
		{
			get
			{
				return (string)this.Field(__k_RefCompanyId_ID);
			}

			set
			{
				this.FieldSet(value, __k_RefCompanyId_ID);
			}
		}

	/// <summary>
	/// <p>Gets or sets the value of the <c>TagRefId</c> field.</p>
	/// </summary>
	/// <returns>
	/// <p>The value for property <c>TagRefId</c>.</p>
	/// </returns>
		public long TagRefId
		{
			get
			{
				return (long)this.Field(__k_TagRefId_ID);
			}

			set
			{
				this.FieldSet(value, __k_TagRefId_ID);
			}
		}

	/// <summary>
	/// <p>Gets or sets the value of the <c>isManual</c> field.</p>
	/// </summary>
	/// <returns>
	/// <p>The value for property <c>isManual</c>.</p>
	/// </returns>
		public NoYes isManual
		{
			get
			{
				return (NoYes)this.Field(__k_isManual_ID);
			}

			set
			{
				this.FieldSet(value, __k_isManual_ID);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TagRef_E2Id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_RefRecId_ID;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_RefTableId_ID;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_RefCompanyId_ID;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TagRefId_ID;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_isManual_ID;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TagIdx_Idx_ID;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TagRefIdx_Idx_ID;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TagRefRefIdx_Idx_ID;

		public static XppPrePostDelegate copyTagsPreHandler;

		public static XppPrePostDelegate copyTagsPostHandler;

		public static XppPrePostDelegate linkTagToRecordPreHandler;

		public static XppPrePostDelegate linkTagToRecordPostHandler;

		public static XppPrePostDelegate linkTagRefToRecordPreHandler;

		public static XppPrePostDelegate linkTagRefToRecordPostHandler;

		public static XppPrePostDelegate removeTagRefFromRecordPreHandler;

		public static XppPrePostDelegate removeTagRefFromRecordPostHandler;

		public static XppPrePostDelegate getCursorPreHandler;

		public static XppPrePostDelegate getCursorPostHandler;

		public static XppPrePostDelegate findByNamePreHandler;

		public static XppPrePostDelegate findByNamePostHandler;

		public static XppPrePostDelegate findPreHandler;

		public static XppPrePostDelegate findPostHandler;

		public static XppPrePostDelegate insertPreHandler;

		public static XppPrePostDelegate insertPostHandler;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> wrapCountStacks;

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal Object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagRef_E2), this);
			}
		}

		public TagRef_E2()
			: base(TagRef_E2.__k_TagRef_E2Id)
		{
		}

		/// <summary>
		/// <p>Initializes static members.</p>
		/// <p>Called automatically by the runtime before the class is used.</p>
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static TagRef_E2()
		{
			try
			{
				TagRef_E2.__k_TagRef_E2Id = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("TagRef_E2");
				global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TagRef_E2");
				TagRef_E2.__k_RefRecId_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TagRef_E2.__k_TagRef_E2Id, "RefRecId");
				TagRef_E2.__k_RefTableId_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TagRef_E2.__k_TagRef_E2Id, "RefTableId");
				TagRef_E2.__k_RefCompanyId_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TagRef_E2.__k_TagRef_E2Id, "RefCompanyId");
				TagRef_E2.__k_TagRefId_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TagRef_E2.__k_TagRef_E2Id, "TagRefId");
				TagRef_E2.__k_isManual_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(TagRef_E2.__k_TagRef_E2Id, "isManual");
				TagRef_E2.__k_TagIdx_Idx_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(TagRef_E2.__k_TagRef_E2Id, "TagIdx");
				TagRef_E2.__k_TagRefIdx_Idx_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(TagRef_E2.__k_TagRef_E2Id, "TagRefIdx");
				TagRef_E2.__k_TagRefRefIdx_Idx_ID = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(TagRef_E2.__k_TagRef_E2Id, "TagRefRefIdx");
			}
			catch (Exception __ex__)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __ex__);
			}
		}

		public TagRef_E2(int _id)
			: base(_id)
		{
		}

		/// <summary>
		///  Initializes a new <c>TagRef_E2</c> object from the passed in cursor.
		/// </summary>
		/// <param name="e">
		///  a Kernel cursor
		/// </param>
		public TagRef_E2(ICursor e)
			: base(e)
		{
		}

		/// <summary>
		///  Create a related table object
		/// </summary>
		/// <returns>
		///  related table object
		/// </returns>
		public override Common makeRecord()
		{
			return new TagRef_E2();
		}

		public override bool HasOverridenInsertMethod()
		{
			return true;
		}

		public override int __tablehandle()
		{
			return TagRef_E2.__k_TagRef_E2Id;
		}

		public TagRef_E2 orig()
		{
			return toTagRef(base.orig());
		}

		public TagRef_E2 data()
		{
			return toTagRef(base.data());
		}

		public TagRef_E2 data(Common _record)
		{
			return toTagRef(base.data(_record));
		}

		private static TagRef_E2 toTagRef(object _value)
		{
			Common record = _value as Common;
			if (record != null && record.GetType() != typeof(Common))
			{
				return (TagRef_E2)record.GetMapTable();
			}

			TagRef_E2 emptyBuffer = new TagRef_E2();
			emptyBuffer.SetNullCursor();
			return emptyBuffer;
		}

		private static Common toCommon(object _value)
		{
			if (_value != null)
			{
				return (Common)_value;
			}

			Common emptyBuffer = new Common();
			emptyBuffer.SetNullCursor();
			return emptyBuffer;
		}

		[DebuggerHidden]
		public static void copyTags([In] Common _fromRecord, [In] Common _toRecord)
		{
			if (TagRef_E2CoCHelper.copyTagsList.Count <= 0)
			{
				copyTagsImpl(_fromRecord, _toRecord);
				return ;
			}

			try
			{
				if (getCopyTagsWrapStack() == null)
				{
					setCopyTagsWrapStack(new Stack<int>());
				}

				getCopyTagsWrapStack().Push(0);
				TagRef_E2CoCHelper.invokeCopyTags(null, _fromRecord, _toRecord);
			}
			finally
			{
				getCopyTagsWrapStack().Pop();
				if (getCopyTagsWrapStack().Count <= 0)
				{
					setCopyTagsWrapStack(null);
				}

			}

		}

		public static void copyTagsImpl([In] Common _fromRecord, [In] Common _toRecord)
		{
			bool disposer = default(bool) ;
			XppPrePostArgs a = null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFileName, "Dynamics.AX.Application.TagRef_E2::copyTags", 30u);
				disposer = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.copyTags", 1, "Fenvaza");
				if (copyTagsPreHandler != null || copyTagsPostHandler != null)
                {
					a = new XppPrePostArgs(null);
					if (copyTagsPreHandler != null)
                    {
						a.addArg("_fromRecord", _fromRecord);
						a.addArg("_toRecord", _toRecord);
						copyTagsPreHandler(a);
						_fromRecord = toCommon(CastHelper.ObjectToCommon(a.getArg("_fromRecord")));
						_toRecord = toCommon(CastHelper.ObjectToCommon(a.getArg("_toRecord")));
					}

				}

				TagDefinition_E2 tagDefinition = new TagDefinition_E2();
				TagDefinition_E2 attachRecordTagDefinition = new TagDefinition_E2();
				TagRef_E2 purgeTags = new TagRef_E2();
				tagDefinition = TagDefinition_E2.createTagFromRecord(_fromRecord);
				attachRecordTagDefinition = TagDefinition_E2.createTagFromRecord(_toRecord);
				purgeTags.Search(purgeTags.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(purgeTags, __k_TagRefId_ID), new valueNode(tagDefinition.RecId), 18), purgeTags);
				while(purgeTags.NextRec())
				{
					bool addTag = true;
					if (DragDropHelper_E2.checkFeatureStr("copyTagsTableId"))
					{
						Common linkedRecord = purgeTags.getCursor();
						if (TrueFalseHelper.TrueFalse(linkedRecord) && linkedRecord.TableId == DocuRef.__k_DocuRefId)
						{
							DocuRef docuRefBuf;
							if (linkedRecord.GetType() != typeof(Common))
							{
								docuRefBuf = (DocuRef)linkedRecord.GetMapTable();
							}
							else
							{
								docuRefBuf = new DocuRef();
								docuRefBuf.SetNullCursor();
							}

							if (docuRefBuf.RefTableId == _toRecord.TableId)
							{
								addTag = false;
							}

						}

					}
					if (addTag == true)
					{
						LinkTagRefToRecord(attachRecordTagDefinition.RecId, purgeTags.getCursor());
					}

				}

				if (copyTagsPostHandler != null)
                {
					a.setArg("_fromRecord", _fromRecord);
					a.setArg("_toRecord", _toRecord);
					a.setCalledWhen(XppEventHandlerCalledWhen.Post);
					copyTagsPostHandler(a);
				}

			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFileName, "Dynamics.AX.Application.TagRef_E2::copyTags", 30u);
				if (disposer)
				{
					ManagedSessionState.LeavePublisherScope("table:TagRef_E2.copyTags", 1, "Fenvaza");
				}

			}

		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public static void LinkTagToRecord([In] string _tagName, [In] Common _record, [In] bool _manual, [In][DefaultParameterValue(true)] bool __WrapCompilerMethodAttribute_OverloadPointer)
		{
			if (__WrapCompilerMethodAttribute_OverloadPointer)
				_manual = false;

			if (TagRef_E2CoCHelper.LinkTagToRecordList.Count <= 0)
			{
				linkTagToRecordImpl(_tagName, _record, _manual, __WrapCompilerMethodAttribute_OverloadPointer);
			}
			else
			{

				try
				{
					if (getLinkTagToRecordWrapStack() == null)
					{
						setLinkTagToRecordWrapStack(new Stack<int>());
					}

					getLinkTagToRecordWrapStack().Push(0);
					TagRef_E2CoCHelper.invokeLinkTagToRecord(null, _tagName, _record, _manual, __WrapCompilerMethodAttribute_OverloadPointer);
				}
				finally
				{
					getLinkTagToRecordWrapStack().Pop();
					if (getLinkTagToRecordWrapStack().Count <= 0)
					{
						setLinkTagToRecordWrapStack(null);
					}

				}

			}

		}

		[DebuggerHidden]
		public static void LinkTagToRecord([In] string _tagName, [In] Common _record)
		{
			bool autoParameter1 = default(bool);
			TagRef_E2.LinkTagToRecord(_tagName, _record, autoParameter1, true);
			return ;
		}

		[DebuggerHidden]
		public static void LinkTagToRecord([In] string _tagName, [In] Common _record, [In] bool _manual)
		{
			TagRef_E2.LinkTagToRecord(_tagName, _record, _manual, false);
			return ;
		}

		public static void linkTagToRecordImpl([In] string _tagName, [In] Common _record, [In] bool _manual, [In][DefaultParameterValue(true)] bool __WrapCompilerMethodAttribute_OverloadPointer)
		{
			bool disposer = default(bool) ;
			XppPrePostArgs a = null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFileName, "Dynamics.AX.Application.TagRef_E2::LinkTagToRecord", 46u);
				disposer = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.LinkTagToRecord", 1, "Fenvaza");
				if (linkTagToRecordPreHandler != null || linkTagToRecordPostHandler != null)
                {
					a = new XppPrePostArgs(null);
					if (linkTagToRecordPreHandler != null)
                    {
						a.addArg("_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2"));
						a.addArg("_record", _record);
						a.addArg("_manual", _manual);
						linkTagToRecordPreHandler(a);
						_tagName = CastHelper.ObjectToString(a.getArg("_tagName"));
						_record = toCommon(CastHelper.ObjectToCommon(a.getArg("_record")));
						_manual = CastHelper.ToBoolean(a.getArg("_manual"));
					}

				}

				TagDefinition_E2 tagDefinition = new TagDefinition_E2();
				_tagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
				tagDefinition = TagDefinition_E2.find(_tagName);
				if (!TrueFalseHelper.TrueFalse(tagDefinition))
				{
					tagDefinition = TagDefinition_E2.createTagFromName(_tagName);
				}

				LinkTagRefToRecord(tagDefinition.RecId, _record, _manual);
				if (linkTagToRecordPostHandler != null)
                {
					a.setArg("_tagName", _tagName);
					a.setArg("_record", _record);
					a.setArg("_manual", _manual);
					a.setCalledWhen(XppEventHandlerCalledWhen.Post);
					linkTagToRecordPostHandler(a);
				}

			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFileName, "Dynamics.AX.Application.TagRef_E2::LinkTagToRecord", 46u);
				if (disposer)
				{
					ManagedSessionState.LeavePublisherScope("table:TagRef_E2.LinkTagToRecord", 1, "Fenvaza");
				}

			}

		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public static void LinkTagRefToRecord([In] long _tagRef, [In] Common _record, [In] bool _manual, [In][DefaultParameterValue(true)] bool __WrapCompilerMethodAttribute_OverloadPointer)
		{
			if (__WrapCompilerMethodAttribute_OverloadPointer)
				_manual = false;

			if (TagRef_E2CoCHelper.LinkTagRefToRecordList.Count <= 0)
			{
				linkTagRefToRecordImpl(_tagRef, _record, _manual, __WrapCompilerMethodAttribute_OverloadPointer);
			}
			else
			{

				try
				{
					if (getLinkTagRefToRecordWrapStack() == null)
					{
						setLinkTagRefToRecordWrapStack(new Stack<int>());
					}

					getLinkTagRefToRecordWrapStack().Push(0);
					TagRef_E2CoCHelper.invokeLinkTagRefToRecord(null, _tagRef, _record, _manual, __WrapCompilerMethodAttribute_OverloadPointer);
				}
				finally
				{
					getLinkTagRefToRecordWrapStack().Pop();
					if (getLinkTagRefToRecordWrapStack().Count <= 0)
					{
						setLinkTagRefToRecordWrapStack(null);
					}

				}

			}

		}

		[DebuggerHidden]
		public static void LinkTagRefToRecord([In] long _tagRef, [In] Common _record)
		{
			bool autoParameter1 = default(bool);
			TagRef_E2.LinkTagRefToRecord(_tagRef, _record, autoParameter1, true);
			return ;
		}

		[DebuggerHidden]
		public static void LinkTagRefToRecord([In] long _tagRef, [In] Common _record, [In] bool _manual)
		{
			TagRef_E2.LinkTagRefToRecord(_tagRef, _record, _manual, false);
			return ;
		}

		public static void linkTagRefToRecordImpl([In] long _tagRef, [In] Common _record, [In] bool _manual, [In][DefaultParameterValue(true)] bool __WrapCompilerMethodAttribute_OverloadPointer)
		{
			XppPrePostArgs a = null;
			bool disposer = default(bool) ;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFileName, "Dynamics.AX.Application.TagRef_E2::LinkTagRefToRecord", 65u);
				disposer = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.LinkTagRefToRecord", 1, "Fenvaza");
				if (linkTagRefToRecordPreHandler != null || linkTagRefToRecordPostHandler != null)
                {
					a = new XppPrePostArgs(null);
					if (linkTagRefToRecordPreHandler != null)
                    {
						a.addArg("_tagRef", _tagRef);
						a.addArg("_record", _record);
						a.addArg("_manual", _manual);
						linkTagRefToRecordPreHandler(a);
						_tagRef = CastHelper.ObjectToInt64(a.getArg("_tagRef"));
						_record = toCommon(CastHelper.ObjectToCommon(a.getArg("_record")));
						_manual = CastHelper.ToBoolean(a.getArg("_manual"));
					}

				}

				if (_tagRef != 0)
				{
					TagRef_E2 buffer = new TagRef_E2();
					PredefinedFunctions.ttsbegin();
					buffer = TagRef_E2.find(_tagRef, _record, true) ;
					if (!TrueFalseHelper.TrueFalse(buffer))
					{
						buffer.isManual = _manual ? NoYes.Yes : NoYes.No;
					}

					buffer.TagRefId = _tagRef;
					buffer.RefRecId = _record.RecId;
					buffer.RefTableId = _record.TableId;
					buffer.RefCompanyId = EdtHelper.GetEdtStringTruncated(_record.dataAreaId, "SelectableDataArea");
					buffer.Write();
					PredefinedFunctions.ttscommit();
				}

				if (linkTagRefToRecordPostHandler != null)
                {
					a.setArg("_tagRef", _tagRef);
					a.setArg("_record", _record);
					a.setArg("_manual", _manual);
					a.setCalledWhen(XppEventHandlerCalledWhen.Post);
					linkTagRefToRecordPostHandler(a);
				}

			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFileName, "Dynamics.AX.Application.TagRef_E2::LinkTagRefToRecord", 65u);
				if (disposer)
				{
					ManagedSessionState.LeavePublisherScope("table:TagRef_E2.LinkTagRefToRecord", 1, "Fenvaza");
				}

			}

		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public static void RemoveTagRefFromRecord([In] string _tagName, [In] Common _record, [In] bool _manual, [In][DefaultParameterValue(true)] bool __WrapCompilerMethodAttribute_OverloadPointer)
		{
			if (__WrapCompilerMethodAttribute_OverloadPointer)
				_manual = false;

			if (TagRef_E2CoCHelper.RemoveTagRefFromRecordList.Count <= 0)
			{
				removeTagRefFromRecordImpl(_tagName, _record, _manual, __WrapCompilerMethodAttribute_OverloadPointer);
			}
			else
			{

				try
				{
					if (getRemoveTagRefFromRecordWrapStack() == null)
					{
						setRemoveTagRefFromRecordWrapStack(new Stack<int>());
					}

					getRemoveTagRefFromRecordWrapStack().Push(0);
					TagRef_E2CoCHelper.invokeRemoveTagRefFromRecord(null, _tagName, _record, _manual, __WrapCompilerMethodAttribute_OverloadPointer);
				}
				finally
				{
					getRemoveTagRefFromRecordWrapStack().Pop();
					if (getRemoveTagRefFromRecordWrapStack().Count <= 0)
					{
						setRemoveTagRefFromRecordWrapStack(null);
					}

				}

			}

		}

		[DebuggerHidden]
		public static void RemoveTagRefFromRecord([In] string _tagName, [In] Common _record)
		{
			bool autoParameter1 = default(bool);
			TagRef_E2.RemoveTagRefFromRecord(_tagName, _record, autoParameter1, true);
			return ;
		}

		[DebuggerHidden]
		public static void RemoveTagRefFromRecord([In] string _tagName, [In] Common _record, [In] bool _manual)
		{
			TagRef_E2.RemoveTagRefFromRecord(_tagName, _record, _manual, false);
			return ;
		}

		public static void removeTagRefFromRecordImpl([In] string _tagName, [In] Common _record, [In] bool _manual, [In][DefaultParameterValue(true)] bool __WrapCompilerMethodAttribute_OverloadPointer)
		{
			XppPrePostArgs a = null;
			bool disposer = false ;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFileName, "Dynamics.AX.Application.TagRef_E2::RemoveTagRefFromRecord", 85u);
				disposer = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.RemoveTagRefFromRecord", 1, "Fenvaza");
				if (removeTagRefFromRecordPreHandler != null || removeTagRefFromRecordPostHandler != null)
                {
					a = new XppPrePostArgs(null);
					if (removeTagRefFromRecordPreHandler != null)
                    {
						a.addArg("_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "FileDetails_E2"));
						a.addArg("_record", _record);
						a.addArg("_manual", _manual);
						removeTagRefFromRecordPreHandler(a);
						_tagName = CastHelper.ObjectToString(a.getArg("_tagName"));
						_record = toCommon(CastHelper.ObjectToCommon(a.getArg("_record")));
						_manual = CastHelper.ToBoolean(a.getArg("_manual"));
					}

				}

				TagDefinition_E2 tagDefinition = new TagDefinition_E2();
				_tagName = EdtHelper.GetEdtStringTruncated(_tagName, "FileDetails_E2");
				tagDefinition = TagDefinition_E2.findFromRecordId(_tagName);
				if (TrueFalseHelper.TrueFalse(tagDefinition))
				{
					TagRef_E2 fromAttachmentTagRef = new TagRef_E2();
					PredefinedFunctions.ttsbegin();
					fromAttachmentTagRef = TagRef_E2.find(tagDefinition.RecId, _record, true) ;
					if (TrueFalseHelper.TrueFalse(fromAttachmentTagRef))
					{
						fromAttachmentTagRef.RefRecId = 0;
						fromAttachmentTagRef.Update();
					}

					PredefinedFunctions.ttscommit();
				}

				if (removeTagRefFromRecordPostHandler != null)
                {
					a.setArg("_tagName", _tagName);
					a.setArg("_record", _record);
					a.setArg("_manual", _manual);
					a.setCalledWhen(XppEventHandlerCalledWhen.Post);
					removeTagRefFromRecordPostHandler(a);
				}

			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFileName, "Dynamics.AX.Application.TagRef_E2::RemoveTagRefFromRecord", 85u);
				if (disposer)
				{
					ManagedSessionState.LeavePublisherScope("table:TagRef_E2.RemoveTagRefFromRecord", 1, "Fenvaza");
				}

			}

		}

		[DebuggerHidden]
		public override Common getCursor()
		{
			Stack<int> __stack0 = null;
			if (TagRef_E2CoCHelper.getCursorList.Count <= 0)
			{
				return this.getCursorImpl();
			}

			try
			{
				 __stack0 = getWrapCountStack("getCursor") ;
				__stack0.Push(0);
				return TagRef_E2CoCHelper.invokeGetCursor(this);
			}
			finally
			{
				__stack0.Pop();
				if (__stack0.Count <= 0)
				{
					removeWrapCountStack("getCursor");
				}

			}

		}

		public Common getCursorImpl()
		{
			XppPrePostArgs a = null;
			bool disposer = default(bool) ;
			Common cursor;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFileName, "Dynamics.AX.Application.TagRef_E2::getCursor", 102u);
				disposer = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.getCursor", 1, "Fenvaza");
				if (getCursorPreHandler != null || getCursorPostHandler != null)
                {
					a = new XppPrePostArgs(this);
					if (getCursorPreHandler != null)
                    {
						getCursorPreHandler(a);
					}

				}

				Common result = new Common();
				using(var disposer1 = PredefinedFunctions.changecompany(this.RefCompanyId))
				{
					SysDictTable dictTable = (SysDictTable)new SysDictTable(this.RefTableId).VerifyKernelClass();
					result = toCommon(dictTable.Makerecord());
					result.Find(result.__tablehandle());
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(result, PredefinedFunctions.Fieldname2id(result.__tablehandle(), "recId")), new valueNode(this.RefRecId), 18), result);
					result.EndFind();
				}

				cursor = result;
				if (getCursorPostHandler != null)
                {
					a.setCalledWhen(XppEventHandlerCalledWhen.Post);
					a.setReturnValue(cursor);
					getCursorPostHandler(a);
					cursor = toCommon(CastHelper.ObjectToCommon(a.getReturnValue()));
				}

			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFileName, "Dynamics.AX.Application.TagRef_E2::getCursor", 102u);
				if (disposer)
				{
					ManagedSessionState.LeavePublisherScope("table:TagRef_E2.getCursor", 1, "Fenvaza");
				}

			}

			return cursor;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public static TagRef_E2 findByName([In] string _tagName, [In] Common _cursor, [In] bool _forUpdate, [In][DefaultParameterValue(true)] bool __WrapCompilerMethodAttribute_OverloadPointer)
		{
			if (__WrapCompilerMethodAttribute_OverloadPointer)
				_forUpdate = false;

			if (TagRef_E2CoCHelper.findByNameList.Count <= 0)
			{
				return TagRef_E2.findByNameImpl(_tagName, _cursor, _forUpdate, __WrapCompilerMethodAttribute_OverloadPointer);
			}
			else
			{

				try
				{
					if (getFindByNameWrapStack() == null)
					{
						setFindByNameWrapStack(new Stack<int>());
					}

					getFindByNameWrapStack().Push(0);
					return TagRef_E2CoCHelper.invokeFindByName(null, _tagName, _cursor, _forUpdate, __WrapCompilerMethodAttribute_OverloadPointer);
				}
				finally
				{
					getFindByNameWrapStack().Pop();
					if (getFindByNameWrapStack().Count <= 0)
					{
						setFindByNameWrapStack(null);
					}

				}

			}

		}

		[DebuggerHidden]
		public static TagRef_E2 findByName([In] string _tagName, [In] Common _cursor)
		{
			bool autoParameter1 = default(bool);
			return TagRef_E2.findByName(_tagName, _cursor, autoParameter1, true);
		}

		[DebuggerHidden]
		public static TagRef_E2 findByName([In] string _tagName, [In] Common _cursor, [In] bool _forUpdate)
		{
			return TagRef_E2.findByName(_tagName, _cursor, _forUpdate, false);
		}

		public static TagRef_E2 findByNameImpl([In] string _tagName, [In] Common _cursor, [In] bool _forUpdate, [In][DefaultParameterValue(true)] bool __WrapCompilerMethodAttribute_OverloadPointer)
		{
			XppPrePostArgs a = null;
			TagRef_E2 returnValue;
			bool disposer = default(bool) ;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFileName, "Dynamics.AX.Application.TagRef_E2::findByName", 113u);
				disposer = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.findByName", 1, "Fenvaza");
				if (findByNamePreHandler != null || findByNamePostHandler != null)
                {
					a = new XppPrePostArgs(null);
					if (findByNamePreHandler != null)
                    {
						a.addArg("_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2"));
						a.addArg("_cursor", _cursor);
						a.addArg("_forUpdate", _forUpdate);
						findByNamePreHandler(a);
						_tagName = CastHelper.ObjectToString(a.getArg("_tagName"));
						_cursor = toCommon(CastHelper.ObjectToCommon(a.getArg("_cursor")));
						_forUpdate = CastHelper.ToBoolean(a.getArg("_forUpdate"));
					}

				}

				TagDefinition_E2 defintion = TagDefinition_E2.find(_tagName);
				_tagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
				returnValue = TagRef_E2.find(defintion.RecId, _cursor, _forUpdate) ;
				if (findByNamePostHandler != null)
                {
					a.setArg("_tagName", _tagName);
					a.setArg("_cursor", _cursor);
					a.setArg("_forUpdate", _forUpdate);
					a.setCalledWhen(XppEventHandlerCalledWhen.Post);
					a.setReturnValue(returnValue);
					findByNamePostHandler(a);
					returnValue = toTagRef(CastHelper.ObjectToCommon(a.getReturnValue()));
				}

			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFileName, "Dynamics.AX.Application.TagRef_E2::findByName", 113u);
				if (disposer)
				{
					ManagedSessionState.LeavePublisherScope("table:TagRef_E2.findByName", 1, "Fenvaza");
				}

			}

			return returnValue;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		public static TagRef_E2 find([In] long _tagRef, [In] Common _cursor, [In] bool _forUpdate, [In][DefaultParameterValue(true)] bool __WrapCompilerMethodAttribute_OverloadPointer)
		{
			if (__WrapCompilerMethodAttribute_OverloadPointer)
				_forUpdate = false;

			if (TagRef_E2CoCHelper.findList.Count <= 0)
			{
				return TagRef_E2.findImpl(_tagRef, _cursor, _forUpdate, __WrapCompilerMethodAttribute_OverloadPointer);
			}
			else
			{

				try
				{
					if (getFindWrapStack() == null)
					{
						setFindWrapStack(new Stack<int>());
					}

					getFindWrapStack().Push(0);
					return TagRef_E2CoCHelper.invokeFind(null, _tagRef, _cursor, _forUpdate, __WrapCompilerMethodAttribute_OverloadPointer);
				}
				finally
				{
					getFindWrapStack().Pop();
					if (getFindWrapStack().Count <= 0)
					{
						setFindWrapStack(null);
					}

				}

			}

		}

		[DebuggerHidden]
		public static TagRef_E2 find([In] long _tagRef, [In] Common _cursor)
		{
			bool autoParameter1 = default(bool);
			return TagRef_E2.find(_tagRef, _cursor, autoParameter1, true);
		}

		[DebuggerHidden]
		public static TagRef_E2 find([In] long _tagRef, [In] Common _cursor, [In] bool _forUpdate)
		{
			return TagRef_E2.find(_tagRef, _cursor, _forUpdate, false);
		}

		public static TagRef_E2 findImpl([In] long _tagRef, [In] Common _cursor, [In] bool _forUpdate, [In][DefaultParameterValue(true)] bool __WrapCompilerMethodAttribute_OverloadPointer)
		{
			XppPrePostArgs a = null;
			TagRef_E2 returnValue;
			bool disposer = false ;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFileName, "Dynamics.AX.Application.TagRef_E2::find", 131u);
				disposer = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.find", 1, "Fenvaza");
				if (findPreHandler != null || findPostHandler != null)
                {
					a = new XppPrePostArgs(null);
					if (findPreHandler != null)
                    {
						a.addArg("_tagRef", _tagRef);
						a.addArg("_cursor", _cursor);
						a.addArg("_forUpdate", _forUpdate);
						findPreHandler(a);
						_tagRef = CastHelper.ObjectToInt64(a.getArg("_tagRef"));
						_cursor = toCommon(CastHelper.ObjectToCommon(a.getArg("_cursor")));
						_forUpdate = CastHelper.ToBoolean(a.getArg("_forUpdate"));
					}

				}

				TagRef_E2 instance = new TagRef_E2();
				instance.selectForUpdate(_forUpdate);
				instance.Find(instance.__tablehandle());
				binNode tagRefCondition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(instance, __k_TagRefId_ID), new valueNode(_tagRef), 18);
				binNode tableCondition = PredefinedFunctions.newBinNode(tagRefCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(instance, __k_RefTableId_ID), new valueNode(_cursor.TableId), 18), 13);
				binNode recordCondition = PredefinedFunctions.newBinNode(tableCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(instance, __k_RefRecId_ID), new valueNode(_cursor.RecId), 18), 13);
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(recordCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(instance, __k_RefCompanyId_ID), new valueNode(_cursor.dataAreaId), 18), 13), instance);
				instance.EndFind();
				returnValue = instance;
				if (findPostHandler != null)
                {
					a.setArg("_tagRef", _tagRef);
					a.setArg("_cursor", _cursor);
					a.setArg("_forUpdate", _forUpdate);
					a.setCalledWhen(XppEventHandlerCalledWhen.Post);
					a.setReturnValue(returnValue);
					findPostHandler(a);
					returnValue = toTagRef(CastHelper.ObjectToCommon(a.getReturnValue()));
				}

			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFileName, "Dynamics.AX.Application.TagRef_E2::find", 131u);
				if (disposer)
				{
					ManagedSessionState.LeavePublisherScope("table:TagRef_E2.find", 1, "Fenvaza");
				}

			}

			return returnValue;
		}

		[DebuggerHidden]
		public override void insert()
		{
			Stack<int> __stack0 = null;
			if (TagRef_E2CoCHelper.insertList.Count <= 0)
			{
				this.insertImpl();
				return ;
			}

			try
			{
				 __stack0 = getWrapCountStack("insert") ;
				__stack0.Push(0);
				TagRef_E2CoCHelper.invokeInsert(this);
			}
			finally
			{
				__stack0.Pop();
				if (__stack0.Count <= 0)
				{
					removeWrapCountStack("insert");
				}

			}

			return ;
		}

		public void insertImpl()
		{
			bool disposer = default(bool) ;
			XppPrePostArgs a = null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFileName, "Dynamics.AX.Application.TagRef_E2::insert", 139u);
				disposer = ManagedSessionState.EnterPublisherScope("table:TagRef_E2.insert", 1, "Fenvaza");
				if (insertPreHandler != null || insertPostHandler != null)
                {
					a = new XppPrePostArgs(this);
					if (insertPreHandler != null)
                    {
						insertPreHandler(a);
					}

				}

				base.Insert();
				if (insertPostHandler != null)
                {
					a.setCalledWhen(XppEventHandlerCalledWhen.Post);
					insertPostHandler(a);
				}

			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFileName, "Dynamics.AX.Application.TagRef_E2::insert", 139u);
				if (disposer)
				{
					ManagedSessionState.LeavePublisherScope("table:TagRef_E2.insert", 1, "Fenvaza");
				}

			}

			return ;
		}

		private Stack<int> getWrapCountStack(string _methodName)
		{
			if (wrapCountStacks == null)
            {
				wrapCountStacks = new Dictionary<string, Stack<int>>();
			}

			Stack<int> __wrapCountStack0;
			if (wrapCountStacks.TryGetValue(_methodName, out __wrapCountStack0))
            {
				return __wrapCountStack0;
			}
			else
            {
				__wrapCountStack0 = new Stack<int>();
				wrapCountStacks.Add(_methodName, __wrapCountStack0);
			}

			return __wrapCountStack0;
		}

		private void removeWrapCountStack(string _methodName)
		{
			wrapCountStacks.Remove(_methodName);
		}

		[SpecialName]
		public static Stack<int> getCopyTagsWrapStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagRef_E2).TypeHandle.Value.ToInt64(), 1));
		}

		[SpecialName]
		public static void setCopyTagsWrapStack(Stack<int> _value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagRef_E2).TypeHandle.Value.ToInt64(), 1), _value);
		}

		[SpecialName]
		public static Stack<int> getLinkTagToRecordWrapStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagRef_E2).TypeHandle.Value.ToInt64(), 2));
		}

		[SpecialName]
		public static void setLinkTagToRecordWrapStack(Stack<int> _value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagRef_E2).TypeHandle.Value.ToInt64(), 2), _value);
		}

		[SpecialName]
		public static Stack<int> getLinkTagRefToRecordWrapStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagRef_E2).TypeHandle.Value.ToInt64(), 3));
		}

		[SpecialName]
		public static void setLinkTagRefToRecordWrapStack(Stack<int> _value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagRef_E2).TypeHandle.Value.ToInt64(), 3), _value);
		}

		[SpecialName]
		public static Stack<int> getRemoveTagRefFromRecordWrapStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagRef_E2).TypeHandle.Value.ToInt64(), 4));
		}

		[SpecialName]
		public static void setRemoveTagRefFromRecordWrapStack(Stack<int> _value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagRef_E2).TypeHandle.Value.ToInt64(), 4), _value);
		}

		[SpecialName]
		public static Stack<int> getFindByNameWrapStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagRef_E2).TypeHandle.Value.ToInt64(), 5));
		}

		[SpecialName]
		public static void setFindByNameWrapStack(Stack<int> _value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagRef_E2).TypeHandle.Value.ToInt64(), 5), _value);
		}

		[SpecialName]
		public static Stack<int> getFindWrapStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagRef_E2).TypeHandle.Value.ToInt64(), 6));
		}

		[SpecialName]
		public static void setFindWrapStack(Stack<int> _value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagRef_E2).TypeHandle.Value.ToInt64(), 6), _value);
		}

		public class TagRef_E2CoCHelper
		{
			public static List<CopyTagsHandler> copyTagsList = new List<CopyTagsHandler>(4);
			public static List<LinkTagToRecordHandler> LinkTagToRecordList = new List<LinkTagToRecordHandler>(4);
			public static List<LinkTagRefToRecordHandler> LinkTagRefToRecordList = new List<LinkTagRefToRecordHandler>(4);
			public static List<RemoveTagRefFromRecordHandler> RemoveTagRefFromRecordList = new List<RemoveTagRefFromRecordHandler>(4);
			public static List<getCursorHandler> getCursorList = new List<getCursorHandler>(4);
			public static List<Type> getCursorTypeList = new List<Type>(4);
			public static List<findByNameHandler> findByNameList = new List<findByNameHandler>(4);
			public static List<findHandler> findList = new List<findHandler>(4);
			public static List<insertInstanceHandler> insertList = new List<insertInstanceHandler>(4);
			public static List<Type> insertTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static void invokeCopyTags(TagRef_E2 instance, Common arg0, Common arg1)
			{
				Stack<int> __wrapCountStack0 = TagRef_E2.getCopyTagsWrapStack() ;
				if (__wrapCountStack0 != null && copyTagsList != null && __wrapCountStack0.Count != 0)
				{
					int handle;
					if ((handle = __wrapCountStack0.Peek()) < copyTagsList.Count)
					{
						CopyTagsHandler handler = copyTagsList[handle];
						__wrapCountStack0.Pop();
						__wrapCountStack0.Push(handle + 1);
						handler(arg0, arg1);
						return ;
					}

				}

				TagRef_E2.copyTagsImpl(arg0, arg1);
			}

			[DebuggerHidden]
			public static void invokeLinkTagToRecord(TagRef_E2 instance, string arg0, Common arg1, bool arg2, bool arg3)
			{
				Stack<int> __wrapCountStack0 = TagRef_E2.getLinkTagToRecordWrapStack() ;
				if (__wrapCountStack0 != null && LinkTagToRecordList != null && __wrapCountStack0.Count != 0)
				{
					int handle;
					if ((handle = __wrapCountStack0.Peek()) < LinkTagToRecordList.Count)
					{
						LinkTagToRecordHandler handler = LinkTagToRecordList[handle];
						__wrapCountStack0.Pop();
						__wrapCountStack0.Push(handle + 1);
						handler(arg0, arg1, arg2);
						return ;
					}

				}

				TagRef_E2.linkTagToRecordImpl(arg0, arg1, arg2, arg3);
			}

			[DebuggerHidden]
			public static void invokeLinkTagRefToRecord(TagRef_E2 instance, long arg0, Common arg1, bool arg2, bool arg3)
			{
				Stack<int> __wrapCountStack0 = TagRef_E2.getLinkTagRefToRecordWrapStack() ;
				if (__wrapCountStack0 != null && LinkTagRefToRecordList != null && __wrapCountStack0.Count != 0)
				{
					int handle;
					if ((handle = __wrapCountStack0.Peek()) < LinkTagRefToRecordList.Count)
					{
						LinkTagRefToRecordHandler handler = LinkTagRefToRecordList[handle];
						__wrapCountStack0.Pop();
						__wrapCountStack0.Push(handle + 1);
						handler(arg0, arg1, arg2);
						return ;
					}

				}

				TagRef_E2.linkTagRefToRecordImpl(arg0, arg1, arg2, arg3);
			}

			[DebuggerHidden]
			public static void invokeRemoveTagRefFromRecord(TagRef_E2 instance, string arg0, Common arg1, bool arg2, bool arg3)
			{
				Stack<int> __wrapCountStack0 = TagRef_E2.getRemoveTagRefFromRecordWrapStack() ;
				if (__wrapCountStack0 != null && RemoveTagRefFromRecordList != null && __wrapCountStack0.Count != 0)
				{
					int handle;
					if ((handle = __wrapCountStack0.Peek()) < RemoveTagRefFromRecordList.Count)
					{
						RemoveTagRefFromRecordHandler handler = RemoveTagRefFromRecordList[handle];
						__wrapCountStack0.Pop();
						__wrapCountStack0.Push(handle + 1);
						handler(arg0, arg1, arg2);
						return ;
					}

				}

				TagRef_E2.removeTagRefFromRecordImpl(arg0, arg1, arg2, arg3);
			}

			[DebuggerHidden]
			public static Common invokeGetCursor(TagRef_E2 instance)
			{
				Stack<int> __wrapCountStack0 = instance.getWrapCountStack("getCursor") ;
				if (__wrapCountStack0 != null && getCursorList != null && __wrapCountStack0.Count != 0)
				{
					int handle;
					if ((handle = __wrapCountStack0.Peek()) < getCursorList.Count)
					{
						while (handle < getCursorTypeList.Count && !instance.GetType().Equals(getCursorTypeList[handle]) && !instance.GetType().IsSubclassOf(getCursorTypeList[handle]))
						{
							handle++;
						}

						if (handle >= getCursorList.Count)
						{
							__wrapCountStack0.Pop();
							__wrapCountStack0.Push(handle);
						}
						else
						{
							getCursorHandler handler = getCursorList[handle];
							__wrapCountStack0.Pop();
							__wrapCountStack0.Push(handle + 1);
							return handler(instance);
						}

					}

				}

				return instance.getCursorImpl();
			}

			[DebuggerHidden]
			public static TagRef_E2 invokeFindByName(TagRef_E2 instance, string arg0, Common arg1, bool arg2, bool arg3)
			{
				Stack<int> __wrapCountStack0 = TagRef_E2.getFindByNameWrapStack() ;
				if (__wrapCountStack0 != null && findByNameList != null && __wrapCountStack0.Count != 0)
				{
					int handle;
					if ((handle = __wrapCountStack0.Peek()) < findByNameList.Count)
					{
						findByNameHandler handler = findByNameList[handle];
						__wrapCountStack0.Pop();
						__wrapCountStack0.Push(handle + 1);
						return handler(arg0, arg1, arg2);
					}

				}

				return TagRef_E2.findByNameImpl(arg0, arg1, arg2, arg3);
			}

			[DebuggerHidden]
			public static TagRef_E2 invokeFind(TagRef_E2 instance, long arg0, Common arg1, bool arg2, bool arg3)
			{
				Stack<int> __wrapCountStack0 = TagRef_E2.getFindWrapStack() ;
				if (__wrapCountStack0 != null && findList != null && __wrapCountStack0.Count != 0)
				{
					int handle;
					if ((handle = __wrapCountStack0.Peek()) < findList.Count)
					{
						findHandler handler = findList[handle];
						__wrapCountStack0.Pop();
						__wrapCountStack0.Push(handle + 1);
						return handler(arg0, arg1, arg2);
					}

				}

				return TagRef_E2.findImpl(arg0, arg1, arg2, arg3);
			}

			[DebuggerHidden]
			public static void invokeInsert(TagRef_E2 instance)
			{
				Stack<int> __wrapCountStack0 = instance.getWrapCountStack("insert") ;
				if (__wrapCountStack0 != null && insertList != null && __wrapCountStack0.Count != 0)
				{
					int handle;
					if ((handle = __wrapCountStack0.Peek()) < insertList.Count)
					{
						while (handle < insertTypeList.Count && !instance.GetType().Equals(insertTypeList[handle]) && !instance.GetType().IsSubclassOf(insertTypeList[handle]))
						{
							handle++;
						}

						if (handle >= insertList.Count)
						{
							__wrapCountStack0.Pop();
							__wrapCountStack0.Push(handle);
						}
						else
						{
							insertInstanceHandler handler = insertList[handle];
							__wrapCountStack0.Pop();
							__wrapCountStack0.Push(handle + 1);
							handler(instance);
							return ;
						}

					}

				}

				instance.insertImpl();
			}
		}

		public class TagRef_E2DebuggerProxy
		{
			private TagRef_E2 debuggedObject;

			public TagRef_E2DebuggerProxy(TagRef_E2 debuggedObject)
			{
				this.debuggedObject = debuggedObject;
			}

			public object RefRecId
			{
				get
				{
					return debuggedObject.GetDebuggerDisplay("RefRecId");
				}

				set
				{
					debuggedObject.SetInt64FieldValue("RefRecId", value);
				}

			}

			public int? RefTableId
			{
				get
				{
					return (int?)debuggedObject.GetDebuggerDisplay("RefTableId");
				}

				set
				{
					debuggedObject.SetNullableFieldValue("RefTableId", value);
				}

			}

			public string RefCompanyId
			{
				get
				{
					return (string)debuggedObject.GetDebuggerDisplay("RefCompanyId");
				}

				set
				{
					debuggedObject.SetNullableFieldValue("RefCompanyId", value);
				}

			}

			public object TagRefId
			{
				get
				{
					return debuggedObject.GetDebuggerDisplay("TagRefId");
				}

				set
				{
					debuggedObject.SetInt64FieldValue("TagRefId", value);
				}

			}

			public NoYes? isManual
			{
				get
				{
					object value = debuggedObject.GetDebuggerDisplay("isManual");
					return value != null ? ((NoYes?) ((NoYes)((int)value))) : default(NoYes?);
				}

				set
				{
					debuggedObject.SetNullableFieldValue("isManual", value);
				}

			}

			public object Base_Fields
			{
				get
				{
					TableSystemFields value = new TableSystemFields((Common)debuggedObject);
					return value;
				}

			}

			public object Extension_Fields
			{
				get
				{
					TableExtensionFields value = new TableExtensionFields((Common)debuggedObject);
					return value;
				}

			}

		}

		public delegate void LinkTagRefToRecordHandler(long _tagRef, Common _record, bool _manual);

		public delegate void LinkTagToRecordHandler(string _tagName, Common _record, bool _manual);

		public delegate void RemoveTagRefFromRecordHandler(string _tagName, Common _record, bool _manual);

		public delegate void CopyTagsHandler(Common _fromRecord, Common _toRecord);

		public delegate TagRef_E2 findHandler(long _tagRef, Common _cursor, bool _forUpdate);

		public delegate TagRef_E2 findByNameHandler(string _tagName, Common _cursor, bool _forUpdate);

		public delegate Common getCursorHandler(TagRef_E2 instance);

		public delegate void insertInstanceHandler(TagRef_E2 instance);
	}
}

namespace Dynamics.AX.Application
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Xml;
    using global::System.Xml.Serialization;
    using global::System.Globalization;
    using global::System.IO;
    using global::System.Runtime.Serialization;
    using global::System.Security;
    using global::System.Security.Permissions;
    using global::System.Reflection;
    using global::System.Runtime.InteropServices;
    using global::Microsoft.Dynamics.Ax.Xpp;
    using global::Microsoft.Dynamics.Exchange.Services;
    using global::Microsoft.Dynamics.BusinessPlatform.RuntimeHost;
    using global::Microsoft.Dynamics.AX;
    using global::Microsoft.Dynamics.AX.Metadata.Conversion;
    using global::Microsoft.Dynamics.AX.Metadata.Core.Runtime;
    using global::Microsoft.Dynamics.AX.Metadata.DataContract;
    using global::Microsoft.Dynamics.Framework.Management;
    using global::Microsoft.Dynamics.AX.Metadata;
    using global::Microsoft.Dynamics.AX.Metadata.Core;
    using global::Microsoft.Dynamics.AX.Metadata.Core.MetaModel;
    using global::Microsoft.Dynamics.AX.Metadata.MetaModel;
    using global::Microsoft.Dynamics.AX.Metadata.Service;
    using global::Microsoft.Dynamics.AX.Metadata.Service.AxdMetadataServices;
    using global::Microsoft.Dynamics.AX.Metadata.Storage;
    using global::Microsoft.Dynamics.AX.Metadata.Storage.Runtime;
    using global::Microsoft.Dynamics.AX.Metadata.Storage.SourceCode;
    using global::Microsoft.Dynamics.AX.Metadata.Validation;
    using global::Microsoft.Dynamics.AX.Metadata.MetaModel.LabelFiles;
    using global::Microsoft.Dynamics.Server;
    using global::Microsoft.Dynamics.AX.Xpp.BuildTasks;
    using global::Microsoft.Dynamics.ApplicationPlatform.EnterpriseOperationFramework;
    using global::Microsoft.Dynamics.AX.DataAccess.Kernel;
    using global::Microsoft.WindowsAzure.Management;
    using global::Microsoft.WindowsAzure.Management.Models;
    using global::Microsoft.Dynamics.AX.Data.WindowsAzure;
    using global::Microsoft.Dynamics.AX.Data.Control.WindowsAzure;
    using global::Microsoft.WindowsAzure.Management.Sql;
    using global::Microsoft.WindowsAzure.Management.WebSites.Models;
    using global::Microsoft.WindowsAzure.Management.WebSites;
    using global::Microsoft.WindowsAzure;
    using global::Microsoft.WindowsAzure.Management.Sql.Models;
    using global::Microsoft.Dynamics.Framework.Tools.Core;
    using global::Microsoft.Dynamics.Framework.Tools.ExtensibilityAttributes;
    using global::Microsoft.Dynamics.Ax.Xpp.ConfigurationAttributes;
    using global::Microsoft.Dynamics.Exchange.XMLSchemaTypes;
    using global::Microsoft.Dynamics.Framework.UI.Client;
    using global::Microsoft.Dynamics.Framework.UI.Navigation;
    using global::Microsoft.Dynamics.Framework.UI.Providers;
    using global::Microsoft.Dynamics.Framework.UI.Client.Session.State;
    using global::Microsoft.Dynamics.Framework.Portal.Reporting.Providers;
    using global::Microsoft.Dynamics.Framework.Portal.Reporting.ViewModels;
    using global::Microsoft.Dynamics.Framework.Tools.Language;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    [Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(TagDefinition_E2.TagDefinition_E2DebuggerProxy))]
    public class TagDefinition_E2 : Common
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagDefinition_E2Id;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagName_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefRecId_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefTableId_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefCompanyId_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_BaseDocTag_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_TableLabel_E2_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_RecordIdentifiers_E2_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_RecordIdx_Idx_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagIdx_Idx_ID;

        public static XppPrePostDelegate createTagFromNamePreHandler;

        public static XppPrePostDelegate createTagFromNamePostHandler;

        public static XppPrePostDelegate findSQLDefinitionPreHandler;

        public static XppPrePostDelegate findSQLDefinitionPostHandler;

        public static XppPrePostDelegate createTagFromRecordPreHandler;

        public static XppPrePostDelegate createTagFromRecordPostHandler;

        public static XppPrePostDelegate getCursorPreHandler;

        public static XppPrePostDelegate getCursorPostHandler;

        public static XppPrePostDelegate findPreHandler;

        public static XppPrePostDelegate findPostHandler;

        public static XppPrePostDelegate findFromRecordIdPreHandler;

        public static XppPrePostDelegate findFromRecordIdPostHandler;

        public static XppPrePostDelegate findFromCursorPreHandler;

        public static XppPrePostDelegate findFromCursorPostHandler;

        public static XppPrePostDelegate findFromRecordPreHandler;

        public static XppPrePostDelegate findFromRecordPostHandler;

        public static XppPrePostDelegate getFieldIdentifier1PreHandler;

        public static XppPrePostDelegate getFieldIdentifier1PostHandler;

        public static XppPrePostDelegate findDocuRefPreHandler;

        public static XppPrePostDelegate findDocuRefPostHandler;

        public static XppPrePostDelegate tableUsedPreHandler;

        public static XppPrePostDelegate tableUsedPostHandler;

        public static XppPrePostDelegate findRecIdPreHandler;

        public static XppPrePostDelegate findRecIdPostHandler;

        public static XppPrePostDelegate getOrphanTaskBundlePreHandler;

        public static XppPrePostDelegate getOrphanTaskBundlePostHandler;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]

        static TagDefinition_E2()
        {
            try
            {
                __k_TagDefinition_E2Id = PredefinedFunctions.Tablename2id("TagDefinition_E2");
                ReflectionCallHelper.InitializeXppType("TagDefinition_E2");
                __k_TagName_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "TagName");
                __k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "RefRecId");
                __k_RefTableId_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "RefTableId");
                __k_RefCompanyId_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "RefCompanyId");
                __k_BaseDocTag_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "BaseDocTag");
                __k_TableLabel_E2_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "TableLabel_E2");
                __k_RecordIdentifiers_E2_ID = PredefinedFunctions.Fieldname2id(__k_TagDefinition_E2Id, "RecordIdentifiers_E2");
                __k_RecordIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_TagDefinition_E2Id, "RecordIdx");
                __k_TagIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_TagDefinition_E2Id, "TagIdx");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public TagDefinition_E2() : base(__k_TagDefinition_E2Id)
        {
        }

        public TagDefinition_E2(int _tableBuffer) : base(_tableBuffer)
        {
        }

        public TagDefinition_E2(ICursor _tableBuffer) : base(_tableBuffer)
        {
        }

        public override Common makeRecord()
        {
            return new TagDefinition_E2();
        }

        public string TagName
        {
            get
            {
                return (string)Field(__k_TagName_ID);
            }

            set
            {
                FieldSet(value, __k_TagName_ID);
            }
        }

        public long RefRecId
        {
            get
            {
                return (long)Field(__k_RefRecId_ID);
            }

            set
            {
                FieldSet(value, __k_RefRecId_ID);
            }
        }

        public int RefTableId
        {
            get
            {
                return (int)Field(__k_RefTableId_ID);
            }

            set
            {
                FieldSet(value, __k_RefTableId_ID);
            }
        }

        public string RefCompanyId
        {
            get
            {
                return (string)Field(__k_RefCompanyId_ID);
            }

            set
            {
                FieldSet(value, __k_RefCompanyId_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes BaseDocTag
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)Field(__k_BaseDocTag_ID);
            }

            set
            {
                FieldSet(value, __k_BaseDocTag_ID);
            }
        }

        public string TableLabel_E2
        {
            get
            {
                return (string)Field(__k_TableLabel_E2_ID);
            }

            set
            {
                FieldSet(value, __k_TableLabel_E2_ID);
            }
        }

        public string RecordIdentifiers_E2
        {
            get
            {
                return (string)Field(__k_RecordIdentifiers_E2_ID);
            }

            set
            {
                FieldSet(value, __k_RecordIdentifiers_E2_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_TagDefinition_E2Id;
        }

        public TagDefinition_E2 orig()
        {
            Common r = base.orig();
            TagDefinition_E2 originalBuffer;
            if (r.GetType() != typeof(Common))
            {
                originalBuffer = (TagDefinition_E2)r.GetMapTable();
            }
            else
            {
                originalBuffer = new TagDefinition_E2();
                originalBuffer.SetNullCursor();
            }
            return originalBuffer;
        }

        public new TagDefinition_E2 data()
        {
            Common r = base.data();
            TagDefinition_E2 dataBuffer;
            if (r.GetType() != typeof(Common))
            {
                dataBuffer = (TagDefinition_E2)r.GetMapTable();
            }
            else
            {
                dataBuffer = new TagDefinition_E2();
                dataBuffer.SetNullCursor();
            }
            return dataBuffer;
        }

        public TagDefinition_E2 data(Common _buf)
        {
            Common r = base.data(_buf);
            TagDefinition_E2 dataBuffer;
            if (r.GetType() != typeof(Common))
            {
                dataBuffer = (TagDefinition_E2)r.GetMapTable();
            }
            else
            {
                dataBuffer = new TagDefinition_E2();
                dataBuffer.SetNullCursor();
            }
            return dataBuffer;
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 createTagFromName([In()] string _tagName)
        {
            if (TagDefinition_E2CoCHelper.createTagFromNameList.Count > 0)
            {
                try
                {
                    if (createTagFromNameCoCStack == null)
                    {
                        createTagFromNameCoCStack = new Stack<int>();
                    }
                    createTagFromNameCoCStack.Push(0);
                    return TagDefinition_E2CoCHelper.nextCreateTagFromName(null, _tagName);
                }
                finally
                {
                    createTagFromNameCoCStack.Pop();
                    if (createTagFromNameCoCStack.Count <= 0)
                    {
                        createTagFromNameCoCStack = null;
                    }
                }
            }
            else
            {
                return createTagFromNameImpl(_tagName);
            }
        }

        public static TagDefinition_E2 createTagFromNameImpl([In()] string _tagName)
        {
            XppPrePostArgs xpp_pp_args = default(XppPrePostArgs);
            bool bool_xpp_pp_managedSessionState = false;
            TagDefinition_E2 result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::createTagFromName", 17);

                bool_xpp_pp_managedSessionState = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.createTagFromName", 1, @"Fenvaza");

                if ((createTagFromNamePreHandler != null) || (createTagFromNamePostHandler != null))
                {
                    xpp_pp_args = new XppPrePostArgs(null);
                    if (createTagFromNamePreHandler != null)
                    {
                        xpp_pp_args.addArg("_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2"));
                        createTagFromNamePreHandler(xpp_pp_args);
                        _tagName = CastHelper.ObjectToString(xpp_pp_args.getArg("_tagName"));
                    }
                }

                TagDefinition_E2 tag = new TagDefinition_E2();
                _tagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
                PredefinedFunctions.ttsbegin();
                tag = find(_tagName, true);
                tag.TagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
                tag.Write();
                PredefinedFunctions.ttscommit();
                result = tag;

                if (createTagFromNamePostHandler != null)
                {
                    xpp_pp_args.setArg("_tagName", _tagName);
                    xpp_pp_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp_pp_args.setReturnValue(result);
                    createTagFromNamePostHandler(xpp_pp_args);
                    Common returnValue = CastHelper.ObjectToCommon(xpp_pp_args.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (TagDefinition_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new TagDefinition_E2();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::createTagFromName", 17);

                if (bool_xpp_pp_managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.createTagFromName", 1, @"Fenvaza");
                }
            }

            return result;
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 findSQLDefinition([In()] Common _record, [In()] string _tagName)
        {
            if (TagDefinition_E2CoCHelper.findSQLDefinitionList.Count > 0)
            {
                try
                {
                    if (findSQLDefinitionCoCStack == null)
                    {
                        findSQLDefinitionCoCStack = new Stack<int>();
                    }
                    findSQLDefinitionCoCStack.Push(0);
                    return TagDefinition_E2CoCHelper.nextFindSQLDefinition(null, _record, _tagName);
                }
                finally
                {
                    findSQLDefinitionCoCStack.Pop();
                    if (findSQLDefinitionCoCStack.Count <= 0)
                    {
                        findSQLDefinitionCoCStack = null;
                    }
                }
            }
            else
            {
                return findSQLDefinitionImpl(_record, _tagName);
            }
        }

        public static TagDefinition_E2 findSQLDefinitionImpl([In()] Common _record, [In()] string _tagName)
        {
            XppPrePostArgs xpp_pp_args = default(XppPrePostArgs);
            bool bool_xpp_pp_managedSessionState = false;
            TagDefinition_E2 result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::findSQLDefinition", 48);

                bool_xpp_pp_managedSessionState = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.findSQLDefinition", 1, @"Fenvaza");

                if ((findSQLDefinitionPreHandler != null) || (findSQLDefinitionPostHandler != null))
                {
                    xpp_pp_args = new XppPrePostArgs(null);
                    if (findSQLDefinitionPreHandler != null)
                    {
                        xpp_pp_args.addArg("_record", _record);
                        xpp_pp_args.addArg("_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2"));
                        findSQLDefinitionPreHandler(xpp_pp_args);
                        object recordArg = CastHelper.ObjectToCommon(xpp_pp_args.getArg("_record"));
                        Common record;
                        if (recordArg != null)
                        {
                            record = (Common)recordArg;
                        }
                        else
                        {
                            record = new Common();
                            record.SetNullCursor();
                        }
                        _record = record;
                        _tagName = CastHelper.ObjectToString(xpp_pp_args.getArg("_tagName"));
                    }
                }

                TagDefinition_E2 tag = new TagDefinition_E2();
                _tagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
                if (DragDropHelper_E2.checkFeatureStr("findSQLDefinition"))
                {
                    Connection conn = (Connection)new Connection().VerifyKernelClass();
                    Statement stmt = (Statement)new Statement().VerifyKernelClass();
                    SqlStatementExecutePermission sqlStatementExecutePermission = null;
                    string sql = @"SELECT top(1) RECID FROM [dbo].[TagDefinition_E2] tagDefinition where tagDefinition.[RefRecId] = @RefRecId AND tagDefinition.[RefTableId] = @RefTableId AND tagDefinition.[RefCompanyId] = @RefCompanyId AND tagDefinition.[TagName] = @TagName AND tagDefinition.[Partition] = @Partition";
                    Microsoft.Dynamics.Ax.Xpp.Map sqlParameters = SqlParams.create();
                    Map_Extension.add(sqlParameters, "RefRecId", _record.RecId);
                    Map_Extension.add(sqlParameters, "RefTableId", _record.TableId);
                    Map_Extension.add(sqlParameters, "RefCompanyId", _record.dataAreaId);
                    Map_Extension.add(sqlParameters, "TagName", _tagName);
                    Map_Extension.add(sqlParameters, "Partition", _record.Partition);
                    sqlStatementExecutePermission = (SqlStatementExecutePermission)new SqlStatementExecutePermission(sql).VerifyKernelClass();
                    sqlStatementExecutePermission.assert();
                    stmt = conn.createStatement();
                    ResultSet rs = stmt.executeQueryWithParameters(sql, sqlParameters);
                    if (rs.next())
                    {
                        tag.RecId = rs.getInt64(1);
                    }
                }
                result = tag;

                if (findSQLDefinitionPostHandler != null)
                {
                    xpp_pp_args.setArg("_record", _record);
                    xpp_pp_args.setArg("_tagName", _tagName);
                    xpp_pp_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp_pp_args.setReturnValue(result);
                    findSQLDefinitionPostHandler(xpp_pp_args);
                    Common returnValue = CastHelper.ObjectToCommon(xpp_pp_args.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (TagDefinition_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new TagDefinition_E2();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::findSQLDefinition", 48);

                if (bool_xpp_pp_managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.findSQLDefinition", 1, @"Fenvaza");
                }
            }

            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        public static TagDefinition_E2 createTagFromRecord([In()] Common _record, [In()] string _tagName, [In()] bool _manual, [DefaultParameterValue(true)] [In()] bool _empty_manual_tagName, [DefaultParameterValue(true)] [In()] bool _empty_manual)
        {
            if (_empty_manual_tagName)
            {
                _tagName = "";
            }
            if (_empty_manual)
            {
                _manual = false;
            }
            if (TagDefinition_E2CoCHelper.createTagFromRecordList.Count > 0)
            {
                try
                {
                    if (createTagFromRecordCoCStack == null)
                    {
                        createTagFromRecordCoCStack = new Stack<int>();
                    }
                    createTagFromRecordCoCStack.Push(0);
                    return TagDefinition_E2CoCHelper.nextCreateTagFromRecord(null, _record, _tagName, _manual, _empty_manual_tagName, _empty_manual);
                }
                finally
                {
                    createTagFromRecordCoCStack.Pop();
                    if (createTagFromRecordCoCStack.Count <= 0)
                    {
                        createTagFromRecordCoCStack = null;
                    }
                }
            }
            else
            {
                return createTagFromRecordImpl(_record, _tagName, _manual, _empty_manual_tagName, _empty_manual);
            }
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 createTagFromRecord([In()] Common _record)
        {
            string defaultTagName = default(string);
            bool defaultManual = default(bool);
            return createTagFromRecord(_record, defaultTagName, defaultManual, true, true);
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 createTagFromRecord([In()] Common _record, [In()] string _tagName)
        {
            bool defaultManual = default(bool);
            return createTagFromRecord(_record, _tagName, defaultManual, false, true);
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 createTagFromRecord([In()] Common _record, [In()] string _tagName, [In()] bool _manual)
        {
            return createTagFromRecord(_record, _tagName, _manual, false, false);
        }

        public static TagDefinition_E2 createTagFromRecordImpl([In()] Common _record, [In()] string _tagName, [In()] bool _manual, [DefaultParameterValue(true)] [In()] bool _empty_manual_tagName, [DefaultParameterValue(true)] [In()] bool _empty_manual)
        {
            XppPrePostArgs xpp_pp_args = default(XppPrePostArgs);
            int numberOfTriesOnDeadLokCorrect = default(int);
            bool bool_xpp_pp_managedSessionState = false;
            TagDefinition_E2 result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::createTagFromRecord", 130);

                bool_xpp_pp_managedSessionState = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.createTagFromRecord", 1, @"Fenvaza");

                if ((createTagFromRecordPreHandler != null) || (createTagFromRecordPostHandler != null))
                {
                    xpp_pp_args = new XppPrePostArgs(null);
                    if (createTagFromRecordPreHandler != null)
                    {
                        xpp_pp_args.addArg("_record", _record);
                        xpp_pp_args.addArg("_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2"));
                        xpp_pp_args.addArg("_manual", _manual);
                        createTagFromRecordPreHandler(xpp_pp_args);
                        object recordArg = CastHelper.ObjectToCommon(xpp_pp_args.getArg("_record"));
                        Common record;
                        if (recordArg != null)
                        {
                            record = (Common)recordArg;
                        }
                        else
                        {
                            record = new Common();
                            record.SetNullCursor();
                        }
                        _record = record;
                        _tagName = CastHelper.ObjectToString(xpp_pp_args.getArg("_tagName"));
                        _manual = CastHelper.ToBoolean(xpp_pp_args.getArg("_manual"));
                    }
                }

                TagDefinition_E2 newTag = new TagDefinition_E2();
                _tagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
                if (DragDropHelper_E2.isdisabled()
                    || !TrueFalseHelper.TrueFalse(_record)
                    || _record.TableId == DragDropDocTable_E2.__k_DragDropDocTable_E2Id)
                {
                    result = newTag;
                }
                else
                {
                    NoYes baseDocTag = _manual ? NoYes.No : NoYes.Yes;
                    if (!TrueFalseHelper.TrueFalse(_tagName))
                    {
                        _tagName = EdtHelper.GetEdtStringTruncated(getFieldIdentifier1(_record), "TagName_E2");
                    }

                    SysInfologLevel infologLevel = ((Info)XppObjectBase.GetInfologVar()).infologLevel();
                    ((Info)XppObjectBase.GetInfologVar()).setInfoLogLevel(SysInfologLevel.None);
                    int infologLine = ((Info)XppObjectBase.GetInfologVar()).line();
                    IntPtr tryBlockStackMark;
                    int retryCount = PredefinedFunctions.SwapOutRetryCount();
                    int mark = PredefinedFunctions.TryStart(out tryBlockStackMark);
                    try
                    {
                        numberOfTriesOnDeadLokCorrect = PredefinedFunctions.TryBlockLevelCount();
                        try
                        {
                            PredefinedFunctions.EnterTryBlock();
                            PredefinedFunctions.ttsbegin();
                            UserConnection userConnection = (UserConnection)new UserConnection(true).VerifyKernelClass();
                            userConnection.ttsbegin();
                            newTag.setConnection(userConnection);
                            newTag.Find(newTag.__tablehandle());
                            newTag.ForUpdate();
                            binNode fbn = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(newTag, __k_TagName_ID), new valueNode(_tagName), 18);
                            binNode fbn2 = PredefinedFunctions.newBinNode(fbn, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(newTag, __k_RefTableId_ID), new valueNode(_record.TableId), 18), 13);
                            binNode fbn3 = PredefinedFunctions.newBinNode(fbn2, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(newTag, __k_RefRecId_ID), new valueNode(_record.RecId), 18), 13);
                            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(fbn3, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(newTag, __k_RefCompanyId_ID), new valueNode(_record.dataAreaId), 18), 13), newTag);
                            newTag.EndFind();
                            newTag.TagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
                            newTag.RefRecId = _record.RecId;
                            newTag.RefTableId = _record.TableId;
                            newTag.RefCompanyId = EdtHelper.GetEdtStringTruncated(_record.dataAreaId, "SelectableDataArea");
                            newTag.BaseDocTag = baseDocTag;
                            newTag.RecordIdentifiers_E2 = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt("%1", new object[] { DragDropRecordID_E2.construct(_record).getConcatenatedIdentifiers(1, false) }), "FileDetails_E2");
                            Microsoft.Dynamics.Ax.Xpp.DictTable dictTable = (Microsoft.Dynamics.Ax.Xpp.DictTable)new Microsoft.Dynamics.Ax.Xpp.DictTable(newTag.RefTableId).VerifyKernelClass();
                            if (TrueFalseHelper.TrueFalse(dictTable))
                            {
                                newTag.TableLabel_E2 = EdtHelper.GetEdtStringTruncated(dictTable.Label(), "TableLabel");
                            }
                            if (TrueFalseHelper.TrueFalse(newTag))
                            {
                                newTag.Update();
                            }
                            else if (!TrueFalseHelper.TrueFalse(findFromCursor(_tagName, _record)) && findSQLDefinition(_record, _tagName).RecId == 0)
                            {
                                newTag.Insert();
                            }
                            userConnection.ttscommit();
                            PredefinedFunctions.ttscommit();
                        }
                        catch (Microsoft.Dynamics.Ax.Xpp.DuplicateKeyException)
                        {
                            PredefinedFunctions.SetTryBlockLevelCount(numberOfTriesOnDeadLokCorrect);
                            PredefinedFunctions.catchUCDK(mark);
                            ((Info)XppObjectBase.GetInfologVar()).clear(infologLine);
                        }
                    }
                    finally
                    {
                        IntPtr mask__tryBlockStackMark = PredefinedFunctions.delprefix(tryBlockStackMark);
                        PredefinedFunctions.SetTryBlockLevelCount(numberOfTriesOnDeadLokCorrect);
                        PredefinedFunctions.ReplaceRetryCount(retryCount);
                    }
                    ((Info)XppObjectBase.GetInfologVar()).setInfoLogLevel(infologLevel);
                    result = newTag;
                }

                if (createTagFromRecordPostHandler != null)
                {
                    xpp_pp_args.setArg("_record", _record);
                    xpp_pp_args.setArg("_tagName", _tagName);
                    xpp_pp_args.setArg("_manual", _manual);
                    xpp_pp_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp_pp_args.setReturnValue(result);
                    createTagFromRecordPostHandler(xpp_pp_args);
                    Common returnValue = CastHelper.ObjectToCommon(xpp_pp_args.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (TagDefinition_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new TagDefinition_E2();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::createTagFromRecord", 130);

                if (bool_xpp_pp_managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.createTagFromRecord", 1, @"Fenvaza");
                }
            }

            return result;
        }

        [DebuggerHidden()]
        public override Common getCursor()
        {
            if (TagDefinition_E2CoCHelper.getCursorList.Count > 0)
            {
                Stack<int> tmpStack;

                tmpStack = getCoCStack("getCursor");
                tmpStack.Push(0);

                try
                {
                    return TagDefinition_E2CoCHelper.nextGetCursor(this);
                }
                finally
                {
                    tmpStack.Pop();
                    if (tmpStack.Count <= 0)
                    {
                        removeCoCStack("getCursor");
                    }
                }
            }
            else
            {
                return getCursorImpl();
            }
        }

        public Common getCursorImpl()
        {
            XppPrePostArgs xpp_pp_args = default(XppPrePostArgs);
            bool bool_xpp_pp_managedSessionState = false;
            Common result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::getCursor", 147);

                bool_xpp_pp_managedSessionState = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.getCursor", 1, @"Fenvaza");

                if ((getCursorPreHandler != null) || (getCursorPostHandler != null))
                {
                    xpp_pp_args = new XppPrePostArgs(this);
                    if (getCursorPreHandler != null)
                    {
                        getCursorPreHandler(xpp_pp_args);
                    }
                }

                Common results = new Common();
                using (PredefinedFunctions.changecompany(RefCompanyId))
                {
                    SysDictTable dictTable = (SysDictTable)new SysDictTable(RefTableId).VerifyKernelClass();
                    Common record = dictTable.Makerecord();
                    if (record == null)
                    {
                        record = new Common();
                        record.SetNullCursor();
                    }
                    results = record;
                    results.Find(results.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(results, PredefinedFunctions.Fieldname2id(results.__tablehandle(), "recId")), new valueNode(RefRecId), 18), results);
                    results.EndFind();
                }
                result = results;

                if (getCursorPostHandler != null)
                {
                    xpp_pp_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp_pp_args.setReturnValue(result);
                    getCursorPostHandler(xpp_pp_args);
                    object returnValue = CastHelper.ObjectToCommon(xpp_pp_args.getReturnValue());
                    if (returnValue != null)
                    {
                        result = (Common)returnValue;
                    }
                    else
                    {
                        result = new Common();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::getCursor", 147);

                if (bool_xpp_pp_managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.getCursor", 1, @"Fenvaza");
                }
            }

            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        public static TagDefinition_E2 find([In()] string _tagName, [In()] bool _forUpdate, [DefaultParameterValue(true)] [In()] bool _empty_forUpdate)
        {
            if (_empty_forUpdate)
            {
                _forUpdate = false;
            }
            if (TagDefinition_E2CoCHelper.findList.Count > 0)
            {
                try
                {
                    if (findCoCStack == null)
                    {
                        findCoCStack = new Stack<int>();
                    }
                    findCoCStack.Push(0);
                    return TagDefinition_E2CoCHelper.nextFind(null, _tagName, _forUpdate, _empty_forUpdate);
                }
                finally
                {
                    findCoCStack.Pop();
                    if (findCoCStack.Count <= 0)
                    {
                        findCoCStack = null;
                    }
                }
            }
            else
            {
                return findImpl(_tagName, _forUpdate, _empty_forUpdate);
            }
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 find([In()] string _tagName)
        {
            bool defaultForUpdate = default(bool);
            return find(_tagName, defaultForUpdate, true);
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 find([In()] string _tagName, [In()] bool _forUpdate)
        {
            return find(_tagName, _forUpdate, false);
        }

        public static TagDefinition_E2 findImpl([In()] string _tagName, [In()] bool _forUpdate, [DefaultParameterValue(true)] [In()] bool _empty_forUpdate)
        {
            XppPrePostArgs xpp_pp_args = default(XppPrePostArgs);
            bool bool_xpp_pp_managedSessionState = false;
            TagDefinition_E2 result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::find", 160);

                bool_xpp_pp_managedSessionState = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.find", 1, @"Fenvaza");

                if ((findPreHandler != null) || (findPostHandler != null))
                {
                    xpp_pp_args = new XppPrePostArgs(null);
                    if (findPreHandler != null)
                    {
                        xpp_pp_args.addArg("_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2"));
                        xpp_pp_args.addArg("_forUpdate", _forUpdate);
                        findPreHandler(xpp_pp_args);
                        _tagName = CastHelper.ObjectToString(xpp_pp_args.getArg("_tagName"));
                        _forUpdate = CastHelper.ToBoolean(xpp_pp_args.getArg("_forUpdate"));
                    }
                }

                TagDefinition_E2 query = new TagDefinition_E2();
                _tagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
                query.selectForUpdate(_forUpdate);
                query.Find(query.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(query, __k_TagName_ID), new valueNode(_tagName), 18), query);
                query.EndFind();
                result = query;

                if (findPostHandler != null)
                {
                    xpp_pp_args.setArg("_tagName", _tagName);
                    xpp_pp_args.setArg("_forUpdate", _forUpdate);
                    xpp_pp_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp_pp_args.setReturnValue(result);
                    findPostHandler(xpp_pp_args);
                    Common returnValue = CastHelper.ObjectToCommon(xpp_pp_args.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (TagDefinition_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new TagDefinition_E2();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::find", 160);

                if (bool_xpp_pp_managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.find", 1, @"Fenvaza");
                }
            }

            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        public static TagDefinition_E2 findFromRecordId([In()] string _tagName, [In()] bool _forUpdate, [DefaultParameterValue(true)] [In()] bool _empty_forUpdate)
        {
            if (_empty_forUpdate)
            {
                _forUpdate = false;
            }
            if (TagDefinition_E2CoCHelper.findFromRecordIdList.Count > 0)
            {
                try
                {
                    if (findFromRecordIdCoCStack == null)
                    {
                        findFromRecordIdCoCStack = new Stack<int>();
                    }
                    findFromRecordIdCoCStack.Push(0);
                    return TagDefinition_E2CoCHelper.nextFindFromRecordId(null, _tagName, _forUpdate, _empty_forUpdate);
                }
                finally
                {
                    findFromRecordIdCoCStack.Pop();
                    if (findFromRecordIdCoCStack.Count <= 0)
                    {
                        findFromRecordIdCoCStack = null;
                    }
                }
            }
            else
            {
                return findFromRecordIdImpl(_tagName, _forUpdate, _empty_forUpdate);
            }
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 findFromRecordId([In()] string _tagName)
        {
            bool defaultForUpdate = default(bool);
            return findFromRecordId(_tagName, defaultForUpdate, true);
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 findFromRecordId([In()] string _tagName, [In()] bool _forUpdate)
        {
            return findFromRecordId(_tagName, _forUpdate, false);
        }

        public static TagDefinition_E2 findFromRecordIdImpl([In()] string _tagName, [In()] bool _forUpdate, [DefaultParameterValue(true)] [In()] bool _empty_forUpdate)
        {
            XppPrePostArgs xpp_pp_args = default(XppPrePostArgs);
            bool bool_xpp_pp_managedSessionState = false;
            TagDefinition_E2 result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::findFromRecordId", 176);

                bool_xpp_pp_managedSessionState = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.findFromRecordId", 1, @"Fenvaza");

                if ((findFromRecordIdPreHandler != null) || (findFromRecordIdPostHandler != null))
                {
                    xpp_pp_args = new XppPrePostArgs(null);
                    if (findFromRecordIdPreHandler != null)
                    {
                        xpp_pp_args.addArg("_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "FileDetails_E2"));
                        xpp_pp_args.addArg("_forUpdate", _forUpdate);
                        findFromRecordIdPreHandler(xpp_pp_args);
                        _tagName = CastHelper.ObjectToString(xpp_pp_args.getArg("_tagName"));
                        _forUpdate = CastHelper.ToBoolean(xpp_pp_args.getArg("_forUpdate"));
                    }
                }

                TagDefinition_E2 query = new TagDefinition_E2();
                _tagName = EdtHelper.GetEdtStringTruncated(_tagName, "FileDetails_E2");
                query.selectForUpdate(_forUpdate);
                query.Find(query.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(query, __k_RecordIdentifiers_E2_ID), new valueNode(_tagName), 18), query);
                query.EndFind();
                if (!TrueFalseHelper.TrueFalse(query))
                {
                    query = find(_tagName);
                }
                result = query;

                if (findFromRecordIdPostHandler != null)
                {
                    xpp_pp_args.setArg("_tagName", _tagName);
                    xpp_pp_args.setArg("_forUpdate", _forUpdate);
                    xpp_pp_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp_pp_args.setReturnValue(result);
                    findFromRecordIdPostHandler(xpp_pp_args);
                    Common returnValue = CastHelper.ObjectToCommon(xpp_pp_args.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (TagDefinition_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new TagDefinition_E2();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::findFromRecordId", 176);

                if (bool_xpp_pp_managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.findFromRecordId", 1, @"Fenvaza");
                }
            }

            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        public static TagDefinition_E2 findFromCursor([In()] string _tagName, [In()] Common _cursor, [In()] bool _forUpdate, [DefaultParameterValue(true)] [In()] bool _empty_forUpdate)
        {
            if (_empty_forUpdate)
            {
                _forUpdate = false;
            }
            if (TagDefinition_E2CoCHelper.findFromCursorList.Count > 0)
            {
                try
                {
                    if (findFromCursorCoCStack == null)
                    {
                        findFromCursorCoCStack = new Stack<int>();
                    }
                    findFromCursorCoCStack.Push(0);
                    return TagDefinition_E2CoCHelper.nextFindFromCursor(null, _tagName, _cursor, _forUpdate, _empty_forUpdate);
                }
                finally
                {
                    findFromCursorCoCStack.Pop();
                    if (findFromCursorCoCStack.Count <= 0)
                    {
                        findFromCursorCoCStack = null;
                    }
                }
            }
            else
            {
                return findFromCursorImpl(_tagName, _cursor, _forUpdate, _empty_forUpdate);
            }
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 findFromCursor([In()] string _tagName, [In()] Common _cursor)
        {
            bool defaultForUpdate = default(bool);
            return findFromCursor(_tagName, _cursor, defaultForUpdate, true);
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 findFromCursor([In()] string _tagName, [In()] Common _cursor, [In()] bool _forUpdate)
        {
            return findFromCursor(_tagName, _cursor, _forUpdate, false);
        }

        public static TagDefinition_E2 findFromCursorImpl([In()] string _tagName, [In()] Common _cursor, [In()] bool _forUpdate, [DefaultParameterValue(true)] [In()] bool _empty_forUpdate)
        {
            XppPrePostArgs xpp_pp_args = default(XppPrePostArgs);
            bool bool_xpp_pp_managedSessionState = false;
            TagDefinition_E2 result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::findFromCursor", 192);

                bool_xpp_pp_managedSessionState = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.findFromCursor", 1, @"Fenvaza");

                if ((findFromCursorPreHandler != null) || (findFromCursorPostHandler != null))
                {
                    xpp_pp_args = new XppPrePostArgs(null);
                    if (findFromCursorPreHandler != null)
                    {
                        xpp_pp_args.addArg("_tagName", EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2"));
                        xpp_pp_args.addArg("_cursor", _cursor);
                        xpp_pp_args.addArg("_forUpdate", _forUpdate);
                        findFromCursorPreHandler(xpp_pp_args);
                        _tagName = CastHelper.ObjectToString(xpp_pp_args.getArg("_tagName"));
                        object cursorArg = CastHelper.ObjectToCommon(xpp_pp_args.getArg("_cursor"));
                        Common cursor;
                        if (cursorArg != null)
                        {
                            cursor = (Common)cursorArg;
                        }
                        else
                        {
                            cursor = new Common();
                            cursor.SetNullCursor();
                        }
                        _cursor = cursor;
                        _forUpdate = CastHelper.ToBoolean(xpp_pp_args.getArg("_forUpdate"));
                    }
                }

                TagDefinition_E2 query = new TagDefinition_E2();
                _tagName = EdtHelper.GetEdtStringTruncated(_tagName, "TagName_E2");
                query.selectForUpdate(_forUpdate);
                query.Find(query.__tablehandle());
                binNode fbn = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(query, __k_TagName_ID), new valueNode(_tagName), 18);
                binNode fbn2 = PredefinedFunctions.newBinNode(fbn, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(query, __k_RefTableId_ID), new valueNode(_cursor.TableId), 18), 13);
                binNode fbn3 = PredefinedFunctions.newBinNode(fbn2, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(query, __k_RefRecId_ID), new valueNode(_cursor.RecId), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(fbn3, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(query, __k_RefCompanyId_ID), new valueNode(_cursor.dataAreaId), 18), 13), query);
                query.EndFind();
                result = query;

                if (findFromCursorPostHandler != null)
                {
                    xpp_pp_args.setArg("_tagName", _tagName);
                    xpp_pp_args.setArg("_cursor", _cursor);
                    xpp_pp_args.setArg("_forUpdate", _forUpdate);
                    xpp_pp_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp_pp_args.setReturnValue(result);
                    findFromCursorPostHandler(xpp_pp_args);
                    Common returnValue = CastHelper.ObjectToCommon(xpp_pp_args.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (TagDefinition_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new TagDefinition_E2();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::findFromCursor", 192);

                if (bool_xpp_pp_managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.findFromCursor", 1, @"Fenvaza");
                }
            }

            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        public static TagDefinition_E2 findFromRecord([In()] Common _cursor, [In()] bool _forUpdate, [DefaultParameterValue(true)] [In()] bool _empty_forUpdate)
        {
            if (_empty_forUpdate)
            {
                _forUpdate = false;
            }
            if (TagDefinition_E2CoCHelper.findFromRecordList.Count > 0)
            {
                try
                {
                    if (findFromRecordCoCStack == null)
                    {
                        findFromRecordCoCStack = new Stack<int>();
                    }
                    findFromRecordCoCStack.Push(0);
                    return TagDefinition_E2CoCHelper.nextFindFromRecord(null, _cursor, _forUpdate, _empty_forUpdate);
                }
                finally
                {
                    findFromRecordCoCStack.Pop();
                    if (findFromRecordCoCStack.Count <= 0)
                    {
                        findFromRecordCoCStack = null;
                    }
                }
            }
            else
            {
                return findFromRecordImpl(_cursor, _forUpdate, _empty_forUpdate);
            }
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 findFromRecord([In()] Common _cursor)
        {
            bool defaultForUpdate = default(bool);
            return findFromRecord(_cursor, defaultForUpdate, true);
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 findFromRecord([In()] Common _cursor, [In()] bool _forUpdate)
        {
            return findFromRecord(_cursor, _forUpdate, false);
        }

        public static TagDefinition_E2 findFromRecordImpl([In()] Common _cursor, [In()] bool _forUpdate, [DefaultParameterValue(true)] [In()] bool _empty_forUpdate)
        {
            XppPrePostArgs xpp_pp_args = default(XppPrePostArgs);
            bool bool_xpp_pp_managedSessionState = false;
            TagDefinition_E2 result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::findFromRecord", 209);

                bool_xpp_pp_managedSessionState = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.findFromRecord", 1, @"Fenvaza");

                if ((findFromRecordPreHandler != null) || (findFromRecordPostHandler != null))
                {
                    xpp_pp_args = new XppPrePostArgs(null);
                    if (findFromRecordPreHandler != null)
                    {
                        xpp_pp_args.addArg("_cursor", _cursor);
                        xpp_pp_args.addArg("_forUpdate", _forUpdate);
                        findFromRecordPreHandler(xpp_pp_args);
                        object cursorArg = CastHelper.ObjectToCommon(xpp_pp_args.getArg("_cursor"));
                        Common cursor;
                        if (cursorArg != null)
                        {
                            cursor = (Common)cursorArg;
                        }
                        else
                        {
                            cursor = new Common();
                            cursor.SetNullCursor();
                        }
                        _cursor = cursor;
                        _forUpdate = CastHelper.ToBoolean(xpp_pp_args.getArg("_forUpdate"));
                    }
                }

                TagDefinition_E2 query = new TagDefinition_E2();
                string recordId = getFieldIdentifier1(_cursor);
                query.selectForUpdate(_forUpdate);
                query.Find(query.__tablehandle());
                binNode fbn = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(query, __k_TagName_ID), new valueNode(recordId), 18);
                binNode fbn2 = PredefinedFunctions.newBinNode(fbn, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(query, __k_RefTableId_ID), new valueNode(_cursor.TableId), 18), 13);
                binNode fbn3 = PredefinedFunctions.newBinNode(fbn2, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(query, __k_RefRecId_ID), new valueNode(_cursor.RecId), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(fbn3, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(query, __k_RefCompanyId_ID), new valueNode(_cursor.dataAreaId), 18), 13), query);
                query.EndFind();
                result = query;

                if (findFromRecordPostHandler != null)
                {
                    xpp_pp_args.setArg("_cursor", _cursor);
                    xpp_pp_args.setArg("_forUpdate", _forUpdate);
                    xpp_pp_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp_pp_args.setReturnValue(result);
                    findFromRecordPostHandler(xpp_pp_args);
                    Common returnValue = CastHelper.ObjectToCommon(xpp_pp_args.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (TagDefinition_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new TagDefinition_E2();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::findFromRecord", 209);

                if (bool_xpp_pp_managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.findFromRecord", 1, @"Fenvaza");
                }
            }

            return result;
        }

        [DebuggerHidden()]
        public static string getFieldIdentifier1([In()] Common _record)
        {
            if (TagDefinition_E2CoCHelper.getFieldIdentifier1List.Count > 0)
            {
                try
                {
                    if (getFieldIdentifier1CoCStack == null)
                    {
                        getFieldIdentifier1CoCStack = new Stack<int>();
                    }
                    getFieldIdentifier1CoCStack.Push(0);
                    return TagDefinition_E2CoCHelper.nextGetFieldIdentifier1(null, _record);
                }
                finally
                {
                    getFieldIdentifier1CoCStack.Pop();
                    if (getFieldIdentifier1CoCStack.Count <= 0)
                    {
                        getFieldIdentifier1CoCStack = null;
                    }
                }
            }
            else
            {
                return getFieldIdentifier1Impl(_record);
            }
        }

        public static string getFieldIdentifier1Impl([In()] Common _record)
        {
            XppPrePostArgs xpp_pp_args = default(XppPrePostArgs);
            bool bool_xpp_pp_managedSessionState = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::getFieldIdentifier1", 243);

                bool_xpp_pp_managedSessionState = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.getFieldIdentifier1", 1, @"Fenvaza");

                if ((getFieldIdentifier1PreHandler != null) || (getFieldIdentifier1PostHandler != null))
                {
                    xpp_pp_args = new XppPrePostArgs(null);
                    if (getFieldIdentifier1PreHandler != null)
                    {
                        xpp_pp_args.addArg("_record", _record);
                        getFieldIdentifier1PreHandler(xpp_pp_args);
                        object recordArg = CastHelper.ObjectToCommon(xpp_pp_args.getArg("_record"));
                        Common record;
                        if (recordArg != null)
                        {
                            record = (Common)recordArg;
                        }
                        else
                        {
                            record = new Common();
                            record.SetNullCursor();
                        }
                        _record = record;
                    }
                }

                if (DragDropHelper_E2.isdisabled()
                    || _record.TableId == __k_TagDefinition_E2Id
                    || EqualHelper.Equal(PredefinedFunctions.Tableid2name(_record.TableId), "TagDefinition_E2"))
                {
                    result = "";
                }
                else
                {
                    Microsoft.Dynamics.Ax.Xpp.DictTable dictTable = (Microsoft.Dynamics.Ax.Xpp.DictTable)new Microsoft.Dynamics.Ax.Xpp.DictTable(_record.TableId).VerifyKernelClass();
                    string method = "getFieldIdentifier1";
                    if (!TrueFalseHelper.TrueFalse(dictTable))
                    {
                        result = "";
                    }
                    else
                    {
                        string resultValue = PredefinedFunctions.GetNullString();
                        if (SysDictTable.hasMethod(dictTable, method))
                        {
                            resultValue = CastHelper.ObjectToString(dictTable.Callobject(method, _record, new object[0]));
                        }
                        if (!string.IsNullOrEmpty(resultValue))
                        {
                            result = resultValue;
                        }
                        else if (dictTable.Titlefield1() == 0)
                        {
                            result = "";
                        }
                        else
                        {
                            result = PredefinedFunctions.strfmt("%1", new object[] { _record.LoadField(dictTable.Titlefield1()) });
                        }
                    }
                }

                if (getFieldIdentifier1PostHandler != null)
                {
                    xpp_pp_args.setArg("_record", _record);
                    xpp_pp_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp_pp_args.setReturnValue(result);
                    getFieldIdentifier1PostHandler(xpp_pp_args);
                    result = CastHelper.ObjectToString(xpp_pp_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::getFieldIdentifier1", 243);

                if (bool_xpp_pp_managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.getFieldIdentifier1", 1, @"Fenvaza");
                }
            }

            return result;
        }

        [DebuggerHidden()]
        public static DocuRef findDocuRef([In()] string _refDataAreaId, [In()] int _refTableId, [In()] long _refRecId)
        {
            if (TagDefinition_E2CoCHelper.findDocuRefList.Count > 0)
            {
                try
                {
                    if (findDocuRefCoCStack == null)
                    {
                        findDocuRefCoCStack = new Stack<int>();
                    }
                    findDocuRefCoCStack.Push(0);
                    return TagDefinition_E2CoCHelper.nextFindDocuRef(null, _refDataAreaId, _refTableId, _refRecId);
                }
                finally
                {
                    findDocuRefCoCStack.Pop();
                    if (findDocuRefCoCStack.Count <= 0)
                    {
                        findDocuRefCoCStack = null;
                    }
                }
            }
            else
            {
                return findDocuRefImpl(_refDataAreaId, _refTableId, _refRecId);
            }
        }

        public static DocuRef findDocuRefImpl([In()] string _refDataAreaId, [In()] int _refTableId, [In()] long _refRecId)
        {
            XppPrePostArgs xpp_pp_args = default(XppPrePostArgs);
            bool bool_xpp_pp_managedSessionState = false;
            DocuRef result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::findDocuRef", 262);

                bool_xpp_pp_managedSessionState = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.findDocuRef", 1, @"Fenvaza");

                if ((findDocuRefPreHandler != null) || (findDocuRefPostHandler != null))
                {
                    xpp_pp_args = new XppPrePostArgs(null);
                    if (findDocuRefPreHandler != null)
                    {
                        xpp_pp_args.addArg("_refDataAreaId", EdtHelper.GetEdtStringTruncated(_refDataAreaId, "DataAreaId"));
                        xpp_pp_args.addArg("_refTableId", _refTableId);
                        xpp_pp_args.addArg("_refRecId", _refRecId);
                        findDocuRefPreHandler(xpp_pp_args);
                        _refDataAreaId = CastHelper.ObjectToString(xpp_pp_args.getArg("_refDataAreaId"));
                        _refTableId = CastHelper.ObjectToInt(xpp_pp_args.getArg("_refTableId"));
                        _refRecId = CastHelper.ObjectToInt64(xpp_pp_args.getArg("_refRecId"));
                    }
                }

                TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                TagRef_E2 tagReference = new TagRef_E2();
                DocuRef documentReference = new DocuRef();
                _refDataAreaId = EdtHelper.GetEdtStringTruncated(_refDataAreaId, "DataAreaId");
                documentReference.Find(documentReference.__tablehandle());
                tagReference.Join(0, documentReference, tagReference.__tablehandle());
                binNode fbn = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagReference, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), 18);
                fieldExpr refRecIdExpr = PredefinedFunctions.newFieldExpr(tagReference, TagRef_E2.__k_RefRecId_ID);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(fbn, PredefinedFunctions.newBinNode(refRecIdExpr, PredefinedFunctions.newFieldExpr(documentReference, PredefinedFunctions.Fieldname2id(documentReference.__tablehandle(), @"recid")), 18), 13), tagReference);
                tagDefinition.Join(2, tagReference, tagDefinition.__tablehandle());
                binNode fbn3 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), @"RecId")), PredefinedFunctions.newFieldExpr(tagReference, TagRef_E2.__k_TagRefId_ID), 18);
                binNode fbn4 = PredefinedFunctions.newBinNode(fbn3, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RefCompanyId_ID), new valueNode(_refDataAreaId), 18), 13);
                binNode fbn5 = PredefinedFunctions.newBinNode(fbn4, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RefTableId_ID), new valueNode(_refTableId), 18), 13);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(fbn5, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, __k_RefRecId_ID), new valueNode(_refRecId), 18), 13), tagDefinition);
                documentReference.EndFind();
                result = documentReference;

                if (findDocuRefPostHandler != null)
                {
                    xpp_pp_args.setArg("_refDataAreaId", _refDataAreaId);
                    xpp_pp_args.setArg("_refTableId", _refTableId);
                    xpp_pp_args.setArg("_refRecId", _refRecId);
                    xpp_pp_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp_pp_args.setReturnValue(result);
                    findDocuRefPostHandler(xpp_pp_args);
                    Common returnValue = CastHelper.ObjectToCommon(xpp_pp_args.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (DocuRef)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new DocuRef();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::findDocuRef", 262);

                if (bool_xpp_pp_managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.findDocuRef", 1, @"Fenvaza");
                }
            }

            return result;
        }

        [DebuggerHidden()]
        public static bool tableUsed([In()] int _tableId)
        {
            if (TagDefinition_E2CoCHelper.tableUsedList.Count > 0)
            {
                try
                {
                    if (tableUsedCoCStack == null)
                    {
                        tableUsedCoCStack = new Stack<int>();
                    }
                    tableUsedCoCStack.Push(0);
                    return TagDefinition_E2CoCHelper.nextTableUsed(null, _tableId);
                }
                finally
                {
                    tableUsedCoCStack.Pop();
                    if (tableUsedCoCStack.Count <= 0)
                    {
                        tableUsedCoCStack = null;
                    }
                }
            }
            else
            {
                return tableUsedImpl(_tableId);
            }
        }

        public static bool tableUsedImpl([In()] int _tableId)
        {
            XppPrePostArgs xpp_pp_args = default(XppPrePostArgs);
            bool bool_xpp_pp_managedSessionState = false;
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::tableUsed", 274);

                bool_xpp_pp_managedSessionState = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.tableUsed", 1, @"Fenvaza");

                if ((tableUsedPreHandler != null) || (tableUsedPostHandler != null))
                {
                    xpp_pp_args = new XppPrePostArgs(null);
                    if (tableUsedPreHandler != null)
                    {
                        xpp_pp_args.addArg("_tableId", _tableId);
                        tableUsedPreHandler(xpp_pp_args);
                        _tableId = CastHelper.ObjectToInt(xpp_pp_args.getArg("_tableId"));
                    }
                }

                TagDefinition_E2 tag = new TagDefinition_E2();
                tag.Find(tag.__tablehandle());
                FieldList fl = new FieldList();
                int recId = PredefinedFunctions.Fieldname2id(tag.__tablehandle(), "RecId");
                fl.Add(recId, 0);
                tag.AggregationList(fl);
                tag.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tag, __k_RefTableId_ID), new valueNode(_tableId), 18), tag);
                tag.EndFind();
                result = TrueFalseHelper.TrueFalse(tag.RecId);

                if (tableUsedPostHandler != null)
                {
                    xpp_pp_args.setArg("_tableId", _tableId);
                    xpp_pp_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp_pp_args.setReturnValue(result);
                    tableUsedPostHandler(xpp_pp_args);
                    result = CastHelper.ToBoolean(xpp_pp_args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::tableUsed", 274);

                if (bool_xpp_pp_managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.tableUsed", 1, @"Fenvaza");
                }
            }

            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        public static TagDefinition_E2 findRecId([In()] long _recId, [In()] bool _forUpdate, [DefaultParameterValue(true)] [In()] bool _empty_forUpdate)
        {
            if (_empty_forUpdate)
            {
                _forUpdate = false;
            }
            if (TagDefinition_E2CoCHelper.findRecIdList.Count > 0)
            {
                try
                {
                    if (findRecIdCoCStack == null)
                    {
                        findRecIdCoCStack = new Stack<int>();
                    }
                    findRecIdCoCStack.Push(0);
                    return TagDefinition_E2CoCHelper.nextFindRecId(null, _recId, _forUpdate, _empty_forUpdate);
                }
                finally
                {
                    findRecIdCoCStack.Pop();
                    if (findRecIdCoCStack.Count <= 0)
                    {
                        findRecIdCoCStack = null;
                    }
                }
            }
            else
            {
                return findRecIdImpl(_recId, _forUpdate, _empty_forUpdate);
            }
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 findRecId([In()] long _recId)
        {
            bool defaultForUpdate = default(bool);
            return findRecId(_recId, defaultForUpdate, true);
        }

        [DebuggerHidden()]
        public static TagDefinition_E2 findRecId([In()] long _recId, [In()] bool _forUpdate)
        {
            return findRecId(_recId, _forUpdate, false);
        }

        public static TagDefinition_E2 findRecIdImpl([In()] long _recId, [In()] bool _forUpdate, [DefaultParameterValue(true)] [In()] bool _empty_forUpdate)
        {
            XppPrePostArgs xpp_pp_args = default(XppPrePostArgs);
            bool bool_xpp_pp_managedSessionState = false;
            TagDefinition_E2 result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::findRecId", 288);

                bool_xpp_pp_managedSessionState = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.findRecId", 1, @"Fenvaza");

                if ((findRecIdPreHandler != null) || (findRecIdPostHandler != null))
                {
                    xpp_pp_args = new XppPrePostArgs(null);
                    if (findRecIdPreHandler != null)
                    {
                        xpp_pp_args.addArg("_recId", _recId);
                        xpp_pp_args.addArg("_forUpdate", _forUpdate);
                        findRecIdPreHandler(xpp_pp_args);
                        _recId = CastHelper.ObjectToInt64(xpp_pp_args.getArg("_recId"));
                        _forUpdate = CastHelper.ToBoolean(xpp_pp_args.getArg("_forUpdate"));
                    }
                }

                TagDefinition_E2 query = new TagDefinition_E2();
                query.selectForUpdate(_forUpdate);
                query.Find(query.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(query, PredefinedFunctions.Fieldname2id(query.__tablehandle(), "RecId")), new valueNode(_recId), 18), query);
                query.EndFind();
                result = query;

                if (findRecIdPostHandler != null)
                {
                    xpp_pp_args.setArg("_recId", _recId);
                    xpp_pp_args.setArg("_forUpdate", _forUpdate);
                    xpp_pp_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp_pp_args.setReturnValue(result);
                    findRecIdPostHandler(xpp_pp_args);
                    Common returnValue = CastHelper.ObjectToCommon(xpp_pp_args.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        result = (TagDefinition_E2)returnValue.GetMapTable();
                    }
                    else
                    {
                        result = new TagDefinition_E2();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::findRecId", 288);

                if (bool_xpp_pp_managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.findRecId", 1, @"Fenvaza");
                }
            }

            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        public static TagDefDeleteOrphanTaskBundle getOrphanTaskBundle([In()] int _recordCount, [DefaultParameterValue(true)] [In()] bool _empty_recordCount)
        {
            if (_empty_recordCount)
            {
                _recordCount = 1000;
            }
            if (TagDefinition_E2CoCHelper.getOrphanTaskBundleList.Count > 0)
            {
                try
                {
                    if (getOrphanTaskBundleCoCStack == null)
                    {
                        getOrphanTaskBundleCoCStack = new Stack<int>();
                    }
                    getOrphanTaskBundleCoCStack.Push(0);
                    return TagDefinition_E2CoCHelper.nextGetOrphanTaskBundle(null, _recordCount, _empty_recordCount);
                }
                finally
                {
                    getOrphanTaskBundleCoCStack.Pop();
                    if (getOrphanTaskBundleCoCStack.Count <= 0)
                    {
                        getOrphanTaskBundleCoCStack = null;
                    }
                }
            }
            else
            {
                return getOrphanTaskBundleImpl(_recordCount, _empty_recordCount);
            }
        }

        [DebuggerHidden()]
        public static TagDefDeleteOrphanTaskBundle getOrphanTaskBundle()
        {
            int defaultRecordCount = default(int);
            return getOrphanTaskBundle(defaultRecordCount, true);
        }

        [DebuggerHidden()]
        public static TagDefDeleteOrphanTaskBundle getOrphanTaskBundle([In()] int _recordCount)
        {
            return getOrphanTaskBundle(_recordCount, false);
        }

        public static TagDefDeleteOrphanTaskBundle getOrphanTaskBundleImpl([In()] int _recordCount, [DefaultParameterValue(true)] [In()] bool _empty_recordCount)
        {
            XppPrePostArgs xpp_pp_args = default(XppPrePostArgs);
            bool bool_xpp_pp_managedSessionState = false;
            TagDefDeleteOrphanTaskBundle result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::getOrphanTaskBundle", 484);

                bool_xpp_pp_managedSessionState = ManagedSessionState.EnterPublisherScope(@"table:TagDefinition_E2.getOrphanTaskBundle", 1, @"Fenvaza");

                if ((getOrphanTaskBundlePreHandler != null) || (getOrphanTaskBundlePostHandler != null))
                {
                    xpp_pp_args = new XppPrePostArgs(null);
                    if (getOrphanTaskBundlePreHandler != null)
                    {
                        xpp_pp_args.addArg("_recordCount", _recordCount);
                        getOrphanTaskBundlePreHandler(xpp_pp_args);
                        _recordCount = CastHelper.ObjectToInt(xpp_pp_args.getArg("_recordCount"));
                    }
                }

                string deleteString = @"SELECT ref.%4 FROM %1 ref WHERE ref.%3=@Partition AND ref.%5=@RefTableId AND ref.%6=@RefCompanyId AND NOT EXISTS (SELECT 1 FROM %2 t WHERE %9 ref.%7=t.%8)";
                string partitionCondition = @"t.%1=@Partition AND";
                TagDefinition_E2 tag = new TagDefinition_E2();
                TagDefDeleteOrphanTaskBundle taskBundle = TagDefDeleteOrphanTaskBundle.construct();
                taskBundle.parmRecordCount(_recordCount);
                Microsoft.Dynamics.Ax.Xpp.Set refCompanyIdNotExists = new Microsoft.Dynamics.Ax.Xpp.Set(Microsoft.Dynamics.Ax.Xpp.Types.String);
                Microsoft.Dynamics.Ax.Xpp.Set refTableIdNotExists = new Microsoft.Dynamics.Ax.Xpp.Set(Microsoft.Dynamics.Ax.Xpp.Types.Integer);
                bool directSqlFlight = DragDropHelper_E2.checkFeatureStr("directSQLFlight");

                Microsoft.Dynamics.Ax.Xpp.DictTable tagDictTable = null;
                Connection conn = null;
                if (directSqlFlight)
                {
                    tagDictTable = (Microsoft.Dynamics.Ax.Xpp.DictTable)new Microsoft.Dynamics.Ax.Xpp.DictTable(__k_TagDefinition_E2Id).VerifyKernelClass();
                    conn = (Connection)new Connection().VerifyKernelClass();
                }

                IntPtr tryBlockStackMark;
                int retryCount = PredefinedFunctions.SwapOutRetryCount();
                int mark = PredefinedFunctions.TryStart(out tryBlockStackMark);
                try
                {
                    try
                    {
                        tag.Search(tag.__tablehandle());
                        FieldList fl = new FieldList();
                        fl.Add(__k_RefTableId_ID, 0);
                        fl.Add(__k_RefCompanyId_ID, 0);
                        tag.AggregationList(fl);
                        PredefinedFunctions.Where(PredefinedFunctions.newFieldExpr(tag, __k_RefTableId_ID), tag);
                        FieldList fl2 = new FieldList();
                        fl2.Add(__k_RefTableId_ID, 1);
                        fl2.Add(__k_RefCompanyId_ID, 1);
                        tag.Group(fl2);
                        while (tag.NextRec())
                        {
                            if (!xDataArea.exist(tag.RefCompanyId))
                            {
                                refCompanyIdNotExists.add(tag.RefCompanyId);
                                continue;
                            }
                            Microsoft.Dynamics.Ax.Xpp.DictTable dictTable = (Microsoft.Dynamics.Ax.Xpp.DictTable)new Microsoft.Dynamics.Ax.Xpp.DictTable(tag.RefTableId).VerifyKernelClass();
                            if (!TrueFalseHelper.TrueFalse(dictTable))
                            {
                                refTableIdNotExists.add(tag.RefTableId);
                                continue;
                            }
                            if (directSqlFlight)
                            {
                                if (dictTable.Istempdb() || !TrueFalseHelper.TrueFalse(dictTable.Name(Microsoft.Dynamics.Ax.Xpp.DbBackend.Sql)))
                                {
                                    refTableIdNotExists.add(tag.RefTableId);
                                    continue;
                                }
                                string fieldNamePartition = EdtHelper.GetEdtStringTruncated(dictTable.Fieldname(dictTable.Fieldname2id("Partition"), Microsoft.Dynamics.Ax.Xpp.DbBackend.Sql), "FieldName");
                                string sqlNew = PredefinedFunctions.strfmt(deleteString, new object[]
                                {
                                    tagDictTable.Name(Microsoft.Dynamics.Ax.Xpp.DbBackend.Sql),
                                    dictTable.Name(Microsoft.Dynamics.Ax.Xpp.DbBackend.Sql),
                                    tagDictTable.Fieldname(61454, Microsoft.Dynamics.Ax.Xpp.DbBackend.Sql),
                                    tagDictTable.Fieldname(65534, Microsoft.Dynamics.Ax.Xpp.DbBackend.Sql),
                                    tagDictTable.Fieldname(__k_RefTableId_ID, Microsoft.Dynamics.Ax.Xpp.DbBackend.Sql),
                                    tagDictTable.Fieldname(__k_RefCompanyId_ID, Microsoft.Dynamics.Ax.Xpp.DbBackend.Sql),
                                    tagDictTable.Fieldname(__k_RefRecId_ID, Microsoft.Dynamics.Ax.Xpp.DbBackend.Sql),
                                    dictTable.Fieldname(dictTable.Fieldname2id("RecId"), Microsoft.Dynamics.Ax.Xpp.DbBackend.Sql),
                                    string.IsNullOrEmpty(fieldNamePartition) ? "" : PredefinedFunctions.strfmt(partitionCondition, new object[] { fieldNamePartition })
                                });
                                Statement stmtNew = conn.createStatement();
                                IntPtr tryBlockStackMarkNew;
                                int retryCountNew = PredefinedFunctions.SwapOutRetryCount();
                                int markNew = PredefinedFunctions.TryStart(out tryBlockStackMarkNew);
                                try
                                {
                                    try
                                    {
                                        SqlStatementExecutePermission sqlStatementExecutePermissionNew = (SqlStatementExecutePermission)new SqlStatementExecutePermission(sqlNew).VerifyKernelClass();
                                        sqlStatementExecutePermissionNew.assert();
                                        Microsoft.Dynamics.Ax.Xpp.Map mapNew = SqlParams.create();
                                        Map_Extension.add(mapNew, "RefTableId", tag.RefTableId);
                                        Map_Extension.add(mapNew, "RefCompanyId", tag.RefCompanyId);
                                        Map_Extension.add(mapNew, "Partition", tag.Partition);
                                        ResultSet rsNew = stmtNew.executeQueryWithParameters(sqlNew, mapNew);
                                        while (rsNew.next())
                                        {
                                            taskBundle.addTask(TagDefDeleteOrphanTask.newTask(rsNew.getInt64(1)));
                                            if (taskBundle.isFull()) break;
                                        }
                                    }
                                    finally
                                    {
                                        bool inFinallyBlockNew = false;
                                        try
                                        {
                                            inFinallyBlockNew = PredefinedFunctions.IsInFinallyBlock();
                                            PredefinedFunctions.SetIsInFinallyBlock(true);
                                            CodeAccessPermission.revertAssert();
                                            if (!EqualHelper.Equal(stmtNew, (XppObjectBase)null))
                                            {
                                                stmtNew.close();
                                            }
                                        }
                                        finally
                                        {
                                            PredefinedFunctions.SetIsInFinallyBlock(inFinallyBlockNew);
                                        }
                                    }
                                }
                                finally
                                {
                                    IntPtr mask__tryBlockStackMarkNew = PredefinedFunctions.delprefix(tryBlockStackMarkNew);
                                    PredefinedFunctions.ReplaceRetryCount(retryCountNew);
                                }
                            }
                            else
                            {
                                int fieldIdRecId1 = dictTable.Fieldname2id("RecId");
                                Query query = (Query)new Query().VerifyKernelClass();
                                query.allowCrossCompany(true);
                                QueryBuildDataSource qbdsTag = query.addDataSource(__k_TagDefinition_E2Id);
                                qbdsTag.fetchMode(0);
                                qbdsTag.addSelectionField(65534);
                                QueryBuildRange qbrRefTableId = qbdsTag.addRange(__k_RefTableId_ID);
                                qbrRefTableId.value(Global.queryValue(tag.RefTableId));
                                QueryBuildRange qbrRefCompanyId = qbdsTag.addRange(__k_RefCompanyId_ID);
                                qbrRefCompanyId.value(Global.queryValue(tag.RefCompanyId));
                                if (dictTable.Isvalidtimestatetable())
                                {
                                    DictField refTableValidFromDictField = (DictField)new DictField(dictTable.Id(), dictTable.Getvalidtimestatevalidfromfieldid()).VerifyKernelClass();
                                    if (TrueFalseHelper.TrueFalse(refTableValidFromDictField))
                                    {
                                        if (refTableValidFromDictField.baseType() == Microsoft.Dynamics.Ax.Xpp.Types.UtcDateTime)
                                        {
                                            query.validTimeStateDateTimeRange(DateTimeUtil.minValue(), DateTimeUtil.maxValue());
                                        }
                                        else
                                        {
                                            query.validTimeStateDateRange(Global.dateNull(), Global.dateMax());
                                        }
                                    }
                                }
                                QueryBuildDataSource qbdsRefTable = qbdsTag.addDataSource(tag.RefTableId);
                                qbdsRefTable.relations(false);
                                qbdsRefTable.addLink(__k_RefRecId_ID, fieldIdRecId1);
                                qbdsRefTable.joinMode((int)Microsoft.Dynamics.Ax.Xpp.JoinMode.NoExistsJoin);
                                QueryRun qr = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj("", new Args((object)null, query));
                                while (qr.next())
                                {
                                    Common orphanTag = qr.getNo(1);
                                    if (orphanTag == null)
                                    {
                                        orphanTag = new Common();
                                        orphanTag.SetNullCursor();
                                    }
                                    long recId = orphanTag.RecId;
                                    TagDefDeleteOrphanTask task = TagDefDeleteOrphanTask.newTask(recId);
                                    taskBundle.addTask(task);
                                    if (taskBundle.isFull()) break;
                                }
                            }
                            if (taskBundle.isFull()) break;
                        }
                    }
                    finally
                    {
                        bool inFinallyBlock = false;
                        try
                        {
                            inFinallyBlock = PredefinedFunctions.IsInFinallyBlock();
                            PredefinedFunctions.SetIsInFinallyBlock(true);
                            if (!EqualHelper.Equal(conn, (XppObjectBase)null))
                            {
                                conn.finalize();
                            }
                        }
                        finally
                        {
                            PredefinedFunctions.SetIsInFinallyBlock(inFinallyBlock);
                        }
                    }
                }
                finally
                {
                    IntPtr mask__tryBlockStackMark = PredefinedFunctions.delprefix(tryBlockStackMark);
                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                }
                if (!taskBundle.isFull() && !refTableIdNotExists.empty())
                {
                    SetEnumerator enumerator = refTableIdNotExists.getEnumerator();
                    while (enumerator.Movenext())
                    {
                        tag.Search(tag.__tablehandle());
                        FieldList fl3 = new FieldList();
                        int fieldIdRecId1 = PredefinedFunctions.Fieldname2id(tag.__tablehandle(), @"RecId");
                        fl3.Add(fieldIdRecId1, 0);
                        tag.AggregationList(fl3);
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tag, __k_RefTableId_ID), new valueNode(enumerator.Current()), 18), tag);
                        while (tag.NextRec())
                        {
                            TagDefDeleteOrphanTask task = TagDefDeleteOrphanTask.newTask(tag.RecId);
                            taskBundle.addTask(task);
                            if (taskBundle.isFull()) break;
                        }
                        if (taskBundle.isFull()) break;
                    }
                }
                result = taskBundle;

                if (getOrphanTaskBundlePostHandler != null)
                {
                    xpp_pp_args.setArg("_recordCount", _recordCount);
                    xpp_pp_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp_pp_args.setReturnValue(result);
                    getOrphanTaskBundlePostHandler(xpp_pp_args);
                    result = (TagDefDeleteOrphanTaskBundle)xpp_pp_args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagDefinition_E2.xpp", "Dynamics.AX.Application.TagDefinition_E2::getOrphanTaskBundle", 484);

                if (bool_xpp_pp_managedSessionState)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:TagDefinition_E2.getOrphanTaskBundle", 1, @"Fenvaza");
                }
            }

            return result;
        }

        private Stack<int> getCoCStack(string _methodName)
        {
            if (cocStacks == null)
            {
                cocStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> _stack;
            if (cocStacks.TryGetValue(_methodName, out _stack))
            {
                return _stack;
            }
            _stack = new Stack<int>();
            cocStacks.Add(_methodName, _stack);
            return _stack;
        }

        private void removeCoCStack(string _methodName)
        {
            cocStacks.Remove(_methodName);
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static Stack<int> createTagFromNameCoCStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 1));
            }
            [System.Runtime.CompilerServices.SpecialName()]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 1), (object)value);
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static Stack<int> findSQLDefinitionCoCStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 2));
            }
            [System.Runtime.CompilerServices.SpecialName()]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 2), (object)value);
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static Stack<int> createTagFromRecordCoCStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 3));
            }
            [System.Runtime.CompilerServices.SpecialName()]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 3), (object)value);
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static Stack<int> findCoCStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 4));
            }
            [System.Runtime.CompilerServices.SpecialName()]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 4), (object)value);
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static Stack<int> findFromRecordIdCoCStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 5));
            }
            [System.Runtime.CompilerServices.SpecialName()]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 5), (object)value);
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static Stack<int> findFromCursorCoCStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 6));
            }
            [System.Runtime.CompilerServices.SpecialName()]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 6), (object)value);
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static Stack<int> findFromRecordCoCStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 7));
            }
            [System.Runtime.CompilerServices.SpecialName()]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 7), (object)value);
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static Stack<int> getFieldIdentifier1CoCStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 8));
            }
            [System.Runtime.CompilerServices.SpecialName()]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 8), (object)value);
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static Stack<int> findDocuRefCoCStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 9));
            }
            [System.Runtime.CompilerServices.SpecialName()]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 9), (object)value);
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static Stack<int> tableUsedCoCStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 10));
            }
            [System.Runtime.CompilerServices.SpecialName()]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 10), (object)value);
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static Stack<int> findRecIdCoCStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 11));
            }
            [System.Runtime.CompilerServices.SpecialName()]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 11), (object)value);
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static Stack<int> getOrphanTaskBundleCoCStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 12));
            }
            [System.Runtime.CompilerServices.SpecialName()]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(TagDefinition_E2).TypeHandle.Value.ToInt64(), 12), (object)value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.TagDefinition_E2), this);
            }
        }

        public class TagDefinition_E2CoCHelper
        {
            public static List<TagDefinition_E2.createTagFromNameDelegate> createTagFromNameList = new List<TagDefinition_E2.createTagFromNameDelegate>(4);

            public static List<TagDefinition_E2.findSQLDefinitionDelegate> findSQLDefinitionList = new List<TagDefinition_E2.findSQLDefinitionDelegate>(4);

            public static List<TagDefinition_E2.createTagFromRecordDelegate> createTagFromRecordList = new List<TagDefinition_E2.createTagFromRecordDelegate>(4);

            public static List<TagDefinition_E2.getCursorDelegate> getCursorList = new List<TagDefinition_E2.getCursorDelegate>(4);

            public static List<System.Type> getCursorTypeList = new List<System.Type>(4);

            public static List<TagDefinition_E2.findDelegate> findList = new List<TagDefinition_E2.findDelegate>(4);

            public static List<TagDefinition_E2.findFromRecordIdDelegate> findFromRecordIdList = new List<TagDefinition_E2.findFromRecordIdDelegate>(4);

            public static List<TagDefinition_E2.findFromCursorDelegate> findFromCursorList = new List<TagDefinition_E2.findFromCursorDelegate>(4);

            public static List<TagDefinition_E2.findFromRecordDelegate> findFromRecordList = new List<TagDefinition_E2.findFromRecordDelegate>(4);

            public static List<TagDefinition_E2.getFieldIdentifier1Delegate> getFieldIdentifier1List = new List<TagDefinition_E2.getFieldIdentifier1Delegate>(4);

            public static List<TagDefinition_E2.findDocuRefDelegate> findDocuRefList = new List<TagDefinition_E2.findDocuRefDelegate>(4);

            public static List<TagDefinition_E2.tableUsedDelegate> tableUsedList = new List<TagDefinition_E2.tableUsedDelegate>(4);

            public static List<TagDefinition_E2.findRecIdDelegate> findRecIdList = new List<TagDefinition_E2.findRecIdDelegate>(4);

            public static List<TagDefinition_E2.getOrphanTaskBundleDelegate> getOrphanTaskBundleList = new List<TagDefinition_E2.getOrphanTaskBundleDelegate>(4);

            [DebuggerHidden()]
            public static TagDefinition_E2 nextCreateTagFromName(TagDefinition_E2 instance, string arg0)
            {
                Stack<int> tmpStack = TagDefinition_E2.createTagFromNameCoCStack;
                Stack<int> pipelineCursors = tmpStack;
                if ((tmpStack != null) && (TagDefinition_E2CoCHelper.createTagFromNameList != null) && (pipelineCursors.Count != 0))
                {
                    int cursor;
                    if ((cursor = pipelineCursors.Peek()) < TagDefinition_E2CoCHelper.createTagFromNameList.Count)
                    {
                        TagDefinition_E2.createTagFromNameDelegate pipeline = TagDefinition_E2CoCHelper.createTagFromNameList[cursor];
                        string pipelineArg0 = arg0;
                        Stack<int> stackReference = pipelineCursors;
                        stackReference.Pop();
                        stackReference.Push(cursor + 1);
                        return pipeline(pipelineArg0);
                    }
                }
                return TagDefinition_E2.createTagFromNameImpl(arg0);
            }

            [DebuggerHidden()]
            public static TagDefinition_E2 nextFindSQLDefinition(TagDefinition_E2 instance, Common arg0, string arg1)
            {
                Stack<int> tmpStack = TagDefinition_E2.findSQLDefinitionCoCStack;
                Stack<int> pipelineCursors = tmpStack;
                if ((tmpStack != null) && (TagDefinition_E2CoCHelper.findSQLDefinitionList != null) && (pipelineCursors.Count != 0))
                {
                    int cursor;
                    if ((cursor = pipelineCursors.Peek()) < TagDefinition_E2CoCHelper.findSQLDefinitionList.Count)
                    {
                        TagDefinition_E2.findSQLDefinitionDelegate pipeline = TagDefinition_E2CoCHelper.findSQLDefinitionList[cursor];
                        Common pipelineArg0 = arg0;
                        string pipelineArg1 = arg1;
                        Stack<int> stackReference = pipelineCursors;
                        stackReference.Pop();
                        stackReference.Push(cursor + 1);
                        return pipeline(pipelineArg0, pipelineArg1);
                    }
                }
                return TagDefinition_E2.findSQLDefinitionImpl(arg0, arg1);
            }

            [DebuggerHidden()]
            public static TagDefinition_E2 nextCreateTagFromRecord(TagDefinition_E2 instance, Common arg0, string arg1, bool arg2, bool _empty_manual_tagName, bool _empty_manual)
            {
                Stack<int> tmpStack = TagDefinition_E2.createTagFromRecordCoCStack;
                Stack<int> pipelineCursors = tmpStack;
                if ((tmpStack != null) && (TagDefinition_E2CoCHelper.createTagFromRecordList != null) && (pipelineCursors.Count != 0))
                {
                    int cursor;
                    if ((cursor = pipelineCursors.Peek()) < TagDefinition_E2CoCHelper.createTagFromRecordList.Count)
                    {
                        TagDefinition_E2.createTagFromRecordDelegate pipeline = TagDefinition_E2CoCHelper.createTagFromRecordList[cursor];
                        Common pipelineArg0 = arg0;
                        string pipelineArg1 = arg1;
                        bool pipelineArg2 = arg2;
                        Stack<int> stackReference = pipelineCursors;
                        stackReference.Pop();
                        stackReference.Push(cursor + 1);
                        return pipeline(pipelineArg0, pipelineArg1, pipelineArg2);
                    }
                }
                return TagDefinition_E2.createTagFromRecordImpl(arg0, arg1, arg2, _empty_manual_tagName, _empty_manual);
            }

            [DebuggerHidden()]
            public static Common nextGetCursor(TagDefinition_E2 instance)
            {
                Stack<int> pipelineCursors = instance.getCoCStack("getCursor");
                if ((pipelineCursors != null) && (TagDefinition_E2CoCHelper.getCursorList != null) && (pipelineCursors.Count != 0))
                {
                    int fieldIndex;
                    if ((fieldIndex = pipelineCursors.Peek()) < TagDefinition_E2CoCHelper.getCursorList.Count)
                    {
                        while (fieldIndex < TagDefinition_E2CoCHelper.getCursorTypeList.Count)
                        {
                            if ((instance.GetType().Equals(TagDefinition_E2CoCHelper.getCursorTypeList[fieldIndex])) || (instance.GetType().IsSubclassOf(TagDefinition_E2CoCHelper.getCursorTypeList[fieldIndex])))
                            {
                                break;
                            }
                            fieldIndex++;
                        }
                        if (fieldIndex >= TagDefinition_E2CoCHelper.getCursorList.Count)
                        {
                            pipelineCursors.Pop();
                            pipelineCursors.Push(fieldIndex);
                        }
                        else
                        {
                            TagDefinition_E2.getCursorDelegate pipeline = TagDefinition_E2CoCHelper.getCursorList[fieldIndex];
                            TagDefinition_E2 pipelineInstance = instance;
                            Stack<int> stackReference = pipelineCursors;
                            stackReference.Pop();
                            stackReference.Push(fieldIndex + 1);
                            return pipeline(pipelineInstance);
                        }
                    }
                }
                return instance.getCursorImpl();
            }

            [DebuggerHidden()]
            public static TagDefinition_E2 nextFind(TagDefinition_E2 instance, string arg0, bool arg1, bool _empty_forUpdate)
            {
                Stack<int> tmpStack = TagDefinition_E2.findCoCStack;
                Stack<int> pipelineCursors = tmpStack;
                if ((tmpStack != null) && (TagDefinition_E2CoCHelper.findList != null) && (pipelineCursors.Count != 0))
                {
                    int cursor;
                    if ((cursor = pipelineCursors.Peek()) < TagDefinition_E2CoCHelper.findList.Count)
                    {
                        TagDefinition_E2.findDelegate pipeline = TagDefinition_E2CoCHelper.findList[cursor];
                        string pipelineArg0 = arg0;
                        bool pipelineArg1 = arg1;
                        Stack<int> stackReference = pipelineCursors;
                        stackReference.Pop();
                        stackReference.Push(cursor + 1);
                        return pipeline(pipelineArg0, pipelineArg1);
                    }
                }
                return TagDefinition_E2.findImpl(arg0, arg1, _empty_forUpdate);
            }

            [DebuggerHidden()]
            public static TagDefinition_E2 nextFindFromRecordId(TagDefinition_E2 instance, string arg0, bool arg1, bool _empty_forUpdate)
            {
                Stack<int> tmpStack = TagDefinition_E2.findFromRecordIdCoCStack;
                Stack<int> pipelineCursors = tmpStack;
                if ((tmpStack != null) && (TagDefinition_E2CoCHelper.findFromRecordIdList != null) && (pipelineCursors.Count != 0))
                {
                    int cursor;
                    if ((cursor = pipelineCursors.Peek()) < TagDefinition_E2CoCHelper.findFromRecordIdList.Count)
                    {
                        TagDefinition_E2.findFromRecordIdDelegate pipeline = TagDefinition_E2CoCHelper.findFromRecordIdList[cursor];
                        string pipelineArg0 = arg0;
                        bool pipelineArg1 = arg1;
                        Stack<int> stackReference = pipelineCursors;
                        stackReference.Pop();
                        stackReference.Push(cursor + 1);
                        return pipeline(pipelineArg0, pipelineArg1);
                    }
                }
                return TagDefinition_E2.findFromRecordIdImpl(arg0, arg1, _empty_forUpdate);
            }

            [DebuggerHidden()]
            public static TagDefinition_E2 nextFindFromCursor(TagDefinition_E2 instance, string arg0, Common arg1, bool arg2, bool _empty_forUpdate)
            {
                Stack<int> tmpStack = TagDefinition_E2.findFromCursorCoCStack;
                Stack<int> pipelineCursors = tmpStack;
                if ((tmpStack != null) && (TagDefinition_E2CoCHelper.findFromCursorList != null) && (pipelineCursors.Count != 0))
                {
                    int cursor;
                    if ((cursor = pipelineCursors.Peek()) < TagDefinition_E2CoCHelper.findFromCursorList.Count)
                    {
                        TagDefinition_E2.findFromCursorDelegate pipeline = TagDefinition_E2CoCHelper.findFromCursorList[cursor];
                        string pipelineArg0 = arg0;
                        Common pipelineArg1 = arg1;
                        bool pipelineArg2 = arg2;
                        Stack<int> stackReference = pipelineCursors;
                        stackReference.Pop();
                        stackReference.Push(cursor + 1);
                        return pipeline(pipelineArg0, pipelineArg1, pipelineArg2);
                    }
                }
                return TagDefinition_E2.findFromCursorImpl(arg0, arg1, arg2, _empty_forUpdate);
            }

            [DebuggerHidden()]
            public static TagDefinition_E2 nextFindFromRecord(TagDefinition_E2 instance, Common arg0, bool arg1, bool _empty_forUpdate)
            {
                Stack<int> tmpStack = TagDefinition_E2.findFromRecordCoCStack;
                Stack<int> pipelineCursors = tmpStack;
                if ((tmpStack != null) && (TagDefinition_E2CoCHelper.findFromRecordList != null) && (pipelineCursors.Count != 0))
                {
                    int cursor;
                    if ((cursor = pipelineCursors.Peek()) < TagDefinition_E2CoCHelper.findFromRecordList.Count)
                    {
                        TagDefinition_E2.findFromRecordDelegate pipeline = TagDefinition_E2CoCHelper.findFromRecordList[cursor];
                        Common pipelineArg0 = arg0;
                        bool pipelineArg1 = arg1;
                        Stack<int> stackReference = pipelineCursors;
                        stackReference.Pop();
                        stackReference.Push(cursor + 1);
                        return pipeline(pipelineArg0, pipelineArg1);
                    }
                }
                return TagDefinition_E2.findFromRecordImpl(arg0, arg1, _empty_forUpdate);
            }

            [DebuggerHidden()]
            public static string nextGetFieldIdentifier1(TagDefinition_E2 instance, Common arg0)
            {
                Stack<int> tmpStack = TagDefinition_E2.getFieldIdentifier1CoCStack;
                Stack<int> pipelineCursors = tmpStack;
                if ((tmpStack != null) && (TagDefinition_E2CoCHelper.getFieldIdentifier1List != null) && (pipelineCursors.Count != 0))
                {
                    int cursor;
                    if ((cursor = pipelineCursors.Peek()) < TagDefinition_E2CoCHelper.getFieldIdentifier1List.Count)
                    {
                        TagDefinition_E2.getFieldIdentifier1Delegate pipeline = TagDefinition_E2CoCHelper.getFieldIdentifier1List[cursor];
                        Common pipelineArg0 = arg0;
                        Stack<int> stackReference = pipelineCursors;
                        stackReference.Pop();
                        stackReference.Push(cursor + 1);
                        return pipeline(pipelineArg0);
                    }
                }
                return TagDefinition_E2.getFieldIdentifier1Impl(arg0);
            }

            [DebuggerHidden()]
            public static DocuRef nextFindDocuRef(TagDefinition_E2 instance, string arg0, int arg1, long arg2)
            {
                Stack<int> tmpStack = TagDefinition_E2.findDocuRefCoCStack;
                Stack<int> pipelineCursors = tmpStack;
                if ((tmpStack != null) && (TagDefinition_E2CoCHelper.findDocuRefList != null) && (pipelineCursors.Count != 0))
                {
                    int cursor;
                    if ((cursor = pipelineCursors.Peek()) < TagDefinition_E2CoCHelper.findDocuRefList.Count)
                    {
                        TagDefinition_E2.findDocuRefDelegate pipeline = TagDefinition_E2CoCHelper.findDocuRefList[cursor];
                        string pipelineArg0 = arg0;
                        int pipelineArg1 = arg1;
                        long pipelineArg2 = arg2;
                        Stack<int> stackReference = pipelineCursors;
                        stackReference.Pop();
                        stackReference.Push(cursor + 1);
                        return pipeline(pipelineArg0, pipelineArg1, pipelineArg2);
                    }
                }
                return TagDefinition_E2.findDocuRefImpl(arg0, arg1, arg2);
            }

            [DebuggerHidden()]
            public static bool nextTableUsed(TagDefinition_E2 instance, int arg0)
            {
                Stack<int> tmpStack = TagDefinition_E2.tableUsedCoCStack;
                Stack<int> pipelineCursors = tmpStack;
                if ((tmpStack != null) && (TagDefinition_E2CoCHelper.tableUsedList != null) && (pipelineCursors.Count != 0))
                {
                    int cursor;
                    if ((cursor = pipelineCursors.Peek()) < TagDefinition_E2CoCHelper.tableUsedList.Count)
                    {
                        TagDefinition_E2.tableUsedDelegate pipeline = TagDefinition_E2CoCHelper.tableUsedList[cursor];
                        int pipelineArg0 = arg0;
                        Stack<int> stackReference = pipelineCursors;
                        stackReference.Pop();
                        stackReference.Push(cursor + 1);
                        return pipeline(pipelineArg0);
                    }
                }
                return TagDefinition_E2.tableUsedImpl(arg0);
            }

            [DebuggerHidden()]
            public static TagDefinition_E2 nextFindRecId(TagDefinition_E2 instance, long arg0, bool arg1, bool _empty_forUpdate)
            {
                Stack<int> tmpStack = TagDefinition_E2.findRecIdCoCStack;
                Stack<int> pipelineCursors = tmpStack;
                if ((tmpStack != null) && (TagDefinition_E2CoCHelper.findRecIdList != null) && (pipelineCursors.Count != 0))
                {
                    int cursor;
                    if ((cursor = pipelineCursors.Peek()) < TagDefinition_E2CoCHelper.findRecIdList.Count)
                    {
                        TagDefinition_E2.findRecIdDelegate pipeline = TagDefinition_E2CoCHelper.findRecIdList[cursor];
                        long pipelineArg0 = arg0;
                        bool pipelineArg1 = arg1;
                        Stack<int> stackReference = pipelineCursors;
                        stackReference.Pop();
                        stackReference.Push(cursor + 1);
                        return pipeline(pipelineArg0, pipelineArg1);
                    }
                }
                return TagDefinition_E2.findRecIdImpl(arg0, arg1, _empty_forUpdate);
            }

            [DebuggerHidden()]
            public static TagDefDeleteOrphanTaskBundle nextGetOrphanTaskBundle(TagDefinition_E2 instance, int arg0, bool _empty_recordCount)
            {
                Stack<int> tmpStack = TagDefinition_E2.getOrphanTaskBundleCoCStack;
                Stack<int> pipelineCursors = tmpStack;
                if ((tmpStack != null) && (TagDefinition_E2CoCHelper.getOrphanTaskBundleList != null) && (pipelineCursors.Count != 0))
                {
                    int cursor;
                    if ((cursor = pipelineCursors.Peek()) < TagDefinition_E2CoCHelper.getOrphanTaskBundleList.Count)
                    {
                        TagDefinition_E2.getOrphanTaskBundleDelegate pipeline = TagDefinition_E2CoCHelper.getOrphanTaskBundleList[cursor];
                        int pipelineArg0 = arg0;
                        Stack<int> stackReference = pipelineCursors;
                        stackReference.Pop();
                        stackReference.Push(cursor + 1);
                        return pipeline(pipelineArg0);
                    }
                }
                return TagDefinition_E2.getOrphanTaskBundleImpl(arg0, _empty_recordCount);
            }
        }

        public class TagDefinition_E2DebuggerProxy
        {
            private TagDefinition_E2 debuggedObject;

            public TagDefinition_E2DebuggerProxy(TagDefinition_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string TagName
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("TagName");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("TagName", value);
                }
            }

            public object RefRecId
            {
                get
                {
                    return (object)debuggedObject.GetDebuggerDisplay("RefRecId");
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
                    return (global::System.Nullable<int>)debuggedObject.GetDebuggerDisplay("RefTableId");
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

            public Microsoft.Dynamics.Ax.Xpp.NoYes? BaseDocTag
            {
                get
                {
                    object baseValue = debuggedObject.GetDebuggerDisplay("BaseDocTag");
                    return (baseValue != null) ? new global::System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>((Microsoft.Dynamics.Ax.Xpp.NoYes)(int)baseValue) : default(global::System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>);
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("BaseDocTag", value);
                }
            }

            public string TableLabel_E2
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("TableLabel_E2");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("TableLabel_E2", value);
                }
            }

            public string RecordIdentifiers_E2
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("RecordIdentifiers_E2");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("RecordIdentifiers_E2", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields systemFields = new TableSystemFields(debuggedObject);
                    return (object)systemFields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields extensionFields = new TableExtensionFields(debuggedObject);
                    return (object)extensionFields;
                }
            }
        }

        public delegate TagDefinition_E2 createTagFromNameDelegate(string _tagName);

        public delegate TagDefinition_E2 createTagFromRecordDelegate(Common _record, string _tagName, bool _manual);

        public delegate TagDefinition_E2 findDelegate(string _tagName, bool _forUpdate);

        public delegate DocuRef findDocuRefDelegate(string _refDataAreaId, int _refTableId, long _refRecId);

        public delegate TagDefinition_E2 findFromCursorDelegate(string _tagName, Common _cursor, bool _forUpdate);

        public delegate TagDefinition_E2 findFromRecordDelegate(Common _cursor, bool _forUpdate);

        public delegate TagDefinition_E2 findFromRecordIdDelegate(string _tagName, bool _forUpdate);

        public delegate TagDefinition_E2 findRecIdDelegate(long _recId, bool _forUpdate);

        public delegate TagDefinition_E2 findSQLDefinitionDelegate(Common _record, string _tagName);

        public delegate Common getCursorDelegate(TagDefinition_E2 instance);

        public delegate string getFieldIdentifier1Delegate(Common _record);

        public delegate TagDefDeleteOrphanTaskBundle getOrphanTaskBundleDelegate(int _recordCount);

        public delegate bool tableUsedDelegate(int _tableId);
    }
}

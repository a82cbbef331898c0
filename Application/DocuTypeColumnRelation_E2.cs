using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    [Serializable]
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DocuTypeColumnRelation_E2.DocuTypeColumnRelation_E2DebuggerProxy))]
    public class DocuTypeColumnRelation_E2 : Common
    {
        private const int EqualOperator = 18;
        private const int AndOperator = 13;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuTypeColumnRelation_E2Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuTypeId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ColType_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Tablelabel_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FieldLabel_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ColumnIdx_Idx_ID;

        public static XppPrePostDelegate findPreHandler;
        public static XppPrePostDelegate findPostHandler;
        public static XppPrePostDelegate findControlPreHandler;
        public static XppPrePostDelegate findControlPostHandler;
        public static XppPrePostDelegate findFieldPreHandler;
        public static XppPrePostDelegate findFieldPostHandler;
        public static XppPrePostDelegate lookupFieldsPreHandler;
        public static XppPrePostDelegate lookupFieldsPostHandler;
        public static XppPrePostDelegate lookupControlsPreHandler;
        public static XppPrePostDelegate lookupControlsPostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        public DocuTypeColumnRelation_E2() : base(__k_DocuTypeColumnRelation_E2Id)
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DocuTypeColumnRelation_E2()
        {
            try
            {
                __k_DocuTypeColumnRelation_E2Id = PredefinedFunctions.Tablename2id("DocuTypeColumnRelation_E2");
                ReflectionCallHelper.InitializeXppType("DocuTypeColumnRelation_E2");
                __k_DocuTypeId_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeColumnRelation_E2Id, "DocuTypeId");
                __k_ColType_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeColumnRelation_E2Id, "ColType");
                __k_Tablelabel_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeColumnRelation_E2Id, "Tablelabel");
                __k_FieldLabel_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeColumnRelation_E2Id, "FieldLabel");
                __k_ColumnIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DocuTypeColumnRelation_E2Id, "ColumnIdx");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public DocuTypeColumnRelation_E2(int _id) : base(_id)
        {
        }

        public DocuTypeColumnRelation_E2(ICursor _cursor) : base(_cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DocuTypeColumnRelation_E2();
        }

        public string DocuTypeId
        {
            get
            {
                return (string)base.Field(__k_DocuTypeId_ID);
            }
            set
            {
                base.FieldSet(value, __k_DocuTypeId_ID);
            }
        }

        public DragDropDocuColType_E2 ColType
        {
            get
            {
                return (DragDropDocuColType_E2)base.Field(__k_ColType_ID);
            }
            set
            {
                base.FieldSet(value, __k_ColType_ID);
            }
        }

        public string Tablelabel
        {
            get
            {
                return (string)base.Field(__k_Tablelabel_ID);
            }
            set
            {
                base.FieldSet(value, __k_Tablelabel_ID);
            }
        }

        public string FieldLabel
        {
            get
            {
                return (string)base.Field(__k_FieldLabel_ID);
            }
            set
            {
                base.FieldSet(value, __k_FieldLabel_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_DocuTypeColumnRelation_E2Id;
        }

        public DocuTypeColumnRelation_E2 orig()
        {
            Common original = base.orig();
            DocuTypeColumnRelation_E2 result;
            if (original.GetType() != typeof(Common))
            {
                result = (DocuTypeColumnRelation_E2)original.GetMapTable();
            }
            else
            {
                result = new DocuTypeColumnRelation_E2();
                result.SetNullCursor();
            }
            return result;
        }

        public DocuTypeColumnRelation_E2 data()
        {
            Common current = base.data();
            DocuTypeColumnRelation_E2 result;
            if (current.GetType() != typeof(Common))
            {
                result = (DocuTypeColumnRelation_E2)current.GetMapTable();
            }
            else
            {
                result = new DocuTypeColumnRelation_E2();
                result.SetNullCursor();
            }
            return result;
        }

        public DocuTypeColumnRelation_E2 data(Common _data)
        {
            Common current = base.data(_data);
            DocuTypeColumnRelation_E2 result;
            if (current.GetType() != typeof(Common))
            {
                result = (DocuTypeColumnRelation_E2)current.GetMapTable();
            }
            else
            {
                result = new DocuTypeColumnRelation_E2();
                result.SetNullCursor();
            }
            return result;
        }

        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static DocuTypeColumnRelation_E2 find([In] DragDropDocuColType_E2 _colType, [In] string _tableLabel, [In] string _fieldLabel, [In] bool _forUpdate, [In] bool _callBase = true)
        {
            if (_callBase)
            {
                _forUpdate = false;
            }

            if (DocuTypeColumnRelation_E2CoCHelper.findList.Count > 0)
            {
                try
                {
                    if (findCallStack() == null) setFindCallStack(new Stack<int>());
                    findCallStack().Push(0);

                    return DocuTypeColumnRelation_E2CoCHelper.nextFind(null, _colType, _tableLabel, _fieldLabel, _forUpdate, _callBase);
                }
                finally
                {
                    findCallStack().Pop();
                    if (findCallStack().Count <= 0)
                    {
                        setFindCallStack(null);
                    }
                }
            }
            else
            {
                return findCore(_colType, _tableLabel, _fieldLabel, _forUpdate, _callBase);
            }
        }

        [DebuggerHidden]
        public static DocuTypeColumnRelation_E2 find([In] DragDropDocuColType_E2 _colType, [In] string _tableLabel, [In] string _fieldLabel)
        {
            return DocuTypeColumnRelation_E2.find(_colType, _tableLabel, _fieldLabel, false, true);
        }

        [DebuggerHidden]
        public static DocuTypeColumnRelation_E2 find([In] DragDropDocuColType_E2 _colType, [In] string _tableLabel, [In] string _fieldLabel, [In] bool _forUpdate)
        {
            return DocuTypeColumnRelation_E2.find(_colType, _tableLabel, _fieldLabel, _forUpdate, false);
        }

        public static DocuTypeColumnRelation_E2 findCore([In] DragDropDocuColType_E2 _colType, [In] string _tableLabel, [In] string _fieldLabel, [In] bool _forUpdate, [In] bool _callBase = true)
        {
            XppPrePostArgs _event_parm_var_0 = default(XppPrePostArgs);
            bool manager_session_state_locked_var_1 = false;
            DocuTypeColumnRelation_E2 _event_return_var;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeColumnRelation_E2::find", 14u);
                manager_session_state_locked_var_1 = ManagedSessionState.EnterPublisherScope("table:DocuTypeColumnRelation_E2.find", 1, "Fenvaza");
                if (findPreHandler != null || findPostHandler != null)
                {
                    _event_parm_var_0 = new XppPrePostArgs(null);
                    if (findPreHandler != null)
                    {
                        _event_parm_var_0.addArg("_colType", _colType);
                        _event_parm_var_0.addArg("_tableLabel", EdtHelper.GetEdtStringTruncated(_tableLabel, "TableLabel"));
                        _event_parm_var_0.addArg("_fieldLabel", EdtHelper.GetEdtStringTruncated(_fieldLabel, "FieldLabel"));
                        _event_parm_var_0.addArg("_forUpdate", _forUpdate);
                        findPreHandler(_event_parm_var_0);
                        _colType = (DragDropDocuColType_E2)(CastHelper.ObjectToInt(_event_parm_var_0.getArg("_colType")));
                        _tableLabel = CastHelper.ObjectToString(_event_parm_var_0.getArg("_tableLabel"));
                        _fieldLabel = CastHelper.ObjectToString(_event_parm_var_0.getArg("_fieldLabel"));
                        _forUpdate = CastHelper.ToBoolean(_event_parm_var_0.getArg("_forUpdate"));
                    }
                }
                DocuTypeColumnRelation_E2 docuTypeColumnRelation_E2 = (DocuTypeColumnRelation_E2)new DocuTypeColumnRelation_E2();
                _tableLabel = EdtHelper.GetEdtStringTruncated(_tableLabel, "TableLabel");
                _fieldLabel = EdtHelper.GetEdtStringTruncated(_fieldLabel, "FieldLabel");
                docuTypeColumnRelation_E2.selectForUpdate(_forUpdate);
                docuTypeColumnRelation_E2.Find((int)docuTypeColumnRelation_E2.__tablehandle());
                binNode colTypeNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuTypeColumnRelation_E2, __k_ColType_ID), new valueNode((int)_colType), EqualOperator);
                binNode tableLabelNode = PredefinedFunctions.newBinNode(colTypeNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuTypeColumnRelation_E2, __k_Tablelabel_ID), new valueNode(_tableLabel), EqualOperator), AndOperator);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tableLabelNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuTypeColumnRelation_E2, __k_FieldLabel_ID), new valueNode(_fieldLabel), EqualOperator), AndOperator), docuTypeColumnRelation_E2);
                docuTypeColumnRelation_E2.EndFind();
                _event_return_var = docuTypeColumnRelation_E2;

                if (findPostHandler != null)
                {
                    _event_parm_var_0.setArg("_colType", (object)_colType);
                    _event_parm_var_0.setArg("_tableLabel", (object)_tableLabel);
                    _event_parm_var_0.setArg("_fieldLabel", (object)_fieldLabel);
                    _event_parm_var_0.setArg("_forUpdate", (object)_forUpdate);
                    _event_parm_var_0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _event_parm_var_0.setReturnValue(_event_return_var);
                    findPostHandler(_event_parm_var_0);

                    Common _returnValueToCast_0 = CastHelper.ObjectToCommon(_event_parm_var_0.getReturnValue()) as Common;

                    if (_returnValueToCast_0 != null && _returnValueToCast_0.GetType() != typeof(Common))
                    {
                        _event_return_var = (DocuTypeColumnRelation_E2)_returnValueToCast_0.GetMapTable();
                    }
                    else
                    {
                        _event_return_var = new DocuTypeColumnRelation_E2();
                        _event_return_var.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeColumnRelation_E2::find", 14u);
                if (manager_session_state_locked_var_1)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeColumnRelation_E2.find", 1, "Fenvaza");
                }
            }

            return _event_return_var;
        }

        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static DocuTypeColumnRelation_E2 findControl([In] string _tableLabel, [In] string _fieldLabel, [In] bool _forUpdate, [In] bool _callBase = true)
        {
            if (_callBase)
            {
                _forUpdate = false;
            }

            if (DocuTypeColumnRelation_E2CoCHelper.findControlList.Count > 0)
            {
                try
                {
                    if (findControlCallStack() == null) setFindControlCallStack(new Stack<int>());
                    findControlCallStack().Push(0);

                    return DocuTypeColumnRelation_E2CoCHelper.nextFindControl(null, _tableLabel, _fieldLabel, _forUpdate, _callBase);
                }
                finally
                {
                    findControlCallStack().Pop();
                    if (findControlCallStack().Count <= 0)
                    {
                        setFindControlCallStack(null);
                    }
                }
            }
            else
            {
                return findControlCore(_tableLabel, _fieldLabel, _forUpdate, _callBase);
            }
        }

        [DebuggerHidden]
        public static DocuTypeColumnRelation_E2 findControl([In] string _tableLabel, [In] string _fieldLabel)
        {
            return DocuTypeColumnRelation_E2.findControl(_tableLabel, _fieldLabel, false, true);
        }

        [DebuggerHidden]
        public static DocuTypeColumnRelation_E2 findControl([In] string _tableLabel, [In] string _fieldLabel, [In] bool _forUpdate)
        {
            return DocuTypeColumnRelation_E2.findControl(_tableLabel, _fieldLabel, _forUpdate, false);
        }

        public static DocuTypeColumnRelation_E2 findControlCore([In] string _tableLabel, [In] string _fieldLabel, [In] bool _forUpdate, [In] bool _callBase = true)
        {
            XppPrePostArgs _event_parm_var_0 = default(XppPrePostArgs);
            bool manager_session_state_locked_var_1 = false;
            DocuTypeColumnRelation_E2 _event_return_var;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeColumnRelation_E2::findControl", 19u);
                manager_session_state_locked_var_1 = ManagedSessionState.EnterPublisherScope("table:DocuTypeColumnRelation_E2.findControl", 1, "Fenvaza");
                if (findControlPreHandler != null || findControlPostHandler != null)
                {
                    _event_parm_var_0 = new XppPrePostArgs(null);
                    if (findControlPreHandler != null)
                    {
                        _event_parm_var_0.addArg("_tableLabel", EdtHelper.GetEdtStringTruncated(_tableLabel, "TableLabel"));
                        _event_parm_var_0.addArg("_fieldLabel", EdtHelper.GetEdtStringTruncated(_fieldLabel, "FieldLabel"));
                        _event_parm_var_0.addArg("_forUpdate", _forUpdate);
                        findControlPreHandler(_event_parm_var_0);
                        _tableLabel = CastHelper.ObjectToString(_event_parm_var_0.getArg("_tableLabel"));
                        _fieldLabel = CastHelper.ObjectToString(_event_parm_var_0.getArg("_fieldLabel"));
                        _forUpdate = CastHelper.ToBoolean(_event_parm_var_0.getArg("_forUpdate"));
                    }
                }
                _tableLabel = EdtHelper.GetEdtStringTruncated(_tableLabel, "TableLabel");
                _fieldLabel = EdtHelper.GetEdtStringTruncated(_fieldLabel, "FieldLabel");
                _event_return_var = find(ExtensibleEnumValues.DragDropDocuColType_E2_Values.Control, _tableLabel, _fieldLabel, _forUpdate);

                if (findControlPostHandler != null)
                {
                    _event_parm_var_0.setArg("_tableLabel", (object)_tableLabel);
                    _event_parm_var_0.setArg("_fieldLabel", (object)_fieldLabel);
                    _event_parm_var_0.setArg("_forUpdate", (object)_forUpdate);
                    _event_parm_var_0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _event_parm_var_0.setReturnValue(_event_return_var);
                    findControlPostHandler(_event_parm_var_0);

                    Common _returnValueToCast_1 = CastHelper.ObjectToCommon(_event_parm_var_0.getReturnValue()) as Common;

                    if (_returnValueToCast_1 != null && _returnValueToCast_1.GetType() != typeof(Common))
                    {
                        _event_return_var = (DocuTypeColumnRelation_E2)_returnValueToCast_1.GetMapTable();
                    }
                    else
                    {
                        _event_return_var = new DocuTypeColumnRelation_E2();
                        _event_return_var.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeColumnRelation_E2::findControl", 19u);
                if (manager_session_state_locked_var_1)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeColumnRelation_E2.findControl", 1, "Fenvaza");
                }
            }

            return _event_return_var;
        }

        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static DocuTypeColumnRelation_E2 findField([In] string _tableLabel, [In] string _fieldLabel, [In] bool _forUpdate, [In] bool _callBase = true)
        {
            if (_callBase)
            {
                _forUpdate = false;
            }

            if (DocuTypeColumnRelation_E2CoCHelper.findFieldList.Count > 0)
            {
                try
                {
                    if (findFieldCallStack() == null) setFindFieldCallStack(new Stack<int>());
                    findFieldCallStack().Push(0);

                    return DocuTypeColumnRelation_E2CoCHelper.nextFindField(null, _tableLabel, _fieldLabel, _forUpdate, _callBase);
                }
                finally
                {
                    findFieldCallStack().Pop();
                    if (findFieldCallStack().Count <= 0)
                    {
                        setFindFieldCallStack(null);
                    }
                }
            }
            else
            {
                return findFieldCore(_tableLabel, _fieldLabel, _forUpdate, _callBase);
            }
        }

        [DebuggerHidden]
        public static DocuTypeColumnRelation_E2 findField([In] string _tableLabel, [In] string _fieldLabel)
        {
            return DocuTypeColumnRelation_E2.findField(_tableLabel, _fieldLabel, false, true);
        }

        [DebuggerHidden]
        public static DocuTypeColumnRelation_E2 findField([In] string _tableLabel, [In] string _fieldLabel, [In] bool _forUpdate)
        {
            return DocuTypeColumnRelation_E2.findField(_tableLabel, _fieldLabel, _forUpdate, false);
        }

        public static DocuTypeColumnRelation_E2 findFieldCore([In] string _tableLabel, [In] string _fieldLabel, [In] bool _forUpdate, [In] bool _callBase = true)
        {
            XppPrePostArgs _event_parm_var_0 = default(XppPrePostArgs);
            bool manager_session_state_locked_var_1 = false;
            DocuTypeColumnRelation_E2 _event_return_var;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeColumnRelation_E2::findField", 24u);
                manager_session_state_locked_var_1 = ManagedSessionState.EnterPublisherScope("table:DocuTypeColumnRelation_E2.findField", 1, "Fenvaza");
                if (findFieldPreHandler != null || findFieldPostHandler != null)
                {
                    _event_parm_var_0 = new XppPrePostArgs(null);
                    if (findFieldPreHandler != null)
                    {
                        _event_parm_var_0.addArg("_tableLabel", EdtHelper.GetEdtStringTruncated(_tableLabel, "TableLabel"));
                        _event_parm_var_0.addArg("_fieldLabel", EdtHelper.GetEdtStringTruncated(_fieldLabel, "FieldLabel"));
                        _event_parm_var_0.addArg("_forUpdate", _forUpdate);
                        findFieldPreHandler(_event_parm_var_0);
                        _tableLabel = CastHelper.ObjectToString(_event_parm_var_0.getArg("_tableLabel"));
                        _fieldLabel = CastHelper.ObjectToString(_event_parm_var_0.getArg("_fieldLabel"));
                        _forUpdate = CastHelper.ToBoolean(_event_parm_var_0.getArg("_forUpdate"));
                    }
                }
                _tableLabel = EdtHelper.GetEdtStringTruncated(_tableLabel, "TableLabel");
                _fieldLabel = EdtHelper.GetEdtStringTruncated(_fieldLabel, "FieldLabel");
                _event_return_var = find(ExtensibleEnumValues.DragDropDocuColType_E2_Values.Field, _tableLabel, _fieldLabel, _forUpdate);

                if (findFieldPostHandler != null)
                {
                    _event_parm_var_0.setArg("_tableLabel", (object)_tableLabel);
                    _event_parm_var_0.setArg("_fieldLabel", (object)_fieldLabel);
                    _event_parm_var_0.setArg("_forUpdate", (object)_forUpdate);
                    _event_parm_var_0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _event_parm_var_0.setReturnValue(_event_return_var);
                    findFieldPostHandler(_event_parm_var_0);

                    Common _returnValueToCast_2 = CastHelper.ObjectToCommon(_event_parm_var_0.getReturnValue()) as Common;

                    if (_returnValueToCast_2 != null && _returnValueToCast_2.GetType() != typeof(Common))
                    {
                        _event_return_var = (DocuTypeColumnRelation_E2)_returnValueToCast_2.GetMapTable();
                    }
                    else
                    {
                        _event_return_var = new DocuTypeColumnRelation_E2();
                        _event_return_var.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeColumnRelation_E2::findField", 24u);
                if (manager_session_state_locked_var_1)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeColumnRelation_E2.findField", 1, "Fenvaza");
                }
            }

            return _event_return_var;
        }

        [DebuggerHidden]
        public static void lookupFields([In] FormControl _ctrl, [In] string _tableLabel)
        {
            if (DocuTypeColumnRelation_E2CoCHelper.lookupFieldsList.Count > 0)
            {
                try
                {
                    if (lookupFieldsCallStack() == null) setLookupFieldsCallStack(new Stack<int>());
                    lookupFieldsCallStack().Push(0);

                    DocuTypeColumnRelation_E2CoCHelper.nextLookupFields(null, _ctrl, _tableLabel);
                }
                finally
                {
                    lookupFieldsCallStack().Pop();
                    if (lookupFieldsCallStack().Count <= 0)
                    {
                        setLookupFieldsCallStack(null);
                    }
                }
            }
            else
            {
                lookupFieldsCore(_ctrl, _tableLabel);
            }
        }

        public static void lookupFieldsCore([In] FormControl _ctrl, [In] string _tableLabel)
        {
            XppPrePostArgs _event_parm_var_0 = default(XppPrePostArgs);
            bool manager_session_state_locked_var_1 = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeColumnRelation_E2::lookupFields", 43u);
                manager_session_state_locked_var_1 = ManagedSessionState.EnterPublisherScope("table:DocuTypeColumnRelation_E2.lookupFields", 1, "Fenvaza");
                if (lookupFieldsPreHandler != null || lookupFieldsPostHandler != null)
                {
                    _event_parm_var_0 = new XppPrePostArgs(null);
                    if (lookupFieldsPreHandler != null)
                    {
                        _event_parm_var_0.addArg("_ctrl", _ctrl);
                        _event_parm_var_0.addArg("_tableLabel", EdtHelper.GetEdtStringTruncated(_tableLabel, "TableLabel"));
                        lookupFieldsPreHandler(_event_parm_var_0);
                        _ctrl = (FormControl)(_event_parm_var_0.getArg("_ctrl"));
                        _tableLabel = CastHelper.ObjectToString(_event_parm_var_0.getArg("_tableLabel"));
                    }
                }
                int tableLabelId = PredefinedFunctions.Tablename2id(_tableLabel);
                _tableLabel = EdtHelper.GetEdtStringTruncated(_tableLabel, "TableLabel");
                if (tableLabelId != 0)
                {
                    var query = (Query)(new Query().VerifyKernelClass());
                    query.addDataSource(tableLabelId);
                    var sysTableFieldLookup = new SysTableFieldLookup(query);
                    var tmpSysTableField = new TmpSysTableField();
                    tmpSysTableField.DictTableId = tableLabelId;
                    sysTableFieldLookup.initDataSource(tmpSysTableField);
                    sysTableFieldLookup.performLookupField((FormStringControl)_ctrl, tmpSysTableField);
                }

                if (lookupFieldsPostHandler != null)
                {
                    _event_parm_var_0.setArg("_ctrl", (object)_ctrl);
                    _event_parm_var_0.setArg("_tableLabel", (object)_tableLabel);
                    _event_parm_var_0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    lookupFieldsPostHandler(_event_parm_var_0);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeColumnRelation_E2::lookupFields", 43u);
                if (manager_session_state_locked_var_1)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeColumnRelation_E2.lookupFields", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void lookupControls([In] FormControl _ctrl, [In] string _tableLabel)
        {
            if (DocuTypeColumnRelation_E2CoCHelper.lookupControlsList.Count > 0)
            {
                try
                {
                    if (lookupControlsCallStack() == null) setLookupControlsCallStack(new Stack<int>());
                    lookupControlsCallStack().Push(0);

                    DocuTypeColumnRelation_E2CoCHelper.nextLookupControls(null, _ctrl, _tableLabel);
                }
                finally
                {
                    lookupControlsCallStack().Pop();
                    if (lookupControlsCallStack().Count <= 0)
                    {
                        setLookupControlsCallStack(null);
                    }
                }
            }
            else
            {
                lookupControlsCore(_ctrl, _tableLabel);
            }
        }

        public static void lookupControlsCore([In] FormControl _ctrl, [In] string _tableLabel)
        {
            bool manager_session_state_locked_var_1 = false;
            XppPrePostArgs _event_parm_var_0 = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeColumnRelation_E2::lookupControls", 123u);
                manager_session_state_locked_var_1 = ManagedSessionState.EnterPublisherScope("table:DocuTypeColumnRelation_E2.lookupControls", 1, "Fenvaza");
                LookupControlsContext context = new LookupControlsContext();
                context._ctrl = _ctrl;
                context._tableLabel = _tableLabel;
                if (lookupControlsPreHandler != null || lookupControlsPostHandler != null)
                {
                    _event_parm_var_0 = new XppPrePostArgs(null);
                    if (lookupControlsPreHandler != null)
                    {
                        _event_parm_var_0.addArg("_ctrl", _ctrl);
                        _event_parm_var_0.addArg("_tableLabel", EdtHelper.GetEdtStringTruncated(_tableLabel, "TableLabel"));
                        lookupControlsPreHandler(_event_parm_var_0);
                        _ctrl = (FormControl)(_event_parm_var_0.getArg("_ctrl"));
                        _tableLabel = CastHelper.ObjectToString(_event_parm_var_0.getArg("_tableLabel"));
                    }
                }
                context.tmpSecTree = new TmpTableName_E2();
                context.design = null;
                context.rowNum = 1;
                context.id = 1;
                FormRun formRun = (FormRun)ReflectionCallHelper.MakeNewFormObj(context._tableLabel, new xArgs());
                context.form = ((xFormRun)formRun).form();
                context._tableLabel = EdtHelper.GetEdtStringTruncated(context._tableLabel, "TableLabel");
                context.design = context.form.design();
                for (int rowNum = 1; rowNum <= context.design.controlCount(); rowNum++)
                {
                    FormBuildControl control = (FormBuildControl)context.design.controlNum(rowNum);
                    if (control.isContainer())
                    {
                        context.dataSourceControls(control, "");
                    }
                }

                context.lookupQuery = (Query)(new Query().VerifyKernelClass());
                context.qbds = context.lookupQuery.addDataSource(TmpTableName_E2.__k_TmpTableName_E2Id);    // Point to the table which was just seeded
                context.queryBuildRange = context.qbds.addRange(TmpTableName_E2.__k_TableName_ID);
                context.queryBuildRange.value(SysQuery.valueLike(context._ctrl.valueStr()));      // Use the current value in the lookup control as a filter to the list
                context.tableLookup = SysTableLookup.newParameters(TmpTableName_E2.__k_TmpTableName_E2Id, context._ctrl, false);
                ((SysTableLookupBase)context.tableLookup).parmQuery(context.lookupQuery);
                context.tableLookup.addLookupfield(TmpTableName_E2.__k_TableSysName_ID, false);
                context.tableLookup.addLookupfield(TmpTableName_E2.__k_TableName_ID, true);
                ((SysTableLookupBase)context.tableLookup).parmTmpBuffer(context.tmpSecTree);
                context.tableLookup.performFormLookup();
                // After this the relevant data will be stored on the control which called this method

                if (lookupControlsPostHandler != null)
                {
                    _event_parm_var_0.setArg("_ctrl", (object)_ctrl);
                    _event_parm_var_0.setArg("_tableLabel", (object)_tableLabel);
                    _event_parm_var_0.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    lookupControlsPostHandler(_event_parm_var_0);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DocuTypeColumnRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeColumnRelation_E2::lookupControls", 123u);
                if (manager_session_state_locked_var_1)
                {
                    ManagedSessionState.LeavePublisherScope("table:DocuTypeColumnRelation_E2.lookupControls", 1, "Fenvaza");
                }
            }
        }

        private Stack<int> getCallStack(string _name)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> callStack;
            if (callStacks.TryGetValue(_name, out callStack))
            {
                return callStack;
            }
            callStack = new Stack<int>();
            callStacks.Add(_name, callStack);
            return callStack;
        }

        private void removeCallStack(string _name)
        {
            callStacks.Remove(_name);
        }

        private static object sessionKey(int _slot)
        {
            return XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeColumnRelation_E2).TypeHandle.Value, _slot);
        }

        public static Stack<int> findCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeColumnRelation_E2).TypeHandle.Value, 1));
        }

        public static void setFindCallStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeColumnRelation_E2).TypeHandle.Value, 1), _stack);
        }

        public static Stack<int> findControlCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeColumnRelation_E2).TypeHandle.Value, 2));
        }

        public static void setFindControlCallStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeColumnRelation_E2).TypeHandle.Value, 2), _stack);
        }

        public static Stack<int> findFieldCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeColumnRelation_E2).TypeHandle.Value, 3));
        }

        public static void setFindFieldCallStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeColumnRelation_E2).TypeHandle.Value, 3), _stack);
        }

        public static Stack<int> lookupFieldsCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeColumnRelation_E2).TypeHandle.Value, 4));
        }

        public static void setLookupFieldsCallStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeColumnRelation_E2).TypeHandle.Value, 4), _stack);
        }

        public static Stack<int> lookupControlsCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeColumnRelation_E2).TypeHandle.Value, 5));
        }

        public static void setLookupControlsCallStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeColumnRelation_E2).TypeHandle.Value, 5), _stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocuTypeColumnRelation_E2), this);
            }
        }

        public class DocuTypeColumnRelation_E2CoCHelper
        {
            public static List<FindDelegate> findList = new List<FindDelegate>(4);
            public static List<FindControlDelegate> findControlList = new List<FindControlDelegate>(4);
            public static List<FindFieldDelegate> findFieldList = new List<FindFieldDelegate>(4);
            public static List<LookupFieldsDelegate> lookupFieldsList = new List<LookupFieldsDelegate>(4);
            public static List<LookupControlsDelegate> lookupControlsList = new List<LookupControlsDelegate>(4);

            [DebuggerHidden]
            public static DocuTypeColumnRelation_E2 nextFind(DocuTypeColumnRelation_E2 instance, DragDropDocuColType_E2 arg0, string arg1, string arg2, bool arg3, bool _callBase)
            {
                Stack<int> currentIndex = findCallStack();
                Stack<int> ptrIndex = currentIndex;
                if (currentIndex != null && findList != null && ptrIndex.Count != 0)
                {
                    int ptr;
                    if ((ptr = ptrIndex.Peek()) < findList.Count)
                    {
                        FindDelegate h_ = findList[ptr];
                        var _localArg0 = arg0;
                        var _localArg1 = arg1;
                        var _localArg2 = arg2;
                        var _localArg3 = arg3;

                        var _indexModifier = ptrIndex;
                        _indexModifier.Pop();
                        _indexModifier.Push(ptr + 1);
                        return h_(_localArg0, _localArg1, _localArg2, _localArg3);
                    }
                }

                return findCore(arg0, arg1, arg2, arg3, _callBase);
            }

            [DebuggerHidden]
            public static DocuTypeColumnRelation_E2 nextFindControl(DocuTypeColumnRelation_E2 instance, string arg0, string arg1, bool arg2, bool _callBase)
            {
                Stack<int> currentIndex = findControlCallStack();
                Stack<int> ptrIndex = currentIndex;
                if (currentIndex != null && findControlList != null && ptrIndex.Count != 0)
                {
                    int ptr;
                    if ((ptr = ptrIndex.Peek()) < findControlList.Count)
                    {
                        FindControlDelegate h_ = findControlList[ptr];
                        var _localArg0 = arg0;
                        var _localArg1 = arg1;
                        var _localArg2 = arg2;

                        var _indexModifier = ptrIndex;
                        _indexModifier.Pop();
                        _indexModifier.Push(ptr + 1);
                        return h_(_localArg0, _localArg1, _localArg2);
                    }
                }

                return findControlCore(arg0, arg1, arg2, _callBase);
            }

            [DebuggerHidden]
            public static DocuTypeColumnRelation_E2 nextFindField(DocuTypeColumnRelation_E2 instance, string arg0, string arg1, bool arg2, bool _callBase)
            {
                Stack<int> currentIndex = findFieldCallStack();
                Stack<int> ptrIndex = currentIndex;
                if (currentIndex != null && findFieldList != null && ptrIndex.Count != 0)
                {
                    int ptr;
                    if ((ptr = ptrIndex.Peek()) < findFieldList.Count)
                    {
                        FindFieldDelegate h_ = findFieldList[ptr];
                        var _localArg0 = arg0;
                        var _localArg1 = arg1;
                        var _localArg2 = arg2;

                        var _indexModifier = ptrIndex;
                        _indexModifier.Pop();
                        _indexModifier.Push(ptr + 1);
                        return h_(_localArg0, _localArg1, _localArg2);
                    }
                }

                return findFieldCore(arg0, arg1, arg2, _callBase);
            }

            [DebuggerHidden]
            public static void nextLookupFields(DocuTypeColumnRelation_E2 instance, FormControl arg0, string arg1)
            {
                Stack<int> currentIndex = lookupFieldsCallStack();
                Stack<int> ptrIndex = currentIndex;
                if (currentIndex != null && lookupFieldsList != null && ptrIndex.Count != 0)
                {
                    int ptr;
                    if ((ptr = ptrIndex.Peek()) < lookupFieldsList.Count)
                    {
                        LookupFieldsDelegate h_ = lookupFieldsList[ptr];
                        var _localArg0 = arg0;
                        var _localArg1 = arg1;

                        var _indexModifier = ptrIndex;
                        _indexModifier.Pop();
                        _indexModifier.Push(ptr + 1);
                        h_(_localArg0, _localArg1);
                        return;
                    }
                }

                lookupFieldsCore(arg0, arg1);
            }

            [DebuggerHidden]
            public static void nextLookupControls(DocuTypeColumnRelation_E2 instance, FormControl arg0, string arg1)
            {
                Stack<int> currentIndex = lookupControlsCallStack();
                Stack<int> ptrIndex = currentIndex;
                if (currentIndex != null && lookupControlsList != null && ptrIndex.Count != 0)
                {
                    int ptr;
                    if ((ptr = ptrIndex.Peek()) < lookupControlsList.Count)
                    {
                        LookupControlsDelegate h_ = lookupControlsList[ptr];
                        var _localArg0 = arg0;
                        var _localArg1 = arg1;

                        var _indexModifier = ptrIndex;
                        _indexModifier.Pop();
                        _indexModifier.Push(ptr + 1);
                        h_(_localArg0, _localArg1);
                        return;
                    }
                }

                lookupControlsCore(arg0, arg1);
            }
        }

        private sealed class LookupControlsContext
        {
            public FormControl _ctrl;
            public string _tableLabel;
            public TmpTableName_E2 tmpSecTree;
            public FormBuildDesign design;
            public int rowNum;
            public int id;
            public Form form;
            public Query lookupQuery;
            public QueryBuildDataSource qbds;
            public QueryBuildRange queryBuildRange;
            public SysTableLookup tableLookup;

            public LookupControlsContext()
            {
            }

            public void dataSourceControls([In] FormBuildControl _control, [In] string _path)
            {
                string controlPath;
                if (!string.IsNullOrEmpty(_path))
                {
                    controlPath = PredefinedFunctions.strfmt("%1 > %2", new object[] { _path, _control.name() });
                }
                else
                {
                    controlPath = PredefinedFunctions.strfmt("%1", new object[] { _control.name() });
                }

                for (int childNum = 1; childNum <= _control.controlCount(); childNum++)
                {
                    FormBuildControl childControl = _control.controlNum(childNum);
                    FormBuildControl designControl = (FormBuildControl)design.control(childControl.id());
                    if (TrueFalseHelper.TrueFalse((XppObjectBase)designControl))
                    {
                        tmpSecTree.TableName = EdtHelper.GetEdtStringTruncated(childControl.name(), "TableName");
                        tmpSecTree.TableSysName = EdtHelper.GetEdtStringTruncated(controlPath, "TableName");
                        tmpSecTree.Insert();
                        id++;
                    }
                    if (childControl.isContainer())
                    {
                        rowNum++;
                        dataSourceControls(childControl, controlPath);
                        rowNum--;
                    }
                }
            }
        }

        public class DocuTypeColumnRelation_E2DebuggerProxy
        {
            private DocuTypeColumnRelation_E2 debuggedObject;

            public DocuTypeColumnRelation_E2DebuggerProxy(DocuTypeColumnRelation_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string DocuTypeId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("DocuTypeId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DocuTypeId", value);
                }
            }

            public DragDropDocuColType_E2? ColType
            {
                get
                {
                    object value = debuggedObject.GetDebuggerDisplay("ColType");
                    if (value != null)
                    {
                        return new DragDropDocuColType_E2?((DragDropDocuColType_E2)(int)value);
                    }
                    return default(DragDropDocuColType_E2?);
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ColType", value);
                }
            }

            public string Tablelabel
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("Tablelabel");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Tablelabel", value);
                }
            }

            public string FieldLabel
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("FieldLabel");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("FieldLabel", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    return new TableSystemFields(debuggedObject);
                }
            }

            public object Extension_Fields
            {
                get
                {
                    return new TableExtensionFields(debuggedObject);
                }
            }
        }

        public delegate DocuTypeColumnRelation_E2 FindDelegate(DragDropDocuColType_E2 p0, string p1, string p2, bool p3);
        public delegate DocuTypeColumnRelation_E2 FindControlDelegate(string p0, string p1, bool p2);
        public delegate DocuTypeColumnRelation_E2 FindFieldDelegate(string p0, string p1, bool p2);
        public delegate void LookupControlsDelegate(FormControl p0, string p1);
        public delegate void LookupFieldsDelegate(FormControl p0, string p1);
    }
}

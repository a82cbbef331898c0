namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.Support;
    using Microsoft.Dynamics.AX.Data;
    using Microsoft.Dynamics.AX.Data.Core;
    using Microsoft.Dynamics.AX.Metadata;
    using Microsoft.Dynamics.AX.Metadata.Core;
    using Microsoft.Dynamics.AX.Metadata.MetaModel;
    using System.Linq;
    
    [Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DocuTypeRelation_E2.DocuTypeRelation_E2DebuggerProxy))]
    public class DocuTypeRelation_E2 : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuTypeRelation_E2Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Module_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuTypeId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Table_Id_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Tablelabel_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ModuleTableRel_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuTypeRelIdx_Idx_ID;
        public DocuTypeRelation_E2()
        : base(__k_DocuTypeRelation_E2Id)
        {
        }
        [System.CodeDom.Compiler.GeneratedCode("xppc" , "7.0.0.0" )]
        static DocuTypeRelation_E2()
        {
            try
            {
                __k_DocuTypeRelation_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"DocuTypeRelation_E2");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"DocuTypeRelation_E2");
                __k_Module_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, @"Module");
                __k_DocuTypeId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, @"DocuTypeId");
                __k_Table_Id_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, @"Table_Id");
                __k_Tablelabel_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, @"Tablelabel");
                __k_ModuleTableRel_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, @"ModuleTableRel");
                __k_DocuTypeRelIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_DocuTypeRelation_E2Id, @"DocuTypeRelIdx");
            }
            catch (Exception e)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        public DocuTypeRelation_E2(int _callingContext) : 
                base(_callingContext)
        {
        }
        public DocuTypeRelation_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _callingContext) : 
                base(_callingContext)
        {
        }
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DocuTypeRelation_E2();
        }
        /// <summary>
        /// Returns the value of the field "Module" on a specific DocuTypeRelation_E2 buffer
        /// </summary>
        public Dynamics.AX.Application.ModuleAxapta Module
        {
            get
            {
                return (Dynamics.AX.Application.ModuleAxapta)base.Field(__k_Module_ID);
            }
            set
            {
                base.FieldSet(value, __k_Module_ID);
            }
        }
        /// <summary>
        /// Returns the value of the field "DocuTypeId" on a specific DocuTypeRelation_E2 buffer
        /// </summary>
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
        /// <summary>
        /// Returns the value of the field "Table_Id" on a specific DocuTypeRelation_E2 buffer
        /// </summary>
        public int Table_Id
        {
            get
            {
                return (int)base.Field(__k_Table_Id_ID);
            }
            set
            {
                base.FieldSet(value, __k_Table_Id_ID);
            }
        }
        /// <summary>
        /// Returns the value of the field "Tablelabel" on a specific DocuTypeRelation_E2 buffer
        /// </summary>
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
        /// <summary>
        /// Returns the value of the field "ModuleTableRel" on a specific DocuTypeRelation_E2 buffer
        /// </summary>
        public Dynamics.AX.Application.DragDropDocuTypeRel_E2 ModuleTableRel
        {
            get
            {
                return (Dynamics.AX.Application.DragDropDocuTypeRel_E2)base.Field(__k_ModuleTableRel_ID);
            }
            set
            {
                base.FieldSet(value, __k_ModuleTableRel_ID);
            }
        }
        public override int __tablehandle()
        {
            return __k_DocuTypeRelation_E2Id;
        }
        /// <summary>
        /// Returns a reference to the "original" value of this instance of the DocuTypeRelation_E2 buffer
        /// </summary>
        public new Dynamics.AX.Application.DocuTypeRelation_E2 orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.orig();
            
            if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return (Dynamics.AX.Application.DocuTypeRelation_E2)common.GetMapTable();
            }
            
            Dynamics.AX.Application.DocuTypeRelation_E2 newCommon = new Dynamics.AX.Application.DocuTypeRelation_E2();
            newCommon.SetNullCursor();
            return newCommon;
        }
        /// <summary>
        /// Returns a reference to the "data" value of this instance of the DocuTypeRelation_E2 buffer
        /// </summary>
        public new Dynamics.AX.Application.DocuTypeRelation_E2 data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.data();
            
            if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return (Dynamics.AX.Application.DocuTypeRelation_E2)common.GetMapTable();
            }
            
            Dynamics.AX.Application.DocuTypeRelation_E2 newCommon = new Dynamics.AX.Application.DocuTypeRelation_E2();
            newCommon.SetNullCursor();
            return newCommon;
        }
        /// <summary>
        /// Sets the other instance of DocuTypeRelation_E2 as the data of the current instance of DocuTypeRelation_E2
        /// </summary>
        public new Dynamics.AX.Application.DocuTypeRelation_E2 data(Microsoft.Dynamics.Ax.Xpp.Common _otherReference)
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.data(_otherReference);
            if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return (Dynamics.AX.Application.DocuTypeRelation_E2)common.GetMapTable();
            }
            
            Dynamics.AX.Application.DocuTypeRelation_E2 newCommon = new Dynamics.AX.Application.DocuTypeRelation_E2();
            newCommon.SetNullCursor();
            return newCommon;
        }
        [DebuggerHidden]
        public override bool validateField([In] int _fieldIdToCheck)
        {
            if (DocuTypeRelation_E2CoCHelper.validateFieldList.Count <= 0)
            {
                return Bootstrap_validateField(_fieldIdToCheck);
            }
            Stack<int> s = default;
            
            try
            {
                s = __GetCoCStackForMethodCall(@"validateField");
                s.Push(0);
                return DocuTypeRelation_E2CoCHelper.Invoke_validateField(this, _fieldIdToCheck);
            }
            finally
            {
                s.Pop();
                if (s.Count <= 0)
                {
                    __RemoveCoCStackForMethodCall(@"validateField");
                }
            }
        }
        public delegate bool validateField_d([In] DocuTypeRelation_E2 _instance, [In] int _fieldIdToCheck );
        
        public static XppPrePostDelegate validateFieldPre;
        
        public static XppPrePostDelegate validateFieldPost;
        
        public bool Bootstrap_validateField([In] int _fieldIdToCheck)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = default (Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            bool __xpp_managed_session_scope = false;
            
            bool _depth;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::validateField", 29);
                __xpp_managed_session_scope = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.validateField", 1, @"Fenvaza");
                if (validateFieldPre != null || validateFieldPost != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (validateFieldPre != null)
                    {
                        xppEventArgs.addArg(@"_fieldIdToCheck", _fieldIdToCheck);
                        validateFieldPre(xppEventArgs);
                        _fieldIdToCheck = CastHelper.ObjectToInt(xppEventArgs.getArg(@"_fieldIdToCheck"));
                    }
                }
                bool _validateField = false;
                _validateField = base.Validatefield(_fieldIdToCheck);
                int _switch5 = _fieldIdToCheck;
                if (EqualHelper.Equal(_switch5, __k_Tablelabel_ID))
                {
                    Table_Id = PredefinedFunctions.Tablename2id(Tablelabel);
                    initModuleFromTable();
                }
                _depth = _validateField;

                if (validateFieldPost != null)
                {
                    xppEventArgs.setArg(@"_fieldIdToCheck", _fieldIdToCheck);
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(_depth);
                    validateFieldPost(xppEventArgs);
                    _depth = CastHelper.ToBoolean(xppEventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::validateField", 29);
                if (__xpp_managed_session_scope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.validateField", 1, @"Fenvaza");
                }
            }
            return _depth;
        }
        /// <summary>
        /// Sets the module from the metadata of the related table.
        /// </summary>
        private void initModuleFromTable()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::initModuleFromTable", 41);
                Dynamics.AX.Application.ModuleAxapta ret = (Dynamics.AX.Application.ModuleAxapta)0;
                string modules = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.GetTable(Table_Id).Modules;
                ret = (Dynamics.AX.Application.ModuleAxapta)DMFEntityBase.string2Enum(modules, Global.enumName2Id(@"ModuleAxapta"));
                Module = ret;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::initModuleFromTable", 41);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden]
        public static Dynamics.AX.Application.DocuTypeRelation_E2 findFromCursor([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _forUpdate, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable)
        {
            if (_InferFromCallerTable)
            {
                _forUpdate = false;
            }
            if (DocuTypeRelation_E2CoCHelper.findFromCursorList.Count <= 0)
            {
                return Bootstrap_findFromCursor(_cursor, _forUpdate, _InferFromCallerTable);
            }
            try
            {
                if (__iXppCache10 == null)
                {
                    __iXppCache10 = new Stack<int>();
                }
                __iXppCache10.Push(0);
                return DocuTypeRelation_E2CoCHelper.Invoke_findFromCursor(null, _cursor, _forUpdate, _InferFromCallerTable);
            }
            finally
            {
                __iXppCache10.Pop();
                if (__iXppCache10.Count <= 0)
                {
                    __iXppCache10 = null;
                }
            }
        }
        [DebuggerHidden]
        public static Dynamics.AX.Application.DocuTypeRelation_E2 findFromCursor([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            bool _forUpdate = default;
            
            return findFromCursor(_cursor, _forUpdate, true);
        }
        [DebuggerHidden]
        public static Dynamics.AX.Application.DocuTypeRelation_E2 findFromCursor([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _forUpdate)
        {
            return findFromCursor(_cursor, _forUpdate, false);
        }
        public delegate Dynamics.AX.Application.DocuTypeRelation_E2 findFromCursor_d([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _forUpdate );
        
        public static XppPrePostDelegate findFromCursorPre;
        
        public static XppPrePostDelegate findFromCursorPost;
        
        public static Dynamics.AX.Application.DocuTypeRelation_E2 Bootstrap_findFromCursor([In] Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In] bool _forUpdate, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = default (Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            bool __xpp_managed_session_scope = false;
            
            Dynamics.AX.Application.DocuTypeRelation_E2 _depth;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::findFromCursor", 60);
                __xpp_managed_session_scope = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.findFromCursor", 1, @"Fenvaza");
                if (findFromCursorPre != null || findFromCursorPost != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (findFromCursorPre != null)
                    {
                        xppEventArgs.addArg(@"_cursor", _cursor);
                        xppEventArgs.addArg(@"_forUpdate", _forUpdate);
                        findFromCursorPre(xppEventArgs);
                        object cursorArg = CastHelper.ObjectToCommon(xppEventArgs.getArg(@"_cursor"));
                        if (cursorArg != null)
                        {
                            _cursor = (Microsoft.Dynamics.Ax.Xpp.Common)cursorArg;
                        }
                        else
                        {
                            _cursor = new Microsoft.Dynamics.Ax.Xpp.Common();
                            _cursor.SetNullCursor();
                        }
                        _forUpdate = CastHelper.ToBoolean(xppEventArgs.getArg(@"_forUpdate"));
                    }
                }
                SysDictTable _dt = (SysDictTable) new SysDictTable(_cursor.TableId).VerifyKernelClass();
                ModuleAxapta _tableModule = (ModuleAxapta)0;
                string modules = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.GetTable(_cursor.TableId).Modules;
                _tableModule = (ModuleAxapta)DMFEntityBase.string2Enum(modules, Global.enumName2Id(@"ModuleAxapta"));
                DocuTypeRelation_E2 _returnFindFromCursor = findByTableId(_cursor.TableId, _forUpdate);
                if (!TrueFalseHelper.TrueFalse(_returnFindFromCursor))
                {
                    _returnFindFromCursor = findByModule(_tableModule, _forUpdate);
                }
                _depth = _returnFindFromCursor;

                if (findFromCursorPost != null)
                {
                    xppEventArgs.setArg(@"_cursor", _cursor);
                    xppEventArgs.setArg(@"_forUpdate", _forUpdate);
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(_depth);
                    findFromCursorPost(xppEventArgs);
                    object returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue());
                    if (returnValue is Microsoft.Dynamics.Ax.Xpp.Common && returnValue.GetType() != typeof (Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _depth = (DocuTypeRelation_E2)((Microsoft.Dynamics.Ax.Xpp.Common)returnValue).GetMapTable();
                    }
                    else
                    {
                        _depth = new DocuTypeRelation_E2();
                        _depth.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::findFromCursor", 60);
                if (__xpp_managed_session_scope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.findFromCursor", 1, @"Fenvaza");
                }
            }
            return _depth;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden]
        public static Dynamics.AX.Application.DocuTypeRelation_E2 findByTableId([In] int _tableId, [In] bool _forUpdate, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable)
        {
            if (_InferFromCallerTable)
            {
                _forUpdate = false;
            }
            if (DocuTypeRelation_E2CoCHelper.findByTableIdList.Count <= 0)
            {
                return Bootstrap_findByTableId(_tableId, _forUpdate, _InferFromCallerTable);
            }
            try
            {
                if (__iXppCache11 == null)
                {
                    __iXppCache11 = new Stack<int>();
                }
                __iXppCache11.Push(0);
                return DocuTypeRelation_E2CoCHelper.Invoke_findByTableId(null, _tableId, _forUpdate, _InferFromCallerTable);
            }
            finally
            {
                __iXppCache11.Pop();
                if (__iXppCache11.Count <= 0)
                {
                    __iXppCache11 = null;
                }
            }
        }
        [DebuggerHidden]
        public static Dynamics.AX.Application.DocuTypeRelation_E2 findByTableId([In] int _tableId)
        {
            bool _forUpdate = default;
            
            return findByTableId(_tableId, _forUpdate, true);
        }
        [DebuggerHidden]
        public static Dynamics.AX.Application.DocuTypeRelation_E2 findByTableId([In] int _tableId, [In] bool _forUpdate)
        {
            return findByTableId(_tableId, _forUpdate, false);
        }
        public delegate Dynamics.AX.Application.DocuTypeRelation_E2 findByTableId_d([In] int _tableId, [In] bool _forUpdate );
        
        public static XppPrePostDelegate findByTableIdPre;
        
        public static XppPrePostDelegate findByTableIdPost;
        
        public static Dynamics.AX.Application.DocuTypeRelation_E2 Bootstrap_findByTableId([In] int _tableId, [In] bool _forUpdate, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = default (Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            bool __xpp_managed_session_scope = false;
            
            Dynamics.AX.Application.DocuTypeRelation_E2 _depth;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::findByTableId", 74);
                __xpp_managed_session_scope = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.findByTableId", 1, @"Fenvaza");
                if (findByTableIdPre != null || findByTableIdPost != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (findByTableIdPre != null)
                    {
                        xppEventArgs.addArg(@"_tableId", _tableId);
                        xppEventArgs.addArg(@"_forUpdate", _forUpdate);
                        findByTableIdPre(xppEventArgs);
                        _tableId = CastHelper.ObjectToInt(xppEventArgs.getArg(@"_tableId"));
                        _forUpdate = CastHelper.ToBoolean(xppEventArgs.getArg(@"_forUpdate"));
                    }
                }
                DocuTypeRelation_E2 _generated = new DocuTypeRelation_E2();
                _generated.selectForUpdate(_forUpdate);
                _generated.Find(_generated.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.binNode _node_3 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_generated, __k_ModuleTableRel_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(2), Microsoft.Dynamics.Ax.Xpp.Operators.Equal);
                DocuTypeRelation_E2 _generatedq = _generated;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(_node_3, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_generatedq, __k_Table_Id_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_tableId), Microsoft.Dynamics.Ax.Xpp.Operators.Equal), Microsoft.Dynamics.Ax.Xpp.Operators.And), _generated);
                _generated.EndFind();
                _depth = _generated;

                if (findByTableIdPost != null)
                {
                    xppEventArgs.setArg(@"_tableId", _tableId);
                    xppEventArgs.setArg(@"_forUpdate", _forUpdate);
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(_depth);
                    findByTableIdPost(xppEventArgs);
                    object returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue());
                    if (returnValue is Microsoft.Dynamics.Ax.Xpp.Common && returnValue.GetType() != typeof (Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _depth = (DocuTypeRelation_E2)((Microsoft.Dynamics.Ax.Xpp.Common)returnValue).GetMapTable();
                    }
                    else
                    {
                        _depth = new DocuTypeRelation_E2();
                        _depth.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::findByTableId", 74);
                if (__xpp_managed_session_scope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.findByTableId", 1, @"Fenvaza");
                }
            }
            return _depth;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden]
        public static Dynamics.AX.Application.DocuTypeRelation_E2 findByModule([In] Dynamics.AX.Application.ModuleAxapta _module, [In] bool _forUpdate, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable)
        {
            if (_InferFromCallerTable)
            {
                _forUpdate = false;
            }
            if (DocuTypeRelation_E2CoCHelper.findByModuleList.Count <= 0)
            {
                return Bootstrap_findByModule(_module, _forUpdate, _InferFromCallerTable);
            }
            try
            {
                if (__iXppCache12 == null)
                {
                    __iXppCache12 = new Stack<int>();
                }
                __iXppCache12.Push(0);
                return DocuTypeRelation_E2CoCHelper.Invoke_findByModule(null, _module, _forUpdate, _InferFromCallerTable);
            }
            finally
            {
                __iXppCache12.Pop();
                if (__iXppCache12.Count <= 0)
                {
                    __iXppCache12 = null;
                }
            }
        }
        [DebuggerHidden]
        public static Dynamics.AX.Application.DocuTypeRelation_E2 findByModule([In] Dynamics.AX.Application.ModuleAxapta _module)
        {
            bool _forUpdate = default;
            
            return findByModule(_module, _forUpdate, true);
        }
        [DebuggerHidden]
        public static Dynamics.AX.Application.DocuTypeRelation_E2 findByModule([In] Dynamics.AX.Application.ModuleAxapta _module, [In] bool _forUpdate)
        {
            return findByModule(_module, _forUpdate, false);
        }
        public delegate Dynamics.AX.Application.DocuTypeRelation_E2 findByModule_d([In] Dynamics.AX.Application.ModuleAxapta _module, [In] bool _forUpdate );
        
        public static XppPrePostDelegate findByModulePre;
        
        public static XppPrePostDelegate findByModulePost;
        
        public static Dynamics.AX.Application.DocuTypeRelation_E2 Bootstrap_findByModule([In] Dynamics.AX.Application.ModuleAxapta _module, [In] bool _forUpdate, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = default (Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            bool __xpp_managed_session_scope = false;
            
            Dynamics.AX.Application.DocuTypeRelation_E2 _depth;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::findByModule", 88);
                __xpp_managed_session_scope = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.findByModule", 1, @"Fenvaza");
                if (findByModulePre != null || findByModulePost != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (findByModulePre != null)
                    {
                        xppEventArgs.addArg(@"_module", _module);
                        xppEventArgs.addArg(@"_forUpdate", _forUpdate);
                        findByModulePre(xppEventArgs);
                        _module = (Dynamics.AX.Application.ModuleAxapta)CastHelper.ObjectToInt(xppEventArgs.getArg(@"_module"));
                        _forUpdate = CastHelper.ToBoolean(xppEventArgs.getArg(@"_forUpdate"));
                    }
                }
                DocuTypeRelation_E2 _generated = new DocuTypeRelation_E2();
                _generated.selectForUpdate(_forUpdate);
                _generated.Find(_generated.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.binNode _node_3 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_generated, __k_ModuleTableRel_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(1), Microsoft.Dynamics.Ax.Xpp.Operators.Equal);
                DocuTypeRelation_E2 _generatedq = _generated;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(_node_3, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_generatedq, __k_Module_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode((int)_module), Microsoft.Dynamics.Ax.Xpp.Operators.Equal), Microsoft.Dynamics.Ax.Xpp.Operators.And), _generated);
                _generated.EndFind();
                _depth = _generated;

                if (findByModulePost != null)
                {
                    xppEventArgs.setArg(@"_module", _module);
                    xppEventArgs.setArg(@"_forUpdate", _forUpdate);
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(_depth);
                    findByModulePost(xppEventArgs);
                    object returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue());
                    if (returnValue is Microsoft.Dynamics.Ax.Xpp.Common && returnValue.GetType() != typeof (Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _depth = (DocuTypeRelation_E2)((Microsoft.Dynamics.Ax.Xpp.Common)returnValue).GetMapTable();
                    }
                    else
                    {
                        _depth = new DocuTypeRelation_E2();
                        _depth.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::findByModule", 88);
                if (__xpp_managed_session_scope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.findByModule", 1, @"Fenvaza");
                }
            }
            return _depth;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden]
        public static Dynamics.AX.Application.TmpTableName_E2 populatetablelist([In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable1, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable2)
        {
            if (_InferFromCallerTable)
            {
                _tableGrp = Microsoft.Dynamics.Ax.Xpp.TableGroup.Main;
            }
            if (_InferFromCallerTable1)
            {
                _all = false;
            }
            if (_InferFromCallerTable2)
            {
                _usedTables = true;
            }
            if (DocuTypeRelation_E2CoCHelper.populatetablelistList.Count <= 0)
            {
                return Bootstrap_populatetablelist(_tableGrp, _all, _usedTables, _InferFromCallerTable, _InferFromCallerTable1, _InferFromCallerTable2);
            }
            try
            {
                if (__iXppCache13 == null)
                {
                    __iXppCache13 = new Stack<int>();
                }
                __iXppCache13.Push(0);
                return DocuTypeRelation_E2CoCHelper.Invoke_populatetablelist(null, _tableGrp, _all, _usedTables, _InferFromCallerTable, _InferFromCallerTable1, _InferFromCallerTable2);
            }
            finally
            {
                __iXppCache13.Pop();
                if (__iXppCache13.Count <= 0)
                {
                    __iXppCache13 = null;
                }
            }
        }
        [DebuggerHidden]
        public static Dynamics.AX.Application.TmpTableName_E2 populatetablelist()
        {
            Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp = default;
            bool _all = default;
            bool _usedTables = default;
            
            return populatetablelist(_tableGrp, _all, _usedTables, true, true, true);
        }
        [DebuggerHidden]
        public static Dynamics.AX.Application.TmpTableName_E2 populatetablelist([In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp)
        {
            bool _all = default;
            
            bool _usedTables = default;
            
            return populatetablelist(_tableGrp, _all, _usedTables, false, true, true);
        }
        [DebuggerHidden]
        public static Dynamics.AX.Application.TmpTableName_E2 populatetablelist([In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all)
        {
            bool _usedTables = default;
            
            return populatetablelist(_tableGrp, _all, _usedTables, false, false, true);
        }
        [DebuggerHidden]
        public static Dynamics.AX.Application.TmpTableName_E2 populatetablelist([In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables)
        {
            return populatetablelist(_tableGrp, _all, _usedTables, false, false, false);
        }
        public delegate Dynamics.AX.Application.TmpTableName_E2 populatetablelist_d([In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables );
        
        public static XppPrePostDelegate populatetablelistPre;
        
        public static XppPrePostDelegate populatetablelistPost;
        
        public static Dynamics.AX.Application.TmpTableName_E2 Bootstrap_populatetablelist([In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable1, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable2)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = default (Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            bool __xpp_managed_session_scope = false;
            
            Dynamics.AX.Application.TmpTableName_E2 _depth;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::populatetablelist", 156);
                __xpp_managed_session_scope = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.populatetablelist", 1, @"Fenvaza");
                if (populatetablelistPre != null || populatetablelistPost != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (populatetablelistPre != null)
                    {
                        xppEventArgs.addArg(@"_tableGrp", _tableGrp);
                        xppEventArgs.addArg(@"_all", _all);
                        xppEventArgs.addArg(@"_usedTables", _usedTables);
                        populatetablelistPre(xppEventArgs);
                        _tableGrp = (Microsoft.Dynamics.Ax.Xpp.TableGroup)CastHelper.ObjectToInt(xppEventArgs.getArg(@"_tableGrp"));
                        _all = CastHelper.ToBoolean(xppEventArgs.getArg(@"_all"));
                        _usedTables = CastHelper.ToBoolean(xppEventArgs.getArg(@"_usedTables"));
                    }
                }
                TmpTableName_E2 lBuffer = new TmpTableName_E2();
                TagGenerator_E2.createBaseTagsAsync((object[])ContainerHelper.connull,new System.Threading.CancellationTokenSource().Token);
                TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                tagDefinition.Search(tagDefinition.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.FieldList fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                fieldList.Add(TagDefinition_E2.__k_RefTableId_ID, 1);
                tagDefinition.Group(fieldList);
                while(tagDefinition.NextRec() != false)
                {
                    if (DragDropHelper_E2.checkTableId(tagDefinition.RefTableId))
                    {
                        lBuffer.Clear();
                        lBuffer.Initvalue();
                        lBuffer.RefTableId = tagDefinition.RefTableId;
                        lBuffer.RefTableStr = PredefinedFunctions.int2str(lBuffer.RefTableId);
                        lBuffer.TableName = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2pname(lBuffer.RefTableId), @"TableName");
                        lBuffer.TableSysName = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2name(lBuffer.RefTableId), @"TableName");
                        lBuffer.Insert();
                    }
                }
                _depth = lBuffer;

                if (populatetablelistPost != null)
                {
                    xppEventArgs.setArg(@"_tableGrp", _tableGrp);
                    xppEventArgs.setArg(@"_all", _all);
                    xppEventArgs.setArg(@"_usedTables", _usedTables);
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(_depth);
                    populatetablelistPost(xppEventArgs);
                    object returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue());
                    if (returnValue is Microsoft.Dynamics.Ax.Xpp.Common && returnValue.GetType() != typeof (Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _depth = (TmpTableName_E2)((Microsoft.Dynamics.Ax.Xpp.Common)returnValue).GetMapTable();
                    }
                    else
                    {
                        _depth = new TmpTableName_E2();
                        _depth.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::populatetablelist", 156);
                if (__xpp_managed_session_scope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.populatetablelist", 1, @"Fenvaza");
                }
            }
            return _depth;
        }
        [DebuggerHidden]
        public static Dynamics.AX.Application.TmpTableName_E2 getFullTableList()
        {
            if (DocuTypeRelation_E2CoCHelper.getFullTableListList.Count <= 0)
            {
                return Bootstrap_getFullTableList();
            }
            try
            {
                if (__iXppCache15 == null)
                {
                    __iXppCache15 = new Stack<int>();
                }
                __iXppCache15.Push(0);
                return DocuTypeRelation_E2CoCHelper.Invoke_getFullTableList(null);
            }
            finally
            {
                __iXppCache15.Pop();
                if (__iXppCache15.Count <= 0)
                {
                    __iXppCache15 = null;
                }
            }
        }
        public delegate Dynamics.AX.Application.TmpTableName_E2 getFullTableList_d();
        
        public static XppPrePostDelegate getFullTableListPre;
        
        public static XppPrePostDelegate getFullTableListPost;
        
        public static Dynamics.AX.Application.TmpTableName_E2 Bootstrap_getFullTableList()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = default (Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            bool __xpp_managed_session_scope = false;
            
            Dynamics.AX.Application.TmpTableName_E2 _depth;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::getFullTableList", 187);
                __xpp_managed_session_scope = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.getFullTableList", 1, @"Fenvaza");
                if (getFullTableListPre != null || getFullTableListPost != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (getFullTableListPre != null)
                    {
                        getFullTableListPre(xppEventArgs);
                    }
                }
                TmpTableName_E2 lBuffer = new TmpTableName_E2();
                IList<AxTable> st = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.GetAllTables();
                foreach (AxTable table in st)
                {
                    lBuffer.Clear();
                    lBuffer.Initvalue();
                    lBuffer.TableName = EdtHelper.GetEdtStringTruncated(table.Name, @"TableName");
                    lBuffer.RefTableId = PredefinedFunctions.Tablename2id(table.Name);
                    lBuffer.RefTableStr = PredefinedFunctions.int2str(lBuffer.RefTableId);
                    lBuffer.TableName = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2pname(lBuffer.RefTableId), @"TableName");
                    lBuffer.TableSysName = EdtHelper.GetEdtStringTruncated(table.Name, @"TableName");
                    string myString = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.GetTable(lBuffer.RefTableId).Modules;
                    lBuffer.RefTableStr = myString;
                    lBuffer.Insert();
                }
                _depth = lBuffer;

                if (getFullTableListPost != null)
                {
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(_depth);
                    getFullTableListPost(xppEventArgs);
                    object returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue());
                    if (returnValue is Microsoft.Dynamics.Ax.Xpp.Common && returnValue.GetType() != typeof (Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _depth = (TmpTableName_E2)((Microsoft.Dynamics.Ax.Xpp.Common)returnValue).GetMapTable();
                    }
                    else
                    {
                        _depth = new TmpTableName_E2();
                        _depth.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::getFullTableList", 187);
                if (__xpp_managed_session_scope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.getFullTableList", 1, @"Fenvaza");
                }
            }
            return _depth;
        }
        [DebuggerHidden]
        public static Dynamics.AX.Application.TmpTableName_E2 populateformlist()
        {
            if (DocuTypeRelation_E2CoCHelper.populateformlistList.Count <= 0)
            {
                return Bootstrap_populateformlist();
            }
            try
            {
                if (__iXppCache16 == null)
                {
                    __iXppCache16 = new Stack<int>();
                }
                __iXppCache16.Push(0);
                return DocuTypeRelation_E2CoCHelper.Invoke_populateformlist(null);
            }
            finally
            {
                __iXppCache16.Pop();
                if (__iXppCache16.Count <= 0)
                {
                    __iXppCache16 = null;
                }
            }
        }
        public delegate Dynamics.AX.Application.TmpTableName_E2 populateformlist_d();
        
        public static XppPrePostDelegate populateformlistPre;
        
        public static XppPrePostDelegate populateformlistPost;
        
        public static Dynamics.AX.Application.TmpTableName_E2 Bootstrap_populateformlist()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = default (Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            bool __xpp_managed_session_scope = false;
            
            Dynamics.AX.Application.TmpTableName_E2 _depth;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::populateformlist", 208);
                __xpp_managed_session_scope = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.populateformlist", 1, @"Fenvaza");
                if (populateformlistPre != null || populateformlistPost != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (populateformlistPre != null)
                    {
                        populateformlistPre(xppEventArgs);
                    }
                }
                TmpTableName_E2 lBuffer = new TmpTableName_E2();
                StringEnumerator st = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.FormNames();
                while (st.MoveNext() != false)
                {
                    string mName = EdtHelper.GetEdtStringTruncated(st.Current, @"FormName");
                    lBuffer.Clear();
                    lBuffer.Initvalue();
                    lBuffer.TableName = EdtHelper.GetEdtStringTruncated(Global.formName2Pname(mName), @"TableName");
                    lBuffer.TableSysName = EdtHelper.GetEdtStringTruncated(mName, @"TableName");
                    lBuffer.Insert();
                }
                _depth = lBuffer;

                if (populateformlistPost != null)
                {
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(_depth);
                    populateformlistPost(xppEventArgs);
                    object returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue());
                    if (returnValue is Microsoft.Dynamics.Ax.Xpp.Common && returnValue.GetType() != typeof (Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _depth = (TmpTableName_E2)((Microsoft.Dynamics.Ax.Xpp.Common)returnValue).GetMapTable();
                    }
                    else
                    {
                        _depth = new TmpTableName_E2();
                        _depth.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::populateformlist", 208);
                if (__xpp_managed_session_scope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.populateformlist", 1, @"Fenvaza");
                }
            }
            return _depth;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden]
        public static void lookupTableName([In] Dynamics.AX.Application.FormStringControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable1, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable2)
        {
            if (_InferFromCallerTable)
            {
                _tableGrp = Microsoft.Dynamics.Ax.Xpp.TableGroup.Main;
            }
            if (_InferFromCallerTable1)
            {
                _all = false;
            }
            if (_InferFromCallerTable2)
            {
                _usedTables = false;
            }
            if (DocuTypeRelation_E2CoCHelper.lookupTableNameList.Count <= 0)
            {
                Bootstrap_lookupTableName(_control, _tableGrp, _all, _usedTables, _InferFromCallerTable, _InferFromCallerTable1, _InferFromCallerTable2);
                return;
            }
            try
            {
                if (__iXppCache17 == null)
                {
                    __iXppCache17 = new Stack<int>();
                }
                __iXppCache17.Push(0);
                DocuTypeRelation_E2CoCHelper.Invoke_lookupTableName(null, _control, _tableGrp, _all, _usedTables, _InferFromCallerTable, _InferFromCallerTable1, _InferFromCallerTable2);
            }
            finally
            {
                __iXppCache17.Pop();
                if (__iXppCache17.Count <= 0)
                {
                    __iXppCache17 = null;
                }
            }
        }
        [DebuggerHidden]
        public static void lookupTableName([In] Dynamics.AX.Application.FormStringControl _control)
        {
            Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp = default;
            bool _all = default;
            bool _usedTables = default;
            
            lookupTableName(_control, _tableGrp, _all, _usedTables, true, true, true);
        }
        [DebuggerHidden]
        public static void lookupTableName([In] Dynamics.AX.Application.FormStringControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp)
        {
            bool _all = default;
            
            bool _usedTables = default;
            
            lookupTableName(_control, _tableGrp, _all, _usedTables, false, true, true);
        }
        [DebuggerHidden]
        public static void lookupTableName([In] Dynamics.AX.Application.FormStringControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all)
        {
            bool _usedTables = default;
            
            lookupTableName(_control, _tableGrp, _all, _usedTables, false, false, true);
        }
        [DebuggerHidden]
        public static void lookupTableName([In] Dynamics.AX.Application.FormStringControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables)
        {
            lookupTableName(_control, _tableGrp, _all, _usedTables, false, false, false);
        }
        public delegate void lookupTableName_d([In] Dynamics.AX.Application.FormStringControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables );
        
        public static XppPrePostDelegate lookupTableNamePre;
        
        public static XppPrePostDelegate lookupTableNamePost;
        
        public static void Bootstrap_lookupTableName([In] Dynamics.AX.Application.FormStringControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable1, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable2)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = default (Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            bool __xpp_managed_session_scope = false;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableName", 233);
                __xpp_managed_session_scope = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.lookupTableName", 1, @"Fenvaza");
                if (lookupTableNamePre != null || lookupTableNamePost != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (lookupTableNamePre != null)
                    {
                        xppEventArgs.addArg(@"_control", _control);
                        xppEventArgs.addArg(@"_tableGrp", _tableGrp);
                        xppEventArgs.addArg(@"_all", _all);
                        xppEventArgs.addArg(@"_usedTables", _usedTables);
                        lookupTableNamePre(xppEventArgs);
                        _control = (Dynamics.AX.Application.FormStringControl)xppEventArgs.getArg(@"_control");
                        _tableGrp = (Microsoft.Dynamics.Ax.Xpp.TableGroup)CastHelper.ObjectToInt(xppEventArgs.getArg(@"_tableGrp"));
                        _all = CastHelper.ToBoolean(xppEventArgs.getArg(@"_all"));
                        _usedTables = CastHelper.ToBoolean(xppEventArgs.getArg(@"_usedTables"));
                    }
                }
                SysTableLookup lookup = null;
                QueryBuildDataSource sysQBDs = null;
                Query query = (Query)new Query().VerifyKernelClass();
                sysQBDs = query.addDataSource(TmpTableName_E2.__k_TmpTableName_E2Id);
                QueryBuildRange field = sysQBDs.addRange(TmpTableName_E2.__k_TableName_ID);
                field.value(SysQuery.valueLike(_control.valueStr()));
                lookup = SysTableLookup.newParameters(TmpTableName_E2.__k_TmpTableName_E2Id, _control, true);
                lookup.addLookupfield(TmpTableName_E2.__k_TableName_ID, true);
                lookup.parmQuery(query);
                TmpTableName_E2 tmpTableName_E2 = populatetablelist(_tableGrp, _all, _usedTables);
                lookup.parmTmpBuffer(tmpTableName_E2);
                lookup.performFormLookup();

                if (lookupTableNamePost != null)
                {
                    xppEventArgs.setArg(@"_control", _control);
                    xppEventArgs.setArg(@"_tableGrp", _tableGrp);
                    xppEventArgs.setArg(@"_all", _all);
                    xppEventArgs.setArg(@"_usedTables", _usedTables);
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    lookupTableNamePost(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableName", 233);
                if (__xpp_managed_session_scope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.lookupTableName", 1, @"Fenvaza");
                }
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden]
        public static void lookupTableSysName([In] Dynamics.AX.Application.FormControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable1, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable2)
        {
            if (_InferFromCallerTable)
            {
                _tableGrp = Microsoft.Dynamics.Ax.Xpp.TableGroup.Main;
            }
            if (_InferFromCallerTable1)
            {
                _all = false;
            }
            if (_InferFromCallerTable2)
            {
                _usedTables = false;
            }
            if (DocuTypeRelation_E2CoCHelper.lookupTableSysNameList.Count <= 0)
            {
                Bootstrap_lookupTableSysName(_control, _tableGrp, _all, _usedTables, _InferFromCallerTable, _InferFromCallerTable1, _InferFromCallerTable2);
                return;
            }
            try
            {
                if (__iXppCache18 == null)
                {
                    __iXppCache18 = new Stack<int>();
                }
                __iXppCache18.Push(0);
                DocuTypeRelation_E2CoCHelper.Invoke_lookupTableSysName(null, _control, _tableGrp, _all, _usedTables, _InferFromCallerTable, _InferFromCallerTable1, _InferFromCallerTable2);
            }
            finally
            {
                __iXppCache18.Pop();
                if (__iXppCache18.Count <= 0)
                {
                    __iXppCache18 = null;
                }
            }
        }
        [DebuggerHidden]
        public static void lookupTableSysName([In] Dynamics.AX.Application.FormControl _control)
        {
            Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp = default;
            bool _all = default;
            bool _usedTables = default;
            
            lookupTableSysName(_control, _tableGrp, _all, _usedTables, true, true, true);
        }
        [DebuggerHidden]
        public static void lookupTableSysName([In] Dynamics.AX.Application.FormControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp)
        {
            bool _all = default;
            
            bool _usedTables = default;
            
            lookupTableSysName(_control, _tableGrp, _all, _usedTables, false, true, true);
        }
        [DebuggerHidden]
        public static void lookupTableSysName([In] Dynamics.AX.Application.FormControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all)
        {
            bool _usedTables = default;
            
            lookupTableSysName(_control, _tableGrp, _all, _usedTables, false, false, true);
        }
        [DebuggerHidden]
        public static void lookupTableSysName([In] Dynamics.AX.Application.FormControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables)
        {
            lookupTableSysName(_control, _tableGrp, _all, _usedTables, false, false, false);
        }
        public delegate void lookupTableSysName_d([In] Dynamics.AX.Application.FormControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables );
        
        public static XppPrePostDelegate lookupTableSysNamePre;
        
        public static XppPrePostDelegate lookupTableSysNamePost;
        
        public static void Bootstrap_lookupTableSysName([In] Dynamics.AX.Application.FormControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable1, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable2)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = default (Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            bool __xpp_managed_session_scope = false;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableSysName", 271);
                __xpp_managed_session_scope = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.lookupTableSysName", 1, @"Fenvaza");
                if (lookupTableSysNamePre != null || lookupTableSysNamePost != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (lookupTableSysNamePre != null)
                    {
                        xppEventArgs.addArg(@"_control", _control);
                        xppEventArgs.addArg(@"_tableGrp", _tableGrp);
                        xppEventArgs.addArg(@"_all", _all);
                        xppEventArgs.addArg(@"_usedTables", _usedTables);
                        lookupTableSysNamePre(xppEventArgs);
                        _control = (Dynamics.AX.Application.FormControl)xppEventArgs.getArg(@"_control");
                        _tableGrp = (Microsoft.Dynamics.Ax.Xpp.TableGroup)CastHelper.ObjectToInt(xppEventArgs.getArg(@"_tableGrp"));
                        _all = CastHelper.ToBoolean(xppEventArgs.getArg(@"_all"));
                        _usedTables = CastHelper.ToBoolean(xppEventArgs.getArg(@"_usedTables"));
                    }
                }
                SysTableLookup lookup = null;
                QueryBuildDataSource sysQBDs = null;
                Query query = (Query)new Query().VerifyKernelClass();
                sysQBDs = query.addDataSource(TmpTableName_E2.__k_TmpTableName_E2Id);
                QueryBuildRange field = sysQBDs.addRange(TmpTableName_E2.__k_TableSysName_ID);
                int controlClassId = PredefinedFunctions.classidget(_control,FormControl.__k_FormControlId);
                if (EqualHelper.Equal(controlClassId, FormStringControl.__k_FormStringControlId))
                {
                    FormStringControl formStringControl = (FormStringControl)_control;
                    field.value(SysQuery.valueLike(formStringControl.text()));
                }
                lookup = SysTableLookup.newParameters(TmpTableName_E2.__k_TmpTableName_E2Id, _control, true);
                lookup.parmSkipApplicationOfFilter(true);
                lookup.addSelectionField(TmpTableName_E2.__k_TableName_ID);
                lookup.addLookupfield(TmpTableName_E2.__k_TableName_ID);
                lookup.addLookupfield(TmpTableName_E2.__k_TableSysName_ID, true);
                lookup.parmQuery(query);
                TmpTableName_E2 tmpTableName_E2 = populatetablelist(_tableGrp, _all, _usedTables);
                lookup.parmTmpBuffer(tmpTableName_E2);
                lookup.performFormLookup();

                if (lookupTableSysNamePost != null)
                {
                    xppEventArgs.setArg(@"_control", _control);
                    xppEventArgs.setArg(@"_tableGrp", _tableGrp);
                    xppEventArgs.setArg(@"_all", _all);
                    xppEventArgs.setArg(@"_usedTables", _usedTables);
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    lookupTableSysNamePost(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableSysName", 271);
                if (__xpp_managed_session_scope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.lookupTableSysName", 1, @"Fenvaza");
                }
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden]
        public static void lookupTableId([In] Dynamics.AX.Application.FormControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable1, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable2)
        {
            if (_InferFromCallerTable)
            {
                _tableGrp = Microsoft.Dynamics.Ax.Xpp.TableGroup.Main;
            }
            if (_InferFromCallerTable1)
            {
                _all = false;
            }
            if (_InferFromCallerTable2)
            {
                _usedTables = false;
            }
            if (DocuTypeRelation_E2CoCHelper.lookupTableIdList.Count <= 0)
            {
                Bootstrap_lookupTableId(_control, _tableGrp, _all, _usedTables, _InferFromCallerTable, _InferFromCallerTable1, _InferFromCallerTable2);
                return;
            }
            try
            {
                if (__iXppCache19 == null)
                {
                    __iXppCache19 = new Stack<int>();
                }
                __iXppCache19.Push(0);
                DocuTypeRelation_E2CoCHelper.Invoke_lookupTableId(null, _control, _tableGrp, _all, _usedTables, _InferFromCallerTable, _InferFromCallerTable1, _InferFromCallerTable2);
            }
            finally
            {
                __iXppCache19.Pop();
                if (__iXppCache19.Count <= 0)
                {
                    __iXppCache19 = null;
                }
            }
        }
        [DebuggerHidden]
        public static void lookupTableId([In] Dynamics.AX.Application.FormControl _control)
        {
            Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp = default;
            bool _all = default;
            bool _usedTables = default;
            
            lookupTableId(_control, _tableGrp, _all, _usedTables, true, true, true);
        }
        [DebuggerHidden]
        public static void lookupTableId([In] Dynamics.AX.Application.FormControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp)
        {
            bool _all = default;
            
            bool _usedTables = default;
            
            lookupTableId(_control, _tableGrp, _all, _usedTables, false, true, true);
        }
        [DebuggerHidden]
        public static void lookupTableId([In] Dynamics.AX.Application.FormControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all)
        {
            bool _usedTables = default;
            
            lookupTableId(_control, _tableGrp, _all, _usedTables, false, false, true);
        }
        [DebuggerHidden]
        public static void lookupTableId([In] Dynamics.AX.Application.FormControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables)
        {
            lookupTableId(_control, _tableGrp, _all, _usedTables, false, false, false);
        }
        public delegate void lookupTableId_d([In] Dynamics.AX.Application.FormControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables );
        
        public static XppPrePostDelegate lookupTableIdPre;
        
        public static XppPrePostDelegate lookupTableIdPost;
        
        public static void Bootstrap_lookupTableId([In] Dynamics.AX.Application.FormControl _control, [In] Microsoft.Dynamics.Ax.Xpp.TableGroup _tableGrp, [In] bool _all, [In] bool _usedTables, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable1, [In] [DefaultParameterValue(true)] bool _InferFromCallerTable2)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = default (Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            bool __xpp_managed_session_scope = false;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableId", 309);
                __xpp_managed_session_scope = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.lookupTableId", 1, @"Fenvaza");
                if (lookupTableIdPre != null || lookupTableIdPost != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (lookupTableIdPre != null)
                    {
                        xppEventArgs.addArg(@"_control", _control);
                        xppEventArgs.addArg(@"_tableGrp", _tableGrp);
                        xppEventArgs.addArg(@"_all", _all);
                        xppEventArgs.addArg(@"_usedTables", _usedTables);
                        lookupTableIdPre(xppEventArgs);
                        _control = (Dynamics.AX.Application.FormControl)xppEventArgs.getArg(@"_control");
                        _tableGrp = (Microsoft.Dynamics.Ax.Xpp.TableGroup)CastHelper.ObjectToInt(xppEventArgs.getArg(@"_tableGrp"));
                        _all = CastHelper.ToBoolean(xppEventArgs.getArg(@"_all"));
                        _usedTables = CastHelper.ToBoolean(xppEventArgs.getArg(@"_usedTables"));
                    }
                }
                SysTableLookup lookup = null;
                QueryBuildDataSource sysQBDs = null;
                Query query = (Query)new Query().VerifyKernelClass();
                sysQBDs = query.addDataSource(TmpTableName_E2.__k_TmpTableName_E2Id);
                QueryBuildRange field = sysQBDs.addRange(TmpTableName_E2.__k_TableName_ID);
                int controlClassId = PredefinedFunctions.classidget(_control,FormControl.__k_FormControlId);
                if (EqualHelper.Equal(controlClassId, FormStringControl.__k_FormStringControlId))
                {
                    FormStringControl formStringControl = (FormStringControl)_control;
                    field.value(SysQuery.valueLike(formStringControl.text()));
                }
                lookup = SysTableLookup.newParameters(TmpTableName_E2.__k_TmpTableName_E2Id, _control, true);
                lookup.parmSkipApplicationOfFilter(true);
                lookup.addSelectionField(TmpTableName_E2.__k_TableName_ID);
                lookup.addLookupfield(TmpTableName_E2.__k_TableName_ID);
                lookup.addLookupfield(TmpTableName_E2.__k_TableSysName_ID);
                lookup.addLookupfield(TmpTableName_E2.__k_RefTableId_ID, true);
                lookup.parmQuery(query);
                TmpTableName_E2 tmpTableName_E2 = populatetablelist(_tableGrp, _all, _usedTables);
                lookup.parmTmpBuffer(tmpTableName_E2);
                lookup.performFormLookup();

                if (lookupTableIdPost != null)
                {
                    xppEventArgs.setArg(@"_control", _control);
                    xppEventArgs.setArg(@"_tableGrp", _tableGrp);
                    xppEventArgs.setArg(@"_all", _all);
                    xppEventArgs.setArg(@"_usedTables", _usedTables);
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    lookupTableIdPost(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableId", 309);
                if (__xpp_managed_session_scope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.lookupTableId", 1, @"Fenvaza");
                }
            }
        }
        [DebuggerHidden]
        public static void lookupTableRecord([In] Dynamics.AX.Application.FormControl _control, [In] int _tableId, [In] Dynamics.AX.Application.FormControl _recIdControl)
        {
            if (DocuTypeRelation_E2CoCHelper.lookupTableRecordList.Count <= 0)
            {
                Bootstrap_lookupTableRecord(_control, _tableId, _recIdControl);
                return;
            }
            try
            {
                if (__iXppCache20 == null)
                {
                    __iXppCache20 = new Stack<int>();
                }
                __iXppCache20.Push(0);
                DocuTypeRelation_E2CoCHelper.Invoke_lookupTableRecord(null, _control, _tableId, _recIdControl);
            }
            finally
            {
                __iXppCache20.Pop();
                if (__iXppCache20.Count <= 0)
                {
                    __iXppCache20 = null;
                }
            }
        }
        public delegate void lookupTableRecord_d([In] Dynamics.AX.Application.FormControl _control, [In] int _tableId, [In] Dynamics.AX.Application.FormControl _recIdControl );
        
        public static XppPrePostDelegate lookupTableRecordPre;
        
        public static XppPrePostDelegate lookupTableRecordPost;
        
        public static void Bootstrap_lookupTableRecord([In] Dynamics.AX.Application.FormControl _control, [In] int _tableId, [In] Dynamics.AX.Application.FormControl _recIdControl)
        {
            bool __xpp_managed_session_scope = false;
            
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = default (Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableRecord", 342);
                __xpp_managed_session_scope = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.lookupTableRecord", 1, @"Fenvaza");
                if (lookupTableRecordPre != null || lookupTableRecordPost != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (lookupTableRecordPre != null)
                    {
                        xppEventArgs.addArg(@"_control", _control);
                        xppEventArgs.addArg(@"_tableId", _tableId);
                        xppEventArgs.addArg(@"_recIdControl", _recIdControl);
                        lookupTableRecordPre(xppEventArgs);
                        _control = (Dynamics.AX.Application.FormControl)xppEventArgs.getArg(@"_control");
                        _tableId = CastHelper.ObjectToInt(xppEventArgs.getArg(@"_tableId"));
                        _recIdControl = (Dynamics.AX.Application.FormControl)xppEventArgs.getArg(@"_recIdControl");
                    }
                }
                SysTableLookup lookup = null;
                QueryBuildDataSource sysQBDs = null;
                Query query = (Query)new Query().VerifyKernelClass();
                Microsoft.Dynamics.Ax.Xpp.DictTable dictTable = (Microsoft.Dynamics.Ax.Xpp.DictTable)new Microsoft.Dynamics.Ax.Xpp.DictTable(_tableId).VerifyKernelClass();
                DictFieldGroup dictFG = (DictFieldGroup)new DictFieldGroup(_tableId, @"AutoLookup").VerifyKernelClass();
                sysQBDs = query.addDataSource(_tableId);
                lookup = SysTableLookup.newParameters(_tableId, _recIdControl, true);
                if (TrueFalseHelper.TrueFalse(dictFG) && TrueFalseHelper.TrueFalse(dictFG.numberOfFields()))
                {
                    for (int i = 1; i <= dictFG.numberOfFields();i++)
                    {
                        lookup.addLookupfield(dictFG.field(i));
                    }
                }
                else
                {
                    lookup.addLookupfield(dictTable.Titlefield1());
                    lookup.addLookupfield(dictTable.Titlefield2());
                }
                int Fieldname2id2228 = PredefinedFunctions.Fieldname2id(_tableId, @"RecId");
                lookup.addLookupfield(Fieldname2id2228, true);
                lookup.parmQuery(query);
                lookup.performFormLookup();

                if (lookupTableRecordPost != null)
                {
                    xppEventArgs.setArg(@"_control", _control);
                    xppEventArgs.setArg(@"_tableId", _tableId);
                    xppEventArgs.setArg(@"_recIdControl", _recIdControl);
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    lookupTableRecordPost(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableRecord", 342);
                if (__xpp_managed_session_scope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.lookupTableRecord", 1, @"Fenvaza");
                }
            }
        }
        [DebuggerHidden]
        public static Dynamics.AX.Application.TmpSysTableField initTableLookup()
        {
            if (DocuTypeRelation_E2CoCHelper.initTableLookupList.Count <= 0)
            {
                return Bootstrap_initTableLookup();
            }
            try
            {
                if (__iXppCache21 == null)
                {
                    __iXppCache21 = new Stack<int>();
                }
                __iXppCache21.Push(0);
                return DocuTypeRelation_E2CoCHelper.Invoke_initTableLookup(null);
            }
            finally
            {
                __iXppCache21.Pop();
                if (__iXppCache21.Count <= 0)
                {
                    __iXppCache21 = null;
                }
            }
        }
        public delegate Dynamics.AX.Application.TmpSysTableField initTableLookup_d();
        
        public static XppPrePostDelegate initTableLookupPre;
        
        public static XppPrePostDelegate initTableLookupPost;
        
        public static Dynamics.AX.Application.TmpSysTableField Bootstrap_initTableLookup()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = default (Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            bool __xpp_managed_session_scope = false;
            
            Dynamics.AX.Application.TmpSysTableField _depth;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::initTableLookup", 382);
                __xpp_managed_session_scope = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.initTableLookup", 1, @"Fenvaza");
                if (initTableLookupPre != null || initTableLookupPost != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (initTableLookupPre != null)
                    {
                        initTableLookupPre(xppEventArgs);
                    }
                }
                TmpSysTableField lBuffer = new TmpSysTableField();
                Dynamics.AX.Application.SqlDictionary sTab = new Dynamics.AX.Application.SqlDictionary();
                Query query = (Query)new Query().VerifyKernelClass();
                lBuffer.InsertPrepare();
                Microsoft.Dynamics.Ax.Xpp.FieldList fieldList1 = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                fieldList1.Add(TmpSysTableField.__k_DictTableId_ID, 0);
                fieldList1.Add(TmpSysTableField.__k_TableLabel_ID, 0);
                sTab.Find(sTab.__tablehandle());
                Microsoft.Dynamics.Ax.Xpp.FieldList fieldList2 = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                int __k_tabId_ID2228 = Dynamics.AX.Application.SqlDictionary.__k_tabId_ID;
                fieldList2.Add(__k_tabId_ID2228, 0);
                int __k_name_ID2228 = Dynamics.AX.Application.SqlDictionary.__k_name_ID;
                fieldList2.Add(__k_name_ID2228, 0);
                sTab.AggregationList(fieldList2);
                Dynamics.AX.Application.SqlDictionary sTabClone1 = sTab;
                Microsoft.Dynamics.Ax.Xpp.notNode notNode3 = PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(sTabClone1, Dynamics.AX.Application.SqlDictionary.__k_fieldId_ID));
                Dynamics.AX.Application.SqlDictionary sTabClone2 = sTab;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(notNode3, PredefinedFunctions.newFieldExpr(sTabClone2, Dynamics.AX.Application.SqlDictionary.__k_tabId_ID), Microsoft.Dynamics.Ax.Xpp.Operators.And), sTab);
                lBuffer.InsertInto(fieldList1, sTab);
                _depth = lBuffer;

                if (initTableLookupPost != null)
                {
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(_depth);
                    initTableLookupPost(xppEventArgs);
                    object returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue());
                    if (returnValue is Microsoft.Dynamics.Ax.Xpp.Common && returnValue.GetType() != typeof (Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _depth = (TmpSysTableField)((Microsoft.Dynamics.Ax.Xpp.Common)returnValue).GetMapTable();
                    }
                    else
                    {
                        _depth = new TmpSysTableField();
                        _depth.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2::initTableLookup", 382);
                if (__xpp_managed_session_scope)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.initTableLookup", 1, @"Fenvaza");
                }
            }
            return _depth;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;
        
        private Stack<int> __GetCoCStackForMethodCall(string methodName)
        {
            if (cocStacks == null)
            {
                cocStacks = new Dictionary<string, Stack<int>>();
            }
            
            Stack<int> cocStack;
            if (cocStacks.TryGetValue(methodName, out cocStack))
            {
                return cocStack;
            }
            
            cocStack = new Stack<int>();
            cocStacks.Add(methodName, cocStack);
            return cocStack;
        }
        
        private void __RemoveCoCStackForMethodCall(string methodName)
        {
            cocStacks.Remove(methodName);
        }
        [SpecialName]
        public static Stack<int> __iXppCache10
        {
            get => (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 1));
            set => XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 1), value);
        }
        
        [SpecialName]
        public static Stack<int> __iXppCache11
        {
            get => (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 2));
            set => XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 2), value);
        }
        
        [SpecialName]
        public static Stack<int> __iXppCache12
        {
            get => (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 3));
            set => XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 3), value);
        }
        
        [SpecialName]
        public static Stack<int> __iXppCache13
        {
            get => (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 4));
            set => XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 4), value);
        }
        
        [SpecialName]
        public static Stack<int> __iXppCache15
        {
            get => (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 5));
            set => XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 5), value);
        }
        
        [SpecialName]
        public static Stack<int> __iXppCache16
        {
            get => (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 6));
            set => XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 6), value);
        }
        
        [SpecialName]
        public static Stack<int> __iXppCache17
        {
            get => (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 7));
            set => XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 7), value);
        }
        
        [SpecialName]
        public static Stack<int> __iXppCache18
        {
            get => (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 8));
            set => XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 8), value);
        }
        
        [SpecialName]
        public static Stack<int> __iXppCache19
        {
            get => (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 9));
            set => XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 9), value);
        }
        
        [SpecialName]
        public static Stack<int> __iXppCache20
        {
            get => (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 10));
            set => XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 10), value);
        }
        
        [SpecialName]
        public static Stack<int> __iXppCache21
        {
            get => (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 11));
            set => XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 11), value);
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DocuTypeRelation_E2), this);
        
        public class DocuTypeRelation_E2CoCHelper
        {
            public static List<validateField_d> validateFieldList = new List<validateField_d>(4);
            
            public static List<Type> validateFieldTypeList = new List<Type>(4);
            
            public static List<findFromCursor_d> findFromCursorList = new List<findFromCursor_d>(4);
            
            public static List<findByTableId_d> findByTableIdList = new List<findByTableId_d>(4);
            
            public static List<findByModule_d> findByModuleList = new List<findByModule_d>(4);
            
            public static List<populatetablelist_d> populatetablelistList = new List<populatetablelist_d>(4);
            
            public static List<getFullTableList_d> getFullTableListList = new List<getFullTableList_d>(4);
            
            public static List<populateformlist_d> populateformlistList = new List<populateformlist_d>(4);
            
            public static List<lookupTableName_d> lookupTableNameList = new List<lookupTableName_d>(4);
            
            public static List<lookupTableSysName_d> lookupTableSysNameList = new List<lookupTableSysName_d>(4);
            
            public static List<lookupTableId_d> lookupTableIdList = new List<lookupTableId_d>(4);
            
            public static List<lookupTableRecord_d> lookupTableRecordList = new List<lookupTableRecord_d>(4);
            
            public static List<initTableLookup_d> initTableLookupList = new List<initTableLookup_d>(4);
            
            [DebuggerHidden]
            public static bool Invoke_validateField(DocuTypeRelation_E2 instance, int arg0)
            {
                Stack<int> CoCStackForMethodCall = instance.__GetCoCStackForMethodCall("validateField");
                Stack<int> s = CoCStackForMethodCall;
                if (CoCStackForMethodCall != null && validateFieldList != null && s.Count != 0)
                {
                    int i;
                    if ((i = s.Peek()) < validateFieldList.Count)
                    {
                        for (; i < validateFieldTypeList.Count && !instance.GetType().Equals(validateFieldTypeList[i]) && !instance.GetType().IsSubclassOf(validateFieldTypeList[i]); i++)
                        {
                        }
                        if (i < validateFieldList.Count)
                        {
                            s.Pop();
                            s.Push(i + 1);
                            try
                            {
                                return validateFieldList[i].Invoke(instance, arg0);
                            }
                            finally
                            {
                                s.Pop();
                                s.Push(i);
                            }
                        }
                    }
                }
                return instance.Bootstrap_validateField(arg0);
            }
            
            [DebuggerHidden]
            public static Dynamics.AX.Application.DocuTypeRelation_E2 Invoke_findFromCursor(Dynamics.AX.Application.DocuTypeRelation_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common arg0, bool arg1, bool _InferFromCallerTable)
            {
                Stack<int> s = DocuTypeRelation_E2.__iXppCache10;
                Stack<int> CoCStackForMethodCall = s;
                if (s != null && findFromCursorList != null && CoCStackForMethodCall.Count != 0)
                {
                    int i;
                    if ((i = CoCStackForMethodCall.Peek()) < findFromCursorList.Count)
                    {
                        Stack<int> s1 = CoCStackForMethodCall;
                        s1.Pop();
                        s1.Push(i + 1);
                        return findFromCursorList[i].Invoke(arg0, arg1);
                    }
                }
                return Bootstrap_findFromCursor(arg0, arg1, _InferFromCallerTable);
            }
            
            [DebuggerHidden]
            public static Dynamics.AX.Application.DocuTypeRelation_E2 Invoke_findByTableId(Dynamics.AX.Application.DocuTypeRelation_E2 instance, int arg0, bool arg1, bool _InferFromCallerTable)
            {
                Stack<int> s = DocuTypeRelation_E2.__iXppCache11;
                Stack<int> CoCStackForMethodCall = s;
                if (s != null && findByTableIdList != null && CoCStackForMethodCall.Count != 0)
                {
                    int i;
                    if ((i = CoCStackForMethodCall.Peek()) < findByTableIdList.Count)
                    {
                        Stack<int> s1 = CoCStackForMethodCall;
                        s1.Pop();
                        s1.Push(i + 1);
                        return findByTableIdList[i].Invoke(arg0, arg1);
                    }
                }
                return Bootstrap_findByTableId(arg0, arg1, _InferFromCallerTable);
            }
            
            [DebuggerHidden]
            public static Dynamics.AX.Application.DocuTypeRelation_E2 Invoke_findByModule(Dynamics.AX.Application.DocuTypeRelation_E2 instance, Dynamics.AX.Application.ModuleAxapta arg0, bool arg1, bool _InferFromCallerTable)
            {
                Stack<int> s = DocuTypeRelation_E2.__iXppCache12;
                Stack<int> CoCStackForMethodCall = s;
                if (s != null && findByModuleList != null && CoCStackForMethodCall.Count != 0)
                {
                    int i;
                    if ((i = CoCStackForMethodCall.Peek()) < findByModuleList.Count)
                    {
                        Stack<int> s1 = CoCStackForMethodCall;
                        s1.Pop();
                        s1.Push(i + 1);
                        return findByModuleList[i].Invoke(arg0, arg1);
                    }
                }
                return Bootstrap_findByModule(arg0, arg1, _InferFromCallerTable);
            }
            
            [DebuggerHidden]
            public static Dynamics.AX.Application.TmpTableName_E2 Invoke_populatetablelist(Dynamics.AX.Application.DocuTypeRelation_E2 instance, Microsoft.Dynamics.Ax.Xpp.TableGroup arg0, bool arg1, bool arg2, bool _InferFromCallerTable, bool _InferFromCallerTable1, bool _InferFromCallerTable2)
            {
                Stack<int> s = DocuTypeRelation_E2.__iXppCache13;
                Stack<int> CoCStackForMethodCall = s;
                if (s != null && populatetablelistList != null && CoCStackForMethodCall.Count != 0)
                {
                    int i;
                    if ((i = CoCStackForMethodCall.Peek()) < populatetablelistList.Count)
                    {
                        Stack<int> s1 = CoCStackForMethodCall;
                        s1.Pop();
                        s1.Push(i + 1);
                        return populatetablelistList[i].Invoke(arg0, arg1, arg2);
                    }
                }
                return Bootstrap_populatetablelist(arg0, arg1, arg2, _InferFromCallerTable, _InferFromCallerTable1, _InferFromCallerTable2);
            }
            
            [DebuggerHidden]
            public static Dynamics.AX.Application.TmpTableName_E2 Invoke_getFullTableList(Dynamics.AX.Application.DocuTypeRelation_E2 instance)
            {
                Stack<int> s = DocuTypeRelation_E2.__iXppCache15;
                Stack<int> CoCStackForMethodCall = s;
                if (s != null && getFullTableListList != null && CoCStackForMethodCall.Count != 0)
                {
                    int i;
                    if ((i = CoCStackForMethodCall.Peek()) < getFullTableListList.Count)
                    {
                        Stack<int> s1 = CoCStackForMethodCall;
                        s1.Pop();
                        s1.Push(i + 1);
                        return getFullTableListList[i].Invoke();
                    }
                }
                return Bootstrap_getFullTableList();
            }
            
            [DebuggerHidden]
            public static Dynamics.AX.Application.TmpTableName_E2 Invoke_populateformlist(Dynamics.AX.Application.DocuTypeRelation_E2 instance)
            {
                Stack<int> s = DocuTypeRelation_E2.__iXppCache16;
                Stack<int> CoCStackForMethodCall = s;
                if (s != null && populateformlistList != null && CoCStackForMethodCall.Count != 0)
                {
                    int i;
                    if ((i = CoCStackForMethodCall.Peek()) < populateformlistList.Count)
                    {
                        Stack<int> s1 = CoCStackForMethodCall;
                        s1.Pop();
                        s1.Push(i + 1);
                        return populateformlistList[i].Invoke();
                    }
                }
                return Bootstrap_populateformlist();
            }
            
            [DebuggerHidden]
            public static void Invoke_lookupTableName(DocuTypeRelation_E2 instance, Dynamics.AX.Application.FormStringControl arg0, Microsoft.Dynamics.Ax.Xpp.TableGroup arg1, bool arg2, bool arg3, bool _InferFromCallerTable, bool _InferFromCallerTable1, bool _InferFromCallerTable2)
            {
                Stack<int> s = DocuTypeRelation_E2.__iXppCache17;
                Stack<int> CoCStackForMethodCall = s;
                if (s != null && lookupTableNameList != null && CoCStackForMethodCall.Count != 0)
                {
                    int i;
                    if ((i = CoCStackForMethodCall.Peek()) < lookupTableNameList.Count)
                    {
                        Stack<int> s1 = CoCStackForMethodCall;
                        s1.Pop();
                        s1.Push(i + 1);
                        lookupTableNameList[i].Invoke(arg0, arg1, arg2, arg3);
                        return;
                    }
                }
                Bootstrap_lookupTableName(arg0, arg1, arg2, arg3, _InferFromCallerTable, _InferFromCallerTable1, _InferFromCallerTable2);
            }
            
            [DebuggerHidden]
            public static void Invoke_lookupTableSysName(DocuTypeRelation_E2 instance, FormControl arg0, Microsoft.Dynamics.Ax.Xpp.TableGroup arg1, bool arg2, bool arg3, bool _InferFromCallerTable, bool _InferFromCallerTable1, bool _InferFromCallerTable2)
            {
                Stack<int> s = DocuTypeRelation_E2.__iXppCache18;
                Stack<int> CoCStackForMethodCall = s;
                if (s != null && lookupTableSysNameList != null && CoCStackForMethodCall.Count != 0)
                {
                    int i;
                    if ((i = CoCStackForMethodCall.Peek()) < lookupTableSysNameList.Count)
                    {
                        Stack<int> s1 = CoCStackForMethodCall;
                        s1.Pop();
                        s1.Push(i + 1);
                        lookupTableSysNameList[i].Invoke(arg0, arg1, arg2, arg3);
                        return;
                    }
                }
                Bootstrap_lookupTableSysName(arg0, arg1, arg2, arg3, _InferFromCallerTable, _InferFromCallerTable1, _InferFromCallerTable2);
            }
            
            [DebuggerHidden]
            public static void Invoke_lookupTableId(DocuTypeRelation_E2 instance, FormControl arg0, Microsoft.Dynamics.Ax.Xpp.TableGroup arg1, bool arg2, bool arg3, bool _InferFromCallerTable, bool _InferFromCallerTable1, bool _InferFromCallerTable2)
            {
                Stack<int> s = DocuTypeRelation_E2.__iXppCache19;
                Stack<int> CoCStackForMethodCall = s;
                if (s != null && lookupTableIdList != null && CoCStackForMethodCall.Count != 0)
                {
                    int i;
                    if ((i = CoCStackForMethodCall.Peek()) < lookupTableIdList.Count)
                    {
                        Stack<int> s1 = CoCStackForMethodCall;
                        s1.Pop();
                        s1.Push(i + 1);
                        lookupTableIdList[i].Invoke(arg0, arg1, arg2, arg3);
                        return;
                    }
                }
                Bootstrap_lookupTableId(arg0, arg1, arg2, arg3, _InferFromCallerTable, _InferFromCallerTable1, _InferFromCallerTable2);
            }
            
            [DebuggerHidden]
            public static void Invoke_lookupTableRecord(DocuTypeRelation_E2 instance, FormControl arg0, int arg1, FormControl arg2)
            {
                Stack<int> s = DocuTypeRelation_E2.__iXppCache20;
                Stack<int> CoCStackForMethodCall = s;
                if (s != null && lookupTableRecordList != null && CoCStackForMethodCall.Count != 0)
                {
                    int i;
                    if ((i = CoCStackForMethodCall.Peek()) < lookupTableRecordList.Count)
                    {
                        Stack<int> s1 = CoCStackForMethodCall;
                        s1.Pop();
                        s1.Push(i + 1);
                        lookupTableRecordList[i].Invoke(arg0, arg1, arg2);
                        return;
                    }
                }
                Bootstrap_lookupTableRecord(arg0, arg1, arg2);
            }
            
            [DebuggerHidden]
            public static Dynamics.AX.Application.TmpSysTableField Invoke_initTableLookup(Dynamics.AX.Application.DocuTypeRelation_E2 instance)
            {
                Stack<int> s = DocuTypeRelation_E2.__iXppCache21;
                Stack<int> CoCStackForMethodCall = s;
                if (s != null && initTableLookupList != null && CoCStackForMethodCall.Count != 0)
                {
                    int i;
                    if ((i = CoCStackForMethodCall.Peek()) < initTableLookupList.Count)
                    {
                        Stack<int> s1 = CoCStackForMethodCall;
                        s1.Pop();
                        s1.Push(i + 1);
                        return initTableLookupList[i].Invoke();
                    }
                }
                return Bootstrap_initTableLookup();
            }
        }
        
        public class DocuTypeRelation_E2DebuggerProxy
        {
            private DocuTypeRelation_E2 debuggedObject;
            
            public DocuTypeRelation_E2DebuggerProxy(DocuTypeRelation_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            
            public ModuleAxapta? Module
            {
                get
                {
                    object debuggerDisplay = debuggedObject.GetDebuggerDisplay(@"Module");
                    return (debuggerDisplay != null) ? new ModuleAxapta?((ModuleAxapta)(int)debuggerDisplay) : null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue(@"Module", value);
                }
            }
            
            public string DocuTypeId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay(@"DocuTypeId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue(@"DocuTypeId", value);
                }
            }
            
            public int? Table_Id
            {
                get
                {
                    return (int?)debuggedObject.GetDebuggerDisplay(@"Table_Id");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue(@"Table_Id", value);
                }
            }
            
            public string Tablelabel
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay(@"Tablelabel");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue(@"Tablelabel", value);
                }
            }
            
            public DragDropDocuTypeRel_E2? ModuleTableRel
            {
                get
                {
                    object debuggerDisplay = debuggedObject.GetDebuggerDisplay(@"ModuleTableRel");
                    return (debuggerDisplay != null) ? new DragDropDocuTypeRel_E2?((DragDropDocuTypeRel_E2)(int)debuggerDisplay) : null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue(@"ModuleTableRel", value);
                }
            }
            
            public object Base_Fields
            {
                get
                {
                    TableSystemFields base_Fields = new TableSystemFields(debuggedObject);
                    return base_Fields;
                }
            }
            
            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields extension_Fields = new TableExtensionFields(debuggedObject);
                    return extension_Fields;
                }
            }
        }
    }
}

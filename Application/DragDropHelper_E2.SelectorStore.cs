/*
 * Fills a temporary selector store table with packed copies of the records that a form data source
 * or its query yields, and builds DragDropHelper_E2 instances from a form, a selector and two
 * maps. Each public entry point has overloads that forward to one full-signature method. That
 * method applies defaults, then calls the matching Core method directly or, when
 * DragDropHelper_E2CoCHelper has entries for it, routes the call through that helper while
 * tracking nesting on a per-method stack. Core methods write enter and exit trace events, hold a
 * publisher scope while they run, and let optional pre and post handlers replace arguments or
 * results. populateTempStoreFromDSCore empties the store first and hands field-map cases to
 * populateTempStoreFromDSWS, which walks a fresh query run instead of the data source's loaded
 * records.
 */
namespace Dynamics.AX.Application
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Builds a helper that holds the caller form, the selector buffer and the two maps. A pre
        /// handler may swap any argument before the instance is created, and a post handler may
        /// swap the instance that is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static DragDropHelper_E2 construct_Extension(FormRun _caller, FormDataSourceSelector_E2 _dsSelector,
            Map _dsMap, Map _fieldsMap, bool defaultsApplied = true)
        {
            XppPrePostArgs xppPrePostArgs = null;
            DragDropHelper_E2 ret;
            // Records whether the publisher scope was entered, so the finally block leaves it only
            // in that case.
            bool __enteredPublisherScope = false;
            __InitStaticFields();
            try
            {
                // The enter event here and the exit event in finally bracket the whole body, so
                // the exit is written even when a handler or the construction throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::construct", 321);
                __enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.construct", 1, "Fenvaza");
            
            // The argument object is created only when a pre or post handler exists. The post
            // block below relies on it being set whenever constructPostHandler is non-null.
            if (constructPreHandler != null || constructPostHandler != null)
            {
                xppPrePostArgs = new XppPrePostArgs(null);
                
                if (constructPreHandler != null)
                {
                    xppPrePostArgs.addArg("_caller", _caller);
                    xppPrePostArgs.addArg("_dsSelector", _dsSelector);
                    xppPrePostArgs.addArg("_dsMap", _dsMap);
                    xppPrePostArgs.addArg("_fieldsMap", _fieldsMap);
                    constructPreHandler(xppPrePostArgs);
                    _caller = (FormRun)xppPrePostArgs.getArg("_caller");
                    {
                        // A handler may put anything back under _dsSelector. Only a concrete table
                        // buffer is mapped back to the selector type; null or a plain Common gives
                        // a fresh selector with a null cursor, so the instance never holds a null
                        // reference.
                        Common selectorRecord = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_dsSelector")) as Common;
                        if (selectorRecord != null && selectorRecord.GetType() != typeof(Common))
                        {
                            _dsSelector = (FormDataSourceSelector_E2)selectorRecord.GetMapTable();
                        }
                        else
                        {
                            _dsSelector = new FormDataSourceSelector_E2();
                            _dsSelector.SetNullCursor();
                        }
                    }
                    _dsMap = (Map)xppPrePostArgs.getArg("_dsMap");
                    _fieldsMap = (Map)xppPrePostArgs.getArg("_fieldsMap");
                }
            }
            
            // The new instance captures the arguments as they stand after any changes made by the
            // pre handler.
            ret = new DragDropHelper_E2() {
                callerForm = _caller,
                fdsSelector = _dsSelector,
                fdsMap = _dsMap,
                fieldMap = _fieldsMap
            };
        
            if (constructPostHandler != null)
            {
                // The post handler sees the final arguments and receives the built instance as the
                // return value. Whatever it leaves as the return value is what the caller gets, so
                // it can substitute a different helper.
                xppPrePostArgs.setArg("_caller", _caller);
                xppPrePostArgs.setArg("_dsSelector", _dsSelector);
                xppPrePostArgs.setArg("_dsMap", _dsMap);
                xppPrePostArgs.setArg("_fieldsMap", _fieldsMap);
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                xppPrePostArgs.setReturnValue(ret);
                constructPostHandler(xppPrePostArgs);
                ret = (DragDropHelper_E2)xppPrePostArgs.getReturnValue();
            }

            return ret;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::construct", 321);
                if (__enteredPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.construct", 1, "Fenvaza");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static void populateTempStoreFromDSWS(FormDataSource fds, FormDataRecordSelectorStore_E2 tempTable, bool _isGrid, Map _fieldMap,
            bool isGridDefaulted = true, bool isFieldMapDefaulted = true)
        {
            // Defaulted flags override the passed values. With isGridDefaulted true the grid flag
            // is forced to false even if the caller passed true. With isFieldMapDefaulted true the
            // map becomes null.
            if (isGridDefaulted)
            {
                _isGrid = false;
            }
            if (isFieldMapDefaulted)
            {
                _fieldMap = null;
            }
            // When no entries are registered for this method in DragDropHelper_E2CoCHelper, the
            // Core body runs directly and the stack bookkeeping is skipped.
            if (DragDropHelper_E2CoCHelper.populateTempStoreFromDSWSList.Count <= 0)
            {
                populateTempStoreFromDSWSCore(fds, tempTable, _isGrid, _fieldMap, isGridDefaulted, isFieldMapDefaulted);
                return;
            }
            try
            {
                // The stack is created on the first entry and dropped again when the outermost
                // call returns, so its depth equals the number of calls through the helper still
                // in progress.
                if (callStackPopulateTempStoreFromDSWS() == null) setCallStackPopulateTempStoreFromDSWS(new Stack<int>());
                callStackPopulateTempStoreFromDSWS().Push(0);
                DragDropHelper_E2CoCHelper.populateTempStoreFromDSWSOrigCall(null, fds, tempTable, _isGrid, _fieldMap, isGridDefaulted, isFieldMapDefaulted);
            }
            finally
            {
                // Popping in finally keeps pushes and pops balanced even when the routed call
                // throws. Without it, a failed call would leave a stale entry and the stack would
                // never be reset to null.
                callStackPopulateTempStoreFromDSWS().Pop();
                if (callStackPopulateTempStoreFromDSWS().Count <= 0) setCallStackPopulateTempStoreFromDSWS(null);
            }
        }

        /// <summary>
        /// Both optional values are defaulted here, so the grid flag becomes false and the field
        /// map becomes null.
        /// </summary>
        [DebuggerHidden]
        public static void populateTempStoreFromDSWS(FormDataSource fds, FormDataRecordSelectorStore_E2 tempTable)
        {
            populateTempStoreFromDSWS(fds, tempTable, false, null, true, true);
        }

        /// <summary>
        /// Only the field map is defaulted; the caller's grid flag is kept.
        /// </summary>
        [DebuggerHidden]
        public static void populateTempStoreFromDSWS(FormDataSource fds, FormDataRecordSelectorStore_E2 tempTable, bool _isGrid)
        {
            populateTempStoreFromDSWS(fds, tempTable, _isGrid, null, false, true);
        }

        /// <summary>
        /// Nothing is defaulted: both flags are false, so the given grid flag and map pass through
        /// unchanged.
        /// </summary>
        [DebuggerHidden]
        public static void populateTempStoreFromDSWS(FormDataSource fds, FormDataRecordSelectorStore_E2 tempTable, bool _isGrid, Map _fieldMap)
        {
            populateTempStoreFromDSWS(fds, tempTable, _isGrid, _fieldMap, false, false);
        }

        /// <summary>
        /// Re-runs the data source's query and inserts one store row per result row, taking the
        /// record of the data source's own table from each row. It does not clear the store first.
        /// It needs a non-null field map because it enumerates the map without a check;
        /// populateTempStoreFromDSCore calls it only when a map is present.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static void populateTempStoreFromDSWSCore(FormDataSource fds, FormDataRecordSelectorStore_E2 tempTable, bool _isGrid, Map _fieldMap,
            bool isGridDefaulted = true, bool isFieldMapDefaulted = true)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool __enteredPublisherScope = false;
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDSWS", 416);
                QueryRun qr;
                MapEnumerator enumerator;
                object[] tableIds;
                object[] fieldids;
                Common cursor;
                Common table1;
                Common table2;
                Common table3;
                int tableId1;
                int tableId2;
                int tableID3;
                int fieldId1;
                int fieldId2;
                int fieldId3;
                __enteredPublisherScope =
 ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.populateTempStoreFromDSWS", 1, "Fenvaza");
            
            if (populateTempStoreFromDSWSPreHandler != null || populateTempStoreFromDSWSPostHandler != null)
            {
                xppPrePostArgs = new XppPrePostArgs(null);
                
                if (populateTempStoreFromDSWSPreHandler != null)
                {
                    xppPrePostArgs.addArg("fds", fds);
                    xppPrePostArgs.addArg("tempTable", tempTable);
                    xppPrePostArgs.addArg("_isGrid", _isGrid);
                    xppPrePostArgs.addArg("_fieldMap", _fieldMap);
                    populateTempStoreFromDSWSPreHandler(xppPrePostArgs);
                    fds = (FormDataSource)xppPrePostArgs.getArg("fds");
                    {
                        // As in construct_Extension, only a concrete table buffer returned by the
                        // handler becomes the store; otherwise a fresh store with a null cursor is
                        // used.
                        Common storeRecord = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("tempTable")) as Common;
                        if (storeRecord != null && storeRecord.GetType() != typeof(Common))
                        {
                            tempTable = (FormDataRecordSelectorStore_E2)storeRecord.GetMapTable();
                        }
                        else
                        {
                            tempTable = new FormDataRecordSelectorStore_E2();
                            tempTable.SetNullCursor();
                        }
                    }
                    // Here _isGrid is only carried to and from the handlers; it never changes
                    // which rows are read.
                    _isGrid = CastHelper.ToBoolean(xppPrePostArgs.getArg("_isGrid"));
                    _fieldMap = (Map)xppPrePostArgs.getArg("_fieldMap");
                }
            }
            
            // The new query run walks every row that the data source's query returns, so marked
            // records and the grid flag play no part in this path.
            qr = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj("",
                new Args((object)null, fds.query()));
            enumerator = _fieldMap.getEnumerator();
            tableIds = ContainerHelper.connull;
            fieldids = ContainerHelper.connull;
            cursor = new Common();
            table1 = new Common();
            table2 = new Common();
            table3 = new Common();
            tableId1 = 0;
            tableId2 = 0;
            tableID3 = 0;
            fieldId1 = 0;
            fieldId2 = 0;
            fieldId3 = 0;
                        
        
            // Each map value is expected to be a container whose first element holds table ids and
            // whose second holds field ids. Both are appended in enumeration order, so table and
            // field positions line up across the two lists.
            while (enumerator.Movenext())
            {
                {
                object[] map = ContainerHelper.connull;
                object[] tableFieldPair = ContainerHelper.connull;
                object[] tableFieldId = ContainerHelper.connull;
                
                map = CastHelper.ObjectToContainer(enumerator.currentValue());
                tableFieldPair = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(map, 1));
                tableFieldId = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(map, 2));
                tableIds = PlusHelper.Plus(tableIds, (object)tableFieldPair);
                fieldids = PlusHelper.Plus(fieldids, (object)tableFieldId);
                }
            }
            
            // Only positions 1 to 3 of the collected lists are read, so ids beyond the third have
            // no effect in this method.
            tableId1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(tableIds, 1));
            tableId2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(tableIds, 2));
            tableID3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(tableIds, 3));
            fieldId1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(fieldids, 1));
            fieldId2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(fieldids, 2));
            fieldId3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(fieldids, 3));
            
                        
        
            while (qr.next())
            {
                // A table is fetched only when its id is non-zero and its query data source is
                // enabled. A missing buffer is replaced by an empty one with a null cursor, so the
                // variable is never null.
                if (tableId1 != 0 && qr.query().dataSourceTable(tableId1).enabled())
                {
                    table1 = qr.get(tableId1);
                    if (table1 == null)
                    {
                        table1 = new Common();
                        table1.SetNullCursor();
                    }
                }
                if (tableId2 != 0 && qr.query().dataSourceTable(tableId2).enabled())
                {
                    table2 = qr.get(tableId2);
                    if (table2 == null)
                    {
                        table2 = new Common();
                        table2.SetNullCursor();
                    }
                }
                if (tableID3 != 0 && qr.query().dataSourceTable(tableID3).enabled())
                {
                    table3 = qr.get(tableID3);
                    if (table3 == null)
                    {
                        table3 = new Common();
                        table3.SetNullCursor();
                    }
                }
                // The stored record is always the buffer of the data source's own table for the
                // current row. An absent buffer becomes an empty null-cursor buffer, so a row is
                // still inserted for that result.
                cursor = qr.get(fds.table());
                if (cursor == null)
                {
                    cursor = new Common();
                    cursor.SetNullCursor();
                }
                
                {
                object[] packedRec = ContainerHelper.connull;
                DragDropRecordID_E2 rec;
                
                // The whole buffer is packed with buf2Con, the counterpart of con2Buf, alongside
                // its table id. RecId is narrowed to int for RecordIdentifier.
                packedRec = Global.buf2Con(cursor);
                tempTable.PackedRecord = packedRec;
                tempTable.RefTableId = cursor.TableId;
                tempTable.RecordIdentifier = (int)cursor.RecId;
                // DragDropRecordID_E2 derives up to three identifier values from the record and
                // the field map. These are copied into the store before Insert writes the row, so
                // each query row yields exactly one insert.
                rec = DragDropRecordID_E2.construct(cursor, _fieldMap);
                tempTable.Identifier = rec.getFieldIdentifier1();
                tempTable.Identifier2 = rec.getFieldIdentifier2();
                tempTable.Identifier3 = rec.getFieldIdentifier3();
                tempTable.Insert();
                }
            }

            // The post handler sees the final arguments, but nothing flows back to the caller from
            // it except through the objects it was handed, such as the store buffer.
            if (populateTempStoreFromDSWSPostHandler != null)
            {
                xppPrePostArgs.setArg("fds", fds);
                xppPrePostArgs.setArg("tempTable", tempTable);
                xppPrePostArgs.setArg("_isGrid", _isGrid);
                xppPrePostArgs.setArg("_fieldMap", _fieldMap);
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                populateTempStoreFromDSWSPostHandler(xppPrePostArgs);
            }
            }
            finally
            {
                // The exit trace and the scope release run even when the query or an insert throws
                // partway; rows inserted before the failure stay in the store.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDSWS", 416);
                if (__enteredPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.populateTempStoreFromDSWS", 1, "Fenvaza");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static void populateTempStoreFromDS(FormDataSource fds, FormDataRecordSelectorStore_E2 tempTable, bool _isGrid, Map _fieldMap,
            bool isGridDefaulted = true, bool isFieldMapDefaulted = true)
        {
            // Same defaulting rule as populateTempStoreFromDSWS: defaulted flags force the grid
            // flag to false and the map to null.
            if (isGridDefaulted)
            {
                _isGrid = false;
            }
            if (isFieldMapDefaulted)
            {
                _fieldMap = null;
            }
            // Without registered entries the Core body runs directly. Otherwise the call goes
            // through the helper while the per-method stack is maintained.
            if (DragDropHelper_E2CoCHelper.populateTempStoreFromDSList.Count <= 0)
            {
                populateTempStoreFromDSCore(fds, tempTable, _isGrid, _fieldMap, isGridDefaulted, isFieldMapDefaulted);
                return;
            }
            try
            {
                // The stack is created lazily and released when the outermost routed call
                // finishes. This mirrors the populateTempStoreFromDSWS wrapper but uses its own
                // stack.
                if (callStackPopulateTempStoreFromDS() == null) setCallStackPopulateTempStoreFromDS(new Stack<int>());
                callStackPopulateTempStoreFromDS().Push(0);
                DragDropHelper_E2CoCHelper.populateTempStoreFromDSOrigCall(null, fds, tempTable, _isGrid, _fieldMap, isGridDefaulted, isFieldMapDefaulted);
            }
            finally
            {
                callStackPopulateTempStoreFromDS().Pop();
                if (callStackPopulateTempStoreFromDS().Count <= 0) setCallStackPopulateTempStoreFromDS(null);
            }
        }

        /// <summary>
        /// Both optional values are defaulted, so this form always takes the record walk without a
        /// field map.
        /// </summary>
        [DebuggerHidden]
        public static void populateTempStoreFromDS(FormDataSource fds, FormDataRecordSelectorStore_E2 tempTable)
        {
            populateTempStoreFromDS(fds, tempTable, false, null, true, true);
        }

        /// <summary>
        /// Keeps the caller's grid flag and defaults only the map, so the record walk is used.
        /// </summary>
        [DebuggerHidden]
        public static void populateTempStoreFromDS(FormDataSource fds, FormDataRecordSelectorStore_E2 tempTable, bool _isGrid)
        {
            populateTempStoreFromDS(fds, tempTable, _isGrid, null, false, true);
        }

        /// <summary>
        /// Passing a non-null map here sends the work to the query-based path inside the Core
        /// method.
        /// </summary>
        [DebuggerHidden]
        public static void populateTempStoreFromDS(FormDataSource fds, FormDataRecordSelectorStore_E2 tempTable, bool _isGrid, Map _fieldMap)
        {
            populateTempStoreFromDS(fds, tempTable, _isGrid, _fieldMap, false, false);
        }

        /// <summary>
        /// Rebuilds the store from scratch for one data source. It empties the store, then either
        /// delegates to populateTempStoreFromDSWS when a field map is given or walks the data
        /// source's records itself, inserting one row per record.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static void populateTempStoreFromDSCore(FormDataSource fds, FormDataRecordSelectorStore_E2 tempTable, bool _isGrid, Map _fieldMap,
            bool isGridDefaulted = true, bool isFieldMapDefaulted = true)
        {
            XppPrePostArgs xppPrePostArgs = null;
            SysDictTable dictTable;
            int tf1;
            int tf2;
            Common cursor;
            Common cursor1;
            bool __enteredPublisherScope = false;
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDS", 472);
                __enteredPublisherScope =
 ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.populateTempStoreFromDS", 1, "Fenvaza");
            
            if (populateTempStoreFromDSPreHandler != null || populateTempStoreFromDSPostHandler != null)
            {
                xppPrePostArgs = new XppPrePostArgs(null);
                
                if (populateTempStoreFromDSPreHandler != null)
                {
                    xppPrePostArgs.addArg("fds", fds);
                    xppPrePostArgs.addArg("tempTable", tempTable);
                    xppPrePostArgs.addArg("_isGrid", _isGrid);
                    xppPrePostArgs.addArg("_fieldMap", _fieldMap);
                    populateTempStoreFromDSPreHandler(xppPrePostArgs);
                    fds = (FormDataSource)xppPrePostArgs.getArg("fds");
                    {
                        Common storeRecord = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("tempTable")) as Common;
                        if (storeRecord != null && storeRecord.GetType() != typeof(Common))
                        {
                            tempTable = (FormDataRecordSelectorStore_E2)storeRecord.GetMapTable();
                        }
                        else
                        {
                            tempTable = new FormDataRecordSelectorStore_E2();
                            tempTable.SetNullCursor();
                        }
                    }
                    _isGrid = CastHelper.ToBoolean(xppPrePostArgs.getArg("_isGrid"));
                    _fieldMap = (Map)xppPrePostArgs.getArg("_fieldMap");
                }
            }
            
            // These two calls clear every row already in the store before anything is inserted, so
            // repeated calls do not pile up rows from earlier runs.
            tempTable.Find(tempTable.__tablehandle());
            tempTable.DeleteAll();
            
            dictTable = (SysDictTable)new SysDictTable(fds.table()).VerifyKernelClass();
            tf1 = dictTable.Titlefield1();
            tf2 = dictTable.Titlefield2();
            cursor = new Common();
            cursor1 = new Common();
            
            // A non-null field map switches to the query-based path. The record walk below runs
            // only without a map, which means DragDropRecordID_E2 receives a null map there.
            if (TrueFalseHelper.TrueFalse(_fieldMap))
            {
                populateTempStoreFromDSWS(fds, tempTable, _isGrid, _fieldMap);
            }
            else
            {
                // For the form's main data source outside a grid, marked records come first. If
                // none is marked, getFirst(1) returns nothing and the current record is used
                // instead, so a single selected row still produces an entry.
                if (_isGrid == false && TrueFalseHelper.TrueFalse(fds) && TrueFalseHelper.TrueFalse(fds.formRun())
                    && EqualHelper.Equal(fds, fds.formRun().objectSet()))
                {
                    cursor1 = fds.cursor();
                    cursor = fds.getFirst(1);
                    if (!TrueFalseHelper.TrueFalse(cursor))
                    {
                        cursor = cursor1;
                    }
                }
                else
                {
                // Otherwise a grid walks every record from the first, while a non-grid source
                // takes only marked records and inserts nothing when none is marked.
                if (_isGrid == true)
                {
                    cursor = fds.getFirst();
                }
                else
                {
                    cursor = fds.getFirst(1);
                }
                }
                
                        
            
                // The loop stops at the first empty buffer. getNext continues the iteration that
                // getFirst started, and each record gives one inserted row; for example, three
                // marked rows on a non-grid secondary source give three inserts.
                while (TrueFalseHelper.TrueFalse(cursor))
                {
                    tempTable.PackedRecord = Global.buf2Con(cursor);
                    tempTable.RefTableId = cursor.TableId;
                    tempTable.RecordIdentifier = (int)cursor.RecId;
                    DragDropRecordID_E2 rec;
                    rec = DragDropRecordID_E2.construct(cursor, _fieldMap);
                    tempTable.Identifier = rec.getFieldIdentifier1();
                    tempTable.Identifier2 = rec.getFieldIdentifier2();
                    tempTable.Identifier3 = rec.getFieldIdentifier3();
                    tempTable.Insert();
                    cursor = fds.getNext();
                }
            }
            // The post handler runs only after all inserts finish, so it sees the fully rebuilt
            // store.
            if (populateTempStoreFromDSPostHandler != null)
            {
                xppPrePostArgs.setArg("fds", fds);
                xppPrePostArgs.setArg("tempTable", tempTable);
                xppPrePostArgs.setArg("_isGrid", _isGrid);
                xppPrePostArgs.setArg("_fieldMap", _fieldMap);
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                populateTempStoreFromDSPostHandler(xppPrePostArgs);
            }
            }
            finally
            {
                // The exit trace is written, and the scope left, even when clearing, delegation or
                // an insert throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDS", 472);
                if (__enteredPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.populateTempStoreFromDS", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Full-signature entry for fetching a record from a form. Defaulted flags reset the data
        /// source to null, the grid flag to false and the field map to null. The call then goes
        /// straight to getRecordFromFormCore or through DragDropHelper_E2CoCHelper, and either
        /// result is returned unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static Common getRecordFromForm(FormRun _formRun, FormDataSource _fds, bool _grid, Map _fieldMap,
            bool isFdsDefaulted = true, bool isGridDefaulted = true, bool isFieldMapDefaulted = true)
        {
            if (isFdsDefaulted)
            {
                _fds = null;
            }
            if (isGridDefaulted)
            {
                _grid = false;
            }
            if (isFieldMapDefaulted)
            {
                _fieldMap = null;
            }
            if (DragDropHelper_E2CoCHelper.getRecordFromFormList.Count <= 0)
            {
                return getRecordFromFormCore(_formRun, _fds, _grid, _fieldMap, isFdsDefaulted, isGridDefaulted, isFieldMapDefaulted);
            }
            try
            {
                // The finally block pops only after the routed call has produced its return value,
                // so the stack stays balanced whether the call returns or throws.
                if (callStackGetRecordFromForm() == null) setCallStackGetRecordFromForm(new Stack<int>());
                callStackGetRecordFromForm().Push(0);
                return DragDropHelper_E2CoCHelper.getRecordFromFormOrigCall(null, _formRun, _fds, _grid, _fieldMap, isFdsDefaulted, isGridDefaulted, isFieldMapDefaulted);
            }
            finally
            {
                callStackGetRecordFromForm().Pop();
                if (callStackGetRecordFromForm().Count <= 0) setCallStackGetRecordFromForm(null);
            }
        }

        /// <summary>
        /// Only the form is given; the data source, grid flag and field map all fall back to their
        /// defaults.
        /// </summary>
        [DebuggerHidden]
        public static Common getRecordFromForm(FormRun _formRun)
        {
            return getRecordFromForm(_formRun, null, false, null, true, true, true);
        }

        /// <summary>
        /// The data source is kept; the grid flag defaults to false and the map to null.
        /// </summary>
        [DebuggerHidden]
        public static Common getRecordFromForm(FormRun _formRun, FormDataSource _fds)
        {
            return getRecordFromForm(_formRun, _fds, false, null, false, true, true);
        }

        /// <summary>
        /// The data source and grid flag are kept; only the field map is defaulted to null.
        /// </summary>
        [DebuggerHidden]
        public static Common getRecordFromForm(FormRun _formRun, FormDataSource _fds, bool _grid)
        {
            return getRecordFromForm(_formRun, _fds, _grid, null, false, false, true);
        }

        /// <summary>
        /// Every value is supplied, so all three defaulted flags are false and nothing is
        /// overridden.
        /// </summary>
        [DebuggerHidden]
        public static Common getRecordFromForm(FormRun _formRun, FormDataSource _fds, bool _grid, Map _fieldMap)
        {
            return getRecordFromForm(_formRun, _fds, _grid, _fieldMap, false, false, false);
        }
    }
}

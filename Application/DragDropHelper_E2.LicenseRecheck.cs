/*
 * Lets a user pick the form data source a dragged record comes from, and periodically rechecks the
 * add-on's licence with a remote service. getRecordFromFormCore gathers candidate data sources
 * into a selector buffer and a map, then shows a selection dialog and returns the record the user
 * confirms. getSetCheckDate keeps a last-check date in a global object cache; it only moves
 * forward. makeCall rechecks for system administrators at most once a month, while
 * checkForUpdatedLicense always forces a recheck. In both paths the "dragDrop" tag is deleted and
 * recreated, today is stamped into the cache, and funcTest posts to the licence service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;
using AxShared = Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Gathers candidate data sources and returns the record chosen in the "Select DataSource"
        /// dialog. With no _fds, every form data source is checked, and each one that qualifies
        /// gets a selector row and a map entry. With _fds, only that source is offered, marked as
        /// the recommendation. If the dialog is cancelled, the result is an empty Common buffer
        /// rather than null. The pre handler may replace the four arguments before they are used.
        /// The post handler may replace the returned record, and a null it returns becomes a null
        /// cursor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static Common getRecordFromFormCore(
            [In] FormRun _formRun,
            [In] FormDataSource _fds,
            [In] bool _grid,
            [In] Map _fieldMap,
            [In, DefaultParameterValue(true)] bool _isFdsDefaulted,
            [In, DefaultParameterValue(true)] bool _isGridDefaulted,
            [In, DefaultParameterValue(true)] bool _isFieldMapDefaulted
            )
        {
            XppPrePostArgs xppEventArgs = default;
            bool xppEventHandlerCallScopeHasBeenEntered = false;
            __InitStaticFields();

            Common    result;

            try
            {   
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getRecordFromForm", 619);    
                // The returned flag is kept so that the finally block leaves the publisher scope
                // only when it was actually entered.
                xppEventHandlerCallScopeHasBeenEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getRecordFromForm", 1, "Fenvaza");
                // The argument object exists only when getRecordFromFormPreHandler or
                // getRecordFromFormPostHandler is set. The block below that uses
                // getRecordFromFormPostHandler relies on it having been created here.
                if ((getRecordFromFormPreHandler != null ) || (getRecordFromFormPostHandler != null ))
                {
                    xppEventArgs = new XppPrePostArgs(null);
                    if (getRecordFromFormPreHandler != null )
                    {
                        xppEventArgs.addArg("_formRun", _formRun);
                        xppEventArgs.addArg("_fds", _fds);
                        xppEventArgs.addArg("_grid", _grid);
                        xppEventArgs.addArg("_fieldMap", _fieldMap);
                        getRecordFromFormPreHandler(xppEventArgs);
                        // Arguments are read back after getRecordFromFormPreHandler runs, so values
                        // it replaced are used from here on.
                        _formRun = (FormRun)xppEventArgs.getArg("_formRun");
                        _fds = (FormDataSource)xppEventArgs.getArg("_fds");
                        _grid = CastHelper.ToBoolean(xppEventArgs.getArg("_grid"));
                        _fieldMap = (Map)xppEventArgs.getArg("_fieldMap");
                    }
                }
                FormDataSource ds;
                // Maps a data source id to its FormDataSource. Only sources that received a
                // selector row are added, so the map holds exactly the sources the dialog can
                // offer.
                Map map = new Map(Types.Integer, Types.Class);
                // One selector buffer is reused for every insert. Each Insert writes a new row
                // holding the field values set just before it.
                FormDataSourceSelector_E2 dsSlctr = new FormDataSourceSelector_E2();
                // res starts as an empty buffer, so a cancelled or failed dialog still returns a
                // non-null record.
                Common res = new Common(),  docCursor;
                FormObjectSet fos = _formRun.objectSet();
                int i;
                SysDictTable dictTable;
                TableGroup tableGroup;
                // An empty or missing _fds means no source was given, so every data source of the
                // form is considered.
                if (!TrueFalseHelper.TrueFalse(_fds))
                {
                    // Form data sources are numbered from 1, so the loop runs up to and including
                    // dataSourceCount.
                    for (i = 1; i <= _formRun.dataSourceCount(); i++)
                    {
                        ds = (FormDataSource)_formRun.dataSource(i);
                        // Each data source gets its own fresh temporary store, so rows from one
                        // source never count toward another.
                        FormDataRecordSelectorStore_E2 store  =new FormDataRecordSelectorStore_E2();
                        dictTable = (SysDictTable)new SysDictTable(ds.table()).VerifyKernelClass();
                        tableGroup = dictTable.Tablegroup();
                        // Only worksheet header and line tables copy their rows into the store.
                        // Every other table has its store emptied, so the aggregate below reads
                        // nothing for it.
                        if (tableGroup == TableGroup.WorksheetHeader || tableGroup == TableGroup.WorksheetLine)
                        {
                            populateTempStoreFromDS(ds, store, _grid, _fieldMap);
                        }
                        else
                        {
                            store.Find(store.__tablehandle());
                            store.DeleteAll();
                        }
                        // Runs an aggregate select over RecId using the function code shown.
                        // Afterwards store.RecId holds the aggregate result, which is tested for
                        // non-zero in the Lines branch.
                        store.Find(store.__tablehandle());
                        FieldList fieldList = new FieldList();
                        fieldList.Add(PredefinedFunctions.Fieldname2id(store.__tablehandle(), "RecId"), 121);
                        store.AggregationList(fieldList);
                        store.EndFind();
                        // Cleared on every pass so that the test after the branches reflects only
                        // an Insert made in this iteration, not one left over from an earlier data
                        // source.
                        dsSlctr.RecId = 0;
                        // A worksheet-line source whose join source is the form's object set is
                        // offered as "Lines", but only when its store aggregate is non-zero.
                        if (EqualHelper.Equal(ds.joinSourceDataSource(), fos) && dictTable.Tablegroup() == TableGroup.WorksheetLine)
                        {
                            if (TrueFalseHelper.TrueFalse(store.RecId))
                            {
                                //lines
                                dsSlctr.Table = "Lines";
                                dsSlctr.DataSourceTableId = ds.table();
                                dsSlctr.DataSource = ds.name();
                                dsSlctr.DataSourceID = ds.id();
                                dsSlctr.Insert();
                            }
                            
                        }
                        else if(ds.id() == _formRun.form().design().dataSource() && dictTable.Tablegroup() == TableGroup.WorksheetHeader)
                        {
                            dsSlctr.Table = "Header";
                            dsSlctr.DataSourceTableId = ds.table();
                            dsSlctr.DataSource = ds.name();
                            dsSlctr.DataSourceID = ds.id();
                            dsSlctr.Insert();
                        }
                        else
                        {
                            // Any other source is offered only if it is the data source behind the
                            // form's current cursor. It is labelled "Lines" when it is joined to
                            // another source and "Header" otherwise.
                            docCursor = _formRun.docCursor();
                            if (EqualHelper.Equal(ds, (FormObjectSet)docCursor.dataSource()))
                            {
                                if (TrueFalseHelper.TrueFalse(ds.joinSourceDataSource()))
                                {
                                    dsSlctr.Table = "Lines";
                                }
                                else
                                {
                                    dsSlctr.Table = "Header";
                                }
                                dsSlctr.DataSourceTableId = ds.table();
                                dsSlctr.DataSource = ds.name();
                                dsSlctr.DataSourceID = ds.id();
                                dsSlctr.Insert();
                            }
                        }
                        // Insert gives the row a RecId, so a non-zero value here means this source
                        // was offered and must be in the map the dialog uses.
                        if (TrueFalseHelper.TrueFalse(dsSlctr.RecId))
                        {
                            map.insert(ds.id(), ds);
                        }
                    }
                }
                else
                {
                    // A supplied data source skips the scan. It becomes the single "Main" row,
                    // flagged as the recommendation.
                    map.insert(_fds.id(), _fds);
                    dsSlctr.Table = "Main";
                    dsSlctr.DataSourceTableId = _fds.table();
                    dsSlctr.DataSource = _fds.name();
                    dsSlctr.DataSourceID = _fds.id();
                    dsSlctr.IsRecommendation = NoYes.Yes;
                    dsSlctr.Insert();
                }
                // The helper instance carries the form, the selector rows, the map and the field
                // map into the dialog. After the dialog closes, it holds the chosen record.
                DragDropHelper_E2 callCls = DragDropHelper_E2.construct(_formRun, dsSlctr, map, _fieldMap); 
                // The dialog's layout comes from the DragDropControl_SelectDS_E2 form, opened with
                // empty args.
                Dialog dlg = new Dialog("Select DataSource",callCls,"",((FormRun)ReflectionCallHelper.MakeNewFormObj("DragDropControl_SelectDS_E2",new xArgs())).form());
                
                // res is replaced only when the dialog ran and was closed with OK; any other
                // outcome keeps the empty buffer.
                if (dlg.run())
                {
                    if (dlg.closedOk())
                    {
                        res = callCls.parmRecord();
                    }   
                }                    
                result = res;

                // A null return value from getRecordFromFormPostHandler is turned into a null
                // cursor, so callers never receive a null reference.
                if (getRecordFromFormPostHandler != null )
                {
                    // The post handler receives the arguments as they stood after any replacement
                    // by the pre handler, together with the current result.
                    xppEventArgs.setArg("_formRun", _formRun);
                    xppEventArgs.setArg("_fds", _fds);
                    xppEventArgs.setArg("_grid", _grid);
                    xppEventArgs.setArg("_fieldMap", _fieldMap);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(result);
                    getRecordFromFormPostHandler(xppEventArgs);
                    object returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue());
                    if (returnValue != null)
                    {
                        result = (Common)returnValue;
                    }
                    else
                    {
                        Common nullRecord = new Common();
                        nullRecord.SetNullCursor();
                        result = nullRecord;
                    }
                }
            }
            finally
            {
                // Written in finally, so the exit trace pairs with the enter trace even when the
                // method throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getRecordFromForm", 619);    
                if (xppEventHandlerCallScopeHasBeenEntered)
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getRecordFromForm", 1, "Fenvaza");
            }
            
            return result;
        }
        
        /// <summary>
        /// Reads, and when _set is true advances, the last licence-check date kept in
        /// SysGlobalObjectCache under scope "dateCall". The cache key is built from featurekey and
        /// sCacheGroup. The stored date only moves forward, so the method returns the latest date
        /// ever set. When isdisabled() is true, the cache is not touched and _date is returned as
        /// given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [Wrappable(false)]
        [Hookable(false)]
        private static AxShared.Date getSetCheckDate(
            [In] bool _set,
            [In] AxShared.Date _date,
            [In, DefaultParameterValue(true)] bool _set_IsDefault,
            [In, DefaultParameterValue(true)] bool _date_IsDefault
            )
        {
            __InitStaticFields();
            AxShared.Date result;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getSetCheckDate", 683);    
                GetSetCheckDateState __xppVarState = new GetSetCheckDateState();

                // An omitted _set means read only. An omitted _date means today in the user's
                // preferred time zone.
                if (_set_IsDefault)
                {
                    _set = false; 
                }
                if (_date_IsDefault)
                {
                    _date = DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()); 
                }
                __xppVarState._set = _set;
                __xppVarState._date = _date;
                __xppVarState._set_IsDefault = _set_IsDefault;
                __xppVarState._date_IsDefault = _date_IsDefault;
                __xppVarState.sgoc = null;
                __xppVarState.cacheResult = ContainerHelper.connull;
                __xppVarState.sCacheGroup = "_dateCall";
                __xppVarState.featurekey = "makecall";
                __xppVarState.enabled = false;
                __xppVarState.sgoc = new SysGlobalObjectCache();
                // When disabled, the caller's date comes straight back. makeCall passes today
                // here, so it then sees a check dated today and does not recheck.
                if (isdisabled())
                {
                    result = __xppVarState._date;
                }
                else
                {
                    // The key is a two-element container: sCacheGroup is placed at position 0 and
                    // featurekey at position 1. The same layout is rebuilt below, so both lookups
                    // hit the same entry.
                    object[] cacheKey = new object[2];
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(__xppVarState.featurekey), 1, cacheKey);
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(__xppVarState.sCacheGroup), 0, cacheKey);
                    // find returns an empty container when no date has been stored yet, which the
                    // test below treats as false.
                    __xppVarState.resultCon = __xppVarState.sgoc.find("dateCall", cacheKey);
                    __xppVarState.value = PredefinedFunctions.GetNullDate();
                    if (TrueFalseHelper.TrueFalse(__xppVarState.resultCon))
                    {
                        __xppVarState.value = CastHelper.ObjectToDate(PredefinedFunctions.qpeek(__xppVarState.resultCon,1));
                    }
                    else
                    {
                        // With nothing cached, the minimum date is used, so any real _date
                        // compares later and gets written when _set is true.
                        __xppVarState.value = DateTimeUtil.date(DateTimeUtil.minValue());
                    }
                    if (__xppVarState._set)
                    {
                        // The cache is written only when the new date is later. For example, if
                        // the cache holds a date three days after _date, it is left as is, and
                        // that later date is returned.
                        if (LessThanHelper.LessThan(__xppVarState.value,__xppVarState._date))
                        {
                            __xppVarState.updateCachedDate(__xppVarState._date);
                        }
                        object[] newCacheKey = new object[2];
                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(__xppVarState.featurekey), 1, newCacheKey);
                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(__xppVarState.sCacheGroup), 0, newCacheKey);
                        // The value is read back from the cache rather than taken from _date, so
                        // the result is whatever the cache holds after the possible update.
                        __xppVarState.resultCon = __xppVarState.sgoc.find("dateCall", newCacheKey);
                        __xppVarState.value = CastHelper.ObjectToDate(PredefinedFunctions.qpeek(__xppVarState.resultCon,1));
                    }
                    result = __xppVarState.value;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getSetCheckDate", 683);    
            }

            return result;
        }

        /// <summary>
        /// Both arguments are omitted: reads the cached date, with today as the date to return when
        /// disabled.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        [Wrappable(false)]
        [Hookable(false)]
        private static AxShared.Date getSetCheckDate()
        {
            bool __gpp_default_arg_0 = default;
            AxShared.Date __gpp_default_arg_1 = default;

            return getSetCheckDate(
                __gpp_default_arg_0,                __gpp_default_arg_1,                true,                true            );
        }


        /// <summary>
        /// Only _set is supplied; _date defaults to today in the user's time zone.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        [Wrappable(false)]
        [Hookable(false)]
        private static AxShared.Date getSetCheckDate(
            [In] bool _set
            )
        {
            AxShared.Date __gpp_default_arg_0 = default;
            
            return getSetCheckDate(
                _set,                __gpp_default_arg_0,                false,                true            );
        }


        /// <summary>
        /// Both arguments are supplied, so neither default applies.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        [Wrappable(false)]
        [Hookable(false)]
        private static AxShared.Date getSetCheckDate(
            [In] bool _set,
            [In] AxShared.Date _date
            )
        {
            return getSetCheckDate(
                _set,                _date,                false,                false            );
        }

        
        /// <summary>
        /// Rechecks the licence for a system administrator when the "dragDrop" tag is missing or
        /// more than a month old, unless the cached check date is already within that month.
        /// Non-administrators, and parameters set to Disabled, do nothing.
        /// </summary>
        [Wrappable(false)]
        private static void makeCall()
        {
            int xppTryCatchHandlerCounter = default, xppNewTagTryCatchHandlerCounter = default;
            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::makeCall", 768);    
                if (Global.isSystemAdministrator())
                {
                    DragDropParameters_E2 parameters = DragDropParameters_E2.find();
                    if (parameters.DragDropFunctionality != ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled)
                    {
                        TagDefinition_E2 t = TagDefinition_E2.findFromCursor("dragDrop", parameters);
                        bool newDateCheck = false;
                        // The cutoff is one month before the current system date-time. It is used
                        // for the tag's creation time and, reduced to a date, for the cached check
                        // date.
                        AxShared.utcdatetime dt = DateTimeUtil.addMonths(DateTimeUtil.getSystemDateTime(), -1);
                        if (!TrueFalseHelper.TrueFalse(t) || LessThanHelper.LessThan(t.createdDateTime, dt))
                        {
                            // Reads the cached check date without changing it.
                            AxShared.Date prev = getSetCheckDate(false, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()));
                            // A cached check later than the cutoff date means a recheck already
                            // ran within the month, so the service is not called again.
                            if (TrueFalseHelper.TrueFalse(prev) && GreaterThanHelper.GreaterThan(prev, DateTimeUtil.date(dt)))
                            {
                                newDateCheck = false;
                            }
                            else
                            {
                                // An existing but stale tag is deleted in its own transaction and
                                // recreated below. Today is stamped into the cache in between.
                                if (TrueFalseHelper.TrueFalse(t))
                                {
                                    PredefinedFunctions.ttsbegin();
                                    TagDefinition_E2 tagForUpdate = TagDefinition_E2.findFromCursor(t.TagName, parameters, true);                  
                                    tagForUpdate.Delete();
                                    PredefinedFunctions.ttscommit();
                                    // The infolog level is saved so it can be put back if tag
                                    // creation fails with a duplicate key.
                                    SysInfologLevel infologLvl = ((Info)XppObjectBase.GetInfologVar()).infologLevel();
                                    getSetCheckDate(true, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()));
                                    IntPtr delPrefixHandler;
                                    // The retry count and try-block level are saved here and
                                    // restored in finally, whether or not the insert throws.
                                    int xppTryCatchRetryLimit = PredefinedFunctions.SwapOutRetryCount();
                                    int delPrefixHandlerTryStart = PredefinedFunctions.TryStart(out delPrefixHandler);
                                    try
                                    {
                                        xppTryCatchHandlerCounter = PredefinedFunctions.TryBlockLevelCount();
                                        try
                                        {
                                            PredefinedFunctions.EnterTryBlock();
                                            PredefinedFunctions.ttsbegin();
                                            t = TagDefinition_E2.createTagFromRecord(parameters, "dragDrop");
                                            PredefinedFunctions.ttscommit();
                                        }
                                        catch (DuplicateKeyException)
                                        { 
                                            PredefinedFunctions.SetTryBlockLevelCount(xppTryCatchHandlerCounter);
                                            // A duplicate key means a "dragDrop" tag already
                                            // exists. This is accepted and execution continues
                                            // with the infolog level restored.
                                            PredefinedFunctions.catchUCDK(delPrefixHandlerTryStart);
                                            ((Info)XppObjectBase.GetInfologVar()).setInfoLogLevel(infologLvl);
                                        }
                                    }
                                    finally
                                    {
                                        PredefinedFunctions.delprefix(delPrefixHandler);
                                        PredefinedFunctions.SetTryBlockLevelCount(xppTryCatchHandlerCounter);
                                        PredefinedFunctions.ReplaceRetryCount(xppTryCatchRetryLimit);
                                    }
                                }
                                // Set whenever the month-old check was not satisfied, whether or
                                // not a tag existed to delete.
                                newDateCheck = true;
                            }
                        }
                        if (newDateCheck)
                        {
                            // No trial is requested, and the e-mail sent is that of user "admin",
                            // not the current user.
                            funcTest(false, SysUserInfo.getUserEmail("admin"));
                            // Stamped again after the service call, so the cached date stays
                            // current even if processing of the reply took time.
                            getSetCheckDate(true, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()));
                            SysInfologLevel newTagInfologLvl = ((Info)XppObjectBase.GetInfologVar()).infologLevel();
                            IntPtr newTagDelPrefixHandler;
                            int newTagRetryLimit = PredefinedFunctions.SwapOutRetryCount();
                            // The tag is created once more with the same duplicate-key handling.
                            // If it already exists, the exception is absorbed and the method ends
                            // normally.
                            int newTagTryStart = PredefinedFunctions.TryStart(out newTagDelPrefixHandler);
                            try
                            {
                                xppNewTagTryCatchHandlerCounter = PredefinedFunctions.TryBlockLevelCount();
                                try
                                {
                                    PredefinedFunctions.EnterTryBlock();
                                    PredefinedFunctions.ttsbegin();
                                    t = TagDefinition_E2.createTagFromRecord(parameters, "dragDrop");
                                    PredefinedFunctions.ttscommit();
                                }
                                catch (DuplicateKeyException)
                                { 
                                    PredefinedFunctions.SetTryBlockLevelCount(xppNewTagTryCatchHandlerCounter);
                                    PredefinedFunctions.catchUCDK(newTagTryStart);
                                    ((Info)XppObjectBase.GetInfologVar()).setInfoLogLevel(newTagInfologLvl);
                                }
                            }
                            finally
                            {
                                PredefinedFunctions.delprefix(newTagDelPrefixHandler);
                                PredefinedFunctions.SetTryBlockLevelCount(xppNewTagTryCatchHandlerCounter);
                                PredefinedFunctions.ReplaceRetryCount(newTagRetryLimit);
                            }
                        }
                    }   
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::makeCall", 768);    
            }
        }

        /// <summary>
        /// Chain-of-command entry point. With no registered extensions it runs the wrapper
        /// directly; otherwise the helper calls through the extension chain.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void checkForUpdatedLicense()
        {
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.checkForUpdatedLicenseList.Count <= 0)
            {
                checkForUpdatedLicense_Wrapper();
                return;
            }
            try
            {
                // The stack counts nested entries. It is pushed before the chain call and popped
                // in finally, then reset to null at zero so the next outer call starts with a
                // fresh stack.
                if (checkForUpdatedLicenseCallStack() == null)
                {
                    setCheckForUpdatedLicenseCallStack(new Stack<int>());
                }
                checkForUpdatedLicenseCallStack().Push(0);
                DragDropHelper_E2.DragDropHelper_E2CoCHelper.callCheckForUpdatedLicense(null);
            }
            finally
            {
                checkForUpdatedLicenseCallStack().Pop();
                if (checkForUpdatedLicenseCallStack().Count <= 0)
                {
                    setCheckForUpdatedLicenseCallStack(null);
                }
            }
        }

        /// <summary>
        /// Forces a licence recheck with no administrator, parameter or age test. It deletes the
        /// "dragDrop" tag, stamps today into the cache, recreates the tag, then asks the service
        /// for a trial using the current user's e-mail. Handlers wo and wp run before and after
        /// this.
        /// </summary>
        public static void checkForUpdatedLicense_Wrapper()
        {

            bool xppEventHandlerCallScopeHasBeenEntered = false;
            __InitStaticFields();
            XppPrePostArgs xppEventArgs = default;
            DragDropParameters_E2 parameters;
            TagDefinition_E2 t, tagForUpdate;
            SysInfologLevel infologLvl;
            IntPtr delPrefixHandler;
            int xppTryCatchRetryLimit, delPrefixHandlerTryStart, xppTryCatchHandlerCounter = default;

            try
            {   
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkForUpdatedLicense", 804);    
                xppEventHandlerCallScopeHasBeenEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkForUpdatedLicense", 1, "Fenvaza");
                // The argument object is created when either handler is set, because the
                // post-handler call below needs it.
                if ((wo != null )|| (wp != null ))
                {
                    xppEventArgs = new XppPrePostArgs(null);
                    if (wo != null )
                    {
                        wo(xppEventArgs);
                    }
                }
                parameters = DragDropParameters_E2.find();
                t = TagDefinition_E2.findFromCursor("dragDrop", parameters);
                // The tag is deleted only when one exists; creation below runs in either case.
                if (TrueFalseHelper.TrueFalse(t))
                {
                    PredefinedFunctions.ttsbegin();
                    tagForUpdate = TagDefinition_E2.findFromCursor(t.TagName, parameters, true);
                    tagForUpdate.Delete();
                    PredefinedFunctions.ttscommit();
                }
                infologLvl = ((Info)XppObjectBase.GetInfologVar()).infologLevel();
                // Today is recorded before the service call, so makeCall sees a check within the
                // month and will not immediately recheck.
                getSetCheckDate(true, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()));
                xppTryCatchRetryLimit = PredefinedFunctions.SwapOutRetryCount();
                delPrefixHandlerTryStart = PredefinedFunctions.TryStart(out delPrefixHandler);
                try
                {
                    xppTryCatchHandlerCounter = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        PredefinedFunctions.ttsbegin();
                        t = TagDefinition_E2.createTagFromRecord(parameters, "dragDrop");
                        PredefinedFunctions.ttscommit();
                    }
                    catch (DuplicateKeyException)
                    { 
                        // A tag that already exists is accepted. The infolog level saved earlier
                        // is restored and the method goes on to the service call.
                        PredefinedFunctions.SetTryBlockLevelCount(xppTryCatchHandlerCounter);
                        PredefinedFunctions.catchUCDK(delPrefixHandlerTryStart);
                        ((Info)XppObjectBase.GetInfologVar()).setInfoLogLevel(infologLvl);
                    }
                }
                finally
                {
                    PredefinedFunctions.delprefix(delPrefixHandler);
                    PredefinedFunctions.SetTryBlockLevelCount(xppTryCatchHandlerCounter);
                    PredefinedFunctions.ReplaceRetryCount(xppTryCatchRetryLimit);
                }
                // Unlike makeCall, this path requests a trial and sends the signed-in user's
                // e-mail.
                funcTest(true, SysUserInfo.getUserEmail(PredefinedFunctions.curusrid()));
                if (wp != null )
                {
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    wp(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkForUpdatedLicense", 804);    
                if (xppEventHandlerCallScopeHasBeenEntered)
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkForUpdatedLicense", 1, "Fenvaza");
            }
        }

        /// <summary>
        /// Both arguments are omitted, so no trial is requested and the e-mail defaults to the null
        /// string.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        [Wrappable(false)]
        private static void funcTest()
        {
            bool __gpp_default_arg_0 = default;
            string __gpp_default_arg_1 = default;
            
            funcTest(
                __gpp_default_arg_0,                __gpp_default_arg_1,                true,                true            );
        }


        /// <summary>
        /// Only the trial flag is supplied; the e-mail defaults to the null string.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        [Wrappable(false)]
        private static void funcTest(
            [In] bool _requestTrial
            )
        {
             string __gpp_default_arg_0 = default;
            
            funcTest(
                _requestTrial,                __gpp_default_arg_0,                false,                true            );
        }


        /// <summary>
        /// Both arguments are supplied, so neither default applies.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        [Wrappable(false)]
        private static void funcTest(
            [In] bool _requestTrial,
            [In] string _adminEmail
            )
        {
            funcTest(
                _requestTrial,                _adminEmail,                false,                false            );
        }


        /// <summary>
        /// Calls the licence service at ettachEndpoint with the admin e-mail, whether a trial is
        /// requested, the licence name and the add-on version. A reply is read into a
        /// DragDropResult_E2 and handled by processResult (licence date tag, block, unblock). When
        /// the service refuses or cannot be reached, nothing changes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [Wrappable(false)]
        private static void funcTest(
            [In] bool _requestTrial,
            [In] string _adminEmail,
            [In, DefaultParameterValue(true)] bool _requestTrial_IsDefault,
            [In, DefaultParameterValue(true)] bool _adminEmail_IsDefault
            )
        {
            __InitStaticFields();
            DragDropResult_E2 result = null;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::funcTest", 830);
                // The defaults give a non-trial request with the null string as e-mail.
                if (_requestTrial_IsDefault)
                {
                    _requestTrial = false;
                }
                if (_adminEmail_IsDefault)
                {
                    _adminEmail = PredefinedFunctions.GetNullString();
                }
                // The JSON body is built with strfmt placeholders %1 to %4, and each string value
                // is escaped. For example, an e-mail containing a double quote is sent with that
                // quote escaped, so it cannot end the JSON string early.
                string request = PredefinedFunctions.strfmt("{\"adminEmail\":\"%1\",\"requestTrial\":%2,\"licenseName\":\"%3\",\"version\":\"%4\"}",
                    System.Web.HttpUtility.JavaScriptStringEncode(_adminEmail),
                    _requestTrial ? "true" : "false",
                    System.Web.HttpUtility.JavaScriptStringEncode(xInfo.licenseName()),
                    System.Web.HttpUtility.JavaScriptStringEncode(versionNum()));
                try
                {
                    // The using block disposes the WebClient even when the upload or
                    // deserialization throws.
                    using (System.Net.WebClient client = new System.Net.WebClient())
                    {
                        // The content type is set before the upload, so the body is sent as JSON.
                        client.Headers[System.Net.HttpRequestHeader.ContentType] = "application/json";
                        // UploadString sends the body with the given method to the endpoint and
                        // returns the response body as a string.
                        string reply = client.UploadString(ettachEndpoint(), "POST", request);
                        // The reply is turned into a DragDropResult_E2 using that class's id. Any
                        // exception it raises lands in the catch below.
                        result = (DragDropResult_E2)FormJsonSerializer.deserializeObject(DragDropResult_E2.__k_DragDropResult_E2Id, reply);
                    }
                }
                catch (Exception)
                {
                    // A refusal, an unreachable service or an unreadable reply all leave the
                    // licence as it is.
                    result = null;
                }
                // processResult runs only when a reply was received and parsed.
                if (result != null)
                {
                    processResult(result);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::funcTest", 830);
            }
        }
    }
}

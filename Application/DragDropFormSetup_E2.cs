/*
 * Defines the table buffer for a per-form drag-and-drop setting: each row holds a form name and a
 * DragDropDisableEnable_E2 value. The buffer can look a row up by form name, fill a TmpFormName_E2
 * temporary list with form names read from application metadata, and open a lookup on a string
 * control over that list. Each public static method first checks its handler list in
 * DragDropFormSetup_E2CoCHelper. If the list is empty, the method runs its Core method directly.
 * Otherwise it pushes 0 onto a session-scoped stack, and the Next* helper uses that stack to walk
 * the handlers before it falls through to Core. Each Core method runs optional Pre and Post
 * delegates that can rewrite the arguments and the return value.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each instance is one record buffer. The field properties read and write through the base
    /// Common field storage, using IDs that are resolved once per AppDomain in the static
    /// constructor.
    /// </summary>
    [Serializable]
    [DebuggerTypeProxy(typeof(DragDropFormSetup_E2.DragDropFormSetup_E2DebuggerProxy))]
    public class DragDropFormSetup_E2 : Microsoft.Dynamics.Ax.Xpp.Common
    {
        /// <summary>
        /// This table ID is set by the static constructor. The parameterless constructor and
        /// __tablehandle both rely on it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropFormSetup_E2Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FormName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropDisableEnable_ID;

        /// <summary>
        /// These are optional static hooks. A Pre delegate can change the arguments before the
        /// query or build runs, and a Post delegate can replace the return value. They are shared
        /// by every caller in the process, and a null delegate is skipped.
        /// </summary>
        public static XppPrePostDelegate FindByFormName_Pre;
        public static XppPrePostDelegate FindByFormName_Post;
        public static XppPrePostDelegate PopulateFormList_Pre;
        public static XppPrePostDelegate PopulateFormList_Post;
        public static XppPrePostDelegate LookupFormName_Pre;
        public static XppPrePostDelegate LookupFormName_Post;

        /// <summary>
        /// This map goes from a method name to a per-instance stack. GetCallStack creates it lazily
        /// on first use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        public DragDropFormSetup_E2() : base(__k_DragDropFormSetup_E2Id)
        {
        }

        /// <summary>
        /// Runs once, before the type is first used. It resolves the table ID first, because both
        /// field ID lookups need it.
        /// </summary>
        static DragDropFormSetup_E2()
        {
            try
            {
                __k_DragDropFormSetup_E2Id = PredefinedFunctions.Tablename2id("DragDropFormSetup_E2");
                ReflectionCallHelper.InitializeXppType("DragDropFormSetup_E2");
                __k_FormName_ID = PredefinedFunctions.Fieldname2id(__k_DragDropFormSetup_E2Id, "FormName");
                __k_DragDropDisableEnable_ID = PredefinedFunctions.Fieldname2id(__k_DragDropFormSetup_E2Id, "DragDropDisableEnable");
            }
            catch (Exception exception)
            {
                // The failure is wrapped here. Because this runs in a static constructor, callers
                // will see it as a TypeInitializationException, and the type stays unusable for
                // the rest of the AppDomain.
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public DragDropFormSetup_E2(int tableId) : base(tableId)
        {
        }

        public DragDropFormSetup_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
        {
        }

        /// <summary>
        /// Returns a fresh, empty buffer of this same table type.
        /// </summary>
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DragDropFormSetup_E2();
        }

        /// <summary>
        /// The value is read and written by field ID and is not truncated here. findByFormNameCore
        /// truncates its search value to the FormName EDT length before it queries.
        /// </summary>
        public string FormName
        {
            get
            {
                return (string)base.Field(__k_FormName_ID);
            }
            set
            {
                base.FieldSet(value, __k_FormName_ID);
            }
        }

        /// <summary>
        /// The stored value is cast straight to the enum. findByFormNameCore compares this field
        /// with its _disabled argument.
        /// </summary>
        public DragDropDisableEnable_E2 DragDropDisableEnable
        {
            get
            {
                return (DragDropDisableEnable_E2)base.Field(__k_DragDropDisableEnable_ID);
            }
            set
            {
                base.FieldSet(value, __k_DragDropDisableEnable_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_DragDropFormSetup_E2Id;
        }

        /// <summary>
        /// Wraps base.orig() as this type, so callers never receive a null.
        /// </summary>
        public DragDropFormSetup_E2 orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common record = base.orig();
            DragDropFormSetup_E2 result;
            // A plain Common means the base returned no table-specific record. In that case the
            // caller gets a new buffer with a null cursor instead of a failed cast.
            if (record.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                result = (DragDropFormSetup_E2)record.GetMapTable();
            }
            else
            {
                result = new DragDropFormSetup_E2();
                result.SetNullCursor();
            }
            return result;
        }

        public DragDropFormSetup_E2 data()
        {
            // Same pattern as orig: a typed copy of this buffer's data, or an empty null-cursor
            // buffer.
            Microsoft.Dynamics.Ax.Xpp.Common record = base.data();
            DragDropFormSetup_E2 result;
            if (record.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                result = (DragDropFormSetup_E2)record.GetMapTable();
            }
            else
            {
                result = new DragDropFormSetup_E2();
                result.SetNullCursor();
            }
            return result;
        }

        public DragDropFormSetup_E2 data(Microsoft.Dynamics.Ax.Xpp.Common source)
        {
            // Copies the data from source through the base class, then applies the same
            // typed-or-null-cursor conversion.
            Microsoft.Dynamics.Ax.Xpp.Common record = base.data(source);
            DragDropFormSetup_E2 result;
            if (record.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                result = (DragDropFormSetup_E2)record.GetMapTable();
            }
            else
            {
                result = new DragDropFormSetup_E2();
                result.SetNullCursor();
            }
            return result;
        }

        /// <summary>
        /// This is the entry point that every findByFormName overload routes to. The useDefault
        /// flags tell it whether to replace the incoming argument with its default. It then either
        /// calls findByFormNameCore directly or enters the handler chain.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static DragDropFormSetup_E2 findByFormName([In] string _FormName, [In] DragDropDisableEnable_E2 _disabled, [In] bool _forUpdate, [In, DefaultParameterValue(true)] bool useDefaultDisabled, [In, DefaultParameterValue(true)] bool useDefaultForUpdate)
        {
            // Example: findByFormName("X") passes useDefaultDisabled=true and
            // useDefaultForUpdate=true. That makes _disabled default(DragDropDisableEnable_E2) and
            // _forUpdate false, whatever values were passed.
            if (useDefaultDisabled)
            {
                _disabled = default(DragDropDisableEnable_E2);
            }
            if (useDefaultForUpdate)
            {
                _forUpdate = false;
            }
            // With no registered handlers there is no chain to walk, so the session stack is never
            // created.
            if (DragDropFormSetup_E2CoCHelper.findByFormNameList.Count <= 0)
            {
                return findByFormNameCore(_FormName, _disabled, _forUpdate, useDefaultDisabled, useDefaultForUpdate);
            }
            try
            {
                // The stack lives in session state. A nested findByFormName call within the same
                // session pushes its own 0 onto the existing stack. That gives each nesting level
                // its own handler position.
                if (FindByFormNameChain == null)
                {
                    FindByFormNameChain = new Stack<int>();
                }
                // Position 0 means the next NextFindByFormName call will invoke the first handler
                // in findByFormNameList.
                FindByFormNameChain.Push(0);
                return DragDropFormSetup_E2CoCHelper.NextFindByFormName(null, _FormName, _disabled, _forUpdate, useDefaultDisabled, useDefaultForUpdate);
            }
            finally
            {
                // This runs even when a handler throws, so the session stack stays balanced. When
                // the outermost call finishes, the stack is emptied and the session slot is set to
                // null.
                FindByFormNameChain.Pop();
                if (FindByFormNameChain.Count <= 0)
                {
                    FindByFormNameChain = null;
                }
            }
        }

        /// <summary>
        /// Uses a default disable value and a non-update select.
        /// </summary>
        [DebuggerHidden]
        public static DragDropFormSetup_E2 findByFormName([In] string _FormName)
        {
            return findByFormName(_FormName, default(DragDropDisableEnable_E2), false, true, true);
        }

        /// <summary>
        /// The caller's _disabled is kept, and _forUpdate defaults to false.
        /// </summary>
        [DebuggerHidden]
        public static DragDropFormSetup_E2 findByFormName([In] string _FormName, [In] DragDropDisableEnable_E2 _disabled)
        {
            return findByFormName(_FormName, _disabled, false, false, true);
        }

        /// <summary>
        /// All three caller values are used as given.
        /// </summary>
        [DebuggerHidden]
        public static DragDropFormSetup_E2 findByFormName([In] string _FormName, [In] DragDropDisableEnable_E2 _disabled, [In] bool _forUpdate)
        {
            return findByFormName(_FormName, _disabled, _forUpdate, false, false);
        }

        /// <summary>
        /// Looks up at most one row with a matching FormName and DragDropDisableEnable. If the name
        /// is empty, no query runs and an empty buffer is returned. A Post delegate may substitute
        /// a different result.
        /// </summary>
        public static DragDropFormSetup_E2 findByFormNameCore([In] string _FormName, [In] DragDropDisableEnable_E2 _disabled, [In] bool _forUpdate, [In, DefaultParameterValue(true)] bool useDefaultDisabled, [In, DefaultParameterValue(true)] bool useDefaultForUpdate)
        {
            XppPrePostArgs args = null;
            bool isTracing = false;
            DragDropFormSetup_E2 result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.DragDropFormSetup_E2::findByFormName", 0x16);
                isTracing = ManagedSessionState.EnterPublisherScope("table:DragDropFormSetup_E2.findByFormName", 1, "Fenvaza");
                // Args is created when either delegate exists. That guarantees args is non-null
                // later in the Post block, even when only Post is registered.
                if ((FindByFormName_Pre != null) || (FindByFormName_Post != null))
                {
                    args = new XppPrePostArgs(null);
                    if (FindByFormName_Pre != null)
                    {
                        // The Pre delegate sees the name already truncated to the FormName EDT
                        // length.
                        args.addArg("_FormName", EdtHelper.GetEdtStringTruncated(_FormName, "FormName"));
                        args.addArg("_disabled", _disabled);
                        args.addArg("_forUpdate", _forUpdate);
                        FindByFormName_Pre(args);
                        // The values are read back from args, so any change the Pre delegate made
                        // replaces the original arguments.
                        _FormName = CastHelper.ObjectToString(args.getArg("_FormName"));
                        _disabled = (DragDropDisableEnable_E2)CastHelper.ObjectToInt(args.getArg("_disabled"));
                        _forUpdate = CastHelper.ToBoolean(args.getArg("_forUpdate"));
                    }
                }
                DragDropFormSetup_E2 dd2 = new DragDropFormSetup_E2();
                // The name is truncated again here, so a longer value set by a Pre delegate is cut
                // to the FormName field length before the comparison.
                _FormName = EdtHelper.GetEdtStringTruncated(_FormName, "FormName");
                // The buffer is marked for update before the select runs, so the lock request
                // applies to the fetched row.
                dd2.selectForUpdate(_forUpdate);
                // A null or empty name skips the select. The returned buffer then holds no row.
                if (!string.IsNullOrEmpty(_FormName))
                {
                    dd2.Find(dd2.__tablehandle());
                    DragDropFormSetup_E2 oldrecord = dd2;
                    // Builds the where clause in two parts: a comparison of FormName with the
                    // truncated name, and a comparison of DragDropDisableEnable with _disabled
                    // cast to int. The two parts are combined into one node and applied to dd2
                    // before EndFind executes the select.
                    binNode condition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(oldrecord, __k_FormName_ID), new valueNode(_FormName), 0x12);
                    DragDropFormSetup_E2 record2 = dd2;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(condition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record2, __k_DragDropDisableEnable_ID), new valueNode((int) _disabled), 0x12), 13), dd2);
                    dd2.EndFind();
                }
                result = dd2;
                // The final argument values and the found buffer are passed to Post. Post's return
                // value then becomes the result.
                if (FindByFormName_Post != null)
                {
                    args.setArg("_FormName", _FormName);
                    args.setArg("_disabled", _disabled);
                    args.setArg("_forUpdate", _forUpdate);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    FindByFormName_Post(args);
                    Microsoft.Dynamics.Ax.Xpp.Common returned = CastHelper.ObjectToCommon(args.getReturnValue());
                    DragDropFormSetup_E2 postResult;
                    // If Post returns null or a plain Common, the caller gets an empty null-cursor
                    // buffer instead of null.
                    if (returned != null && returned.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        postResult = (DragDropFormSetup_E2)returned.GetMapTable();
                    }
                    else
                    {
                        postResult = new DragDropFormSetup_E2();
                        postResult.SetNullCursor();
                    }
                    result = postResult;
                }
            }
            finally
            {
                // The exit trace is always written. The publisher scope is left only if entering
                // it reported true, which keeps the enter and leave calls paired.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.DragDropFormSetup_E2::findByFormName", 0x16);
                if (isTracing)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropFormSetup_E2.findByFormName", 1, "Fenvaza");
                }
            }
            return result;
        }

        /// <summary>
        /// Resolves the optional arguments, then runs populateformlistCore directly when no
        /// handlers are registered, or otherwise walks the populateformlist handler chain.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static TmpFormName_E2 populateformlist([In] bool _checkBlank, [In] utcdatetime _dateCheck, [In, DefaultParameterValue(true)] bool useDefaultCheckBlank, [In, DefaultParameterValue(true)] bool useDefaultDateCheck)
        {
            if (useDefaultCheckBlank)
            {
                // This default applies to the no-argument overload as well. That overload passes
                // false with useDefaultCheckBlank=true, so the effective _checkBlank is true.
                _checkBlank = true;
            }
            if (useDefaultDateCheck)
            {
                // Example: if called at noon UTC on some day, _dateCheck becomes noon UTC thirty
                // days earlier.
                _dateCheck = DateTimeUtil.addDays(DateTimeUtil.utcNow(), -30);
            }
            if (DragDropFormSetup_E2CoCHelper.populateformlistList.Count <= 0)
            {
                return populateformlistCore(_checkBlank, _dateCheck, useDefaultCheckBlank, useDefaultDateCheck);
            }
            try
            {
                // Same session-scoped chain bookkeeping as findByFormName, kept in a separate
                // session slot.
                if (PopulateformlistChain == null)
                {
                    PopulateformlistChain = new Stack<int>();
                }
                PopulateformlistChain.Push(0);
                return DragDropFormSetup_E2CoCHelper.NextPopulateformlist(null, _checkBlank, _dateCheck, useDefaultCheckBlank, useDefaultDateCheck);
            }
            finally
            {
                PopulateformlistChain.Pop();
                if (PopulateformlistChain.Count <= 0)
                {
                    PopulateformlistChain = null;
                }
            }
        }

        /// <summary>
        /// Both flags are true, so _checkBlank becomes true and _dateCheck becomes 30 days before
        /// now.
        /// </summary>
        [DebuggerHidden]
        public static TmpFormName_E2 populateformlist()
        {
            return populateformlist(false, default(utcdatetime), true, true);
        }

        /// <summary>
        /// Keeps the caller's _checkBlank, and _dateCheck defaults to 30 days before now.
        /// </summary>
        [DebuggerHidden]
        public static TmpFormName_E2 populateformlist([In] bool _checkBlank)
        {
            return populateformlist(_checkBlank, default(utcdatetime), false, true);
        }

        [DebuggerHidden]
        public static TmpFormName_E2 populateformlist([In] bool _checkBlank, [In] utcdatetime _dateCheck)
        {
            return populateformlist(_checkBlank, _dateCheck, false, false);
        }

        /// <summary>
        /// Returns a TmpFormName_E2 buffer over the form list. An existing list is reused when
        /// _checkBlank finds any row, or when the CreatedDateTime check against _dateCheck finds a
        /// row. Otherwise the list is rebuilt from form metadata. result stays null until one of
        /// those paths assigns it, and that is what moves control from one stage to the next.
        /// </summary>
        public static TmpFormName_E2 populateformlistCore([In] bool _checkBlank, [In] utcdatetime _dateCheck, [In, DefaultParameterValue(true)] bool useDefaultCheckBlank, [In, DefaultParameterValue(true)] bool useDefaultDateCheck)
        {
            XppPrePostArgs args = null;
            int num = 0;
            bool isTracing = false;
            TmpFormName_E2 result = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.DragDropFormSetup_E2::populateformlist", 0x6d);
                isTracing = ManagedSessionState.EnterPublisherScope("table:DragDropFormSetup_E2.populateformlist", 1, "Fenvaza");
                if ((PopulateFormList_Pre != null) || (PopulateFormList_Post != null))
                {
                    args = new XppPrePostArgs(null);
                    if (PopulateFormList_Pre != null)
                    {
                        args.addArg("_checkBlank", _checkBlank);
                        args.addArg("_dateCheck", _dateCheck);
                        PopulateFormList_Pre(args);
                        _checkBlank = CastHelper.ToBoolean(args.getArg("_checkBlank"));
                        _dateCheck = CastHelper.ObjectToDateTime(args.getArg("_dateCheck"));
                    }
                }
                TmpFormName_E2 formList = new TmpFormName_E2();
                // A first-only select just tests whether any row exists. If one does, the buffer
                // is selected again without FirstOnly, so the caller gets the full list and not a
                // single row.
                if (_checkBlank)
                {
                    formList.Find(formList.__tablehandle());
                    formList.FirstOnly();
                    formList.EndFind();
                    if (TrueFalseHelper.TrueFalse(formList))
                    {
                        formList.Find(formList.__tablehandle());
                        formList.EndFind();
                        result = formList;
                    }
                }
                // This runs only when the blank check did not already produce a result and
                // _dateCheck is non-empty. A default (empty) _dateCheck skips it, so the list is
                // rebuilt whenever the blank check did not return it.
                if (result == null && TrueFalseHelper.TrueFalse(_dateCheck))
                {
                    formList.Find(formList.__tablehandle());
                    formList.FirstOnly();
                    TmpFormName_E2 record2 = formList;
                    // The CreatedDateTime field ID is resolved by name on each call, and the field
                    // is compared with _dateCheck.
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record2, PredefinedFunctions.Fieldname2id(record2.__tablehandle(), "CreatedDateTime")), new valueNode(_dateCheck), 20), formList);
                    formList.EndFind();
                    if (TrueFalseHelper.TrueFalse(formList))
                    {
                        formList.Find(formList.__tablehandle());
                        formList.EndFind();
                        result = formList;
                    }
                    else
                    {
                        // When no row meets the date condition, every row in the list is deleted
                        // before the rebuild. That keeps a stale list from being mixed with newly
                        // inserted names.
                        formList.Find(formList.__tablehandle());
                        formList.DeleteAll();
                    }
                }
                // This rebuild path runs for every form name in the metadata, so its cost grows
                // with the number of forms.
                if (result == null)
                {
                    StringEnumerator enumerator = MetadataSupport.FormNames();
                    while (TrueFalseHelper.TrueFalse(enumerator.MoveNext()))
                    {
                        // Each name is truncated to the FormName EDT length before it is used to
                        // load the form's metadata.
                        string edtStringTruncated = EdtHelper.GetEdtStringTruncated(enumerator.Current, "FormName");
                        global::Microsoft.Dynamics.AX.Metadata.MetaModel.AxForm form = null;
                        form = MetadataSupport.GetForm(edtStringTruncated);
                        // Only forms whose design window type is one of the three listed values
                        // are considered. The switch below narrows the set further to six listed
                        // design styles, and any other style adds nothing.
                        if ((EqualHelper.Equal(form.Design.WindowType, (global::Microsoft.Dynamics.AX.Metadata.Core.MetaModel.WindowType_ITxt)4) || EqualHelper.Equal(form.Design.WindowType, (global::Microsoft.Dynamics.AX.Metadata.Core.MetaModel.WindowType_ITxt)2)) || EqualHelper.Equal(form.Design.WindowType, (global::Microsoft.Dynamics.AX.Metadata.Core.MetaModel.WindowType_ITxt)0))
                        {
                            switch (form.Design.Style)
                            {
                                case (global::Microsoft.Dynamics.AX.Metadata.Core.MetaModel.FormStyle)4:
                                case (global::Microsoft.Dynamics.AX.Metadata.Core.MetaModel.FormStyle)1:
                                case (global::Microsoft.Dynamics.AX.Metadata.Core.MetaModel.FormStyle)9:
                                case (global::Microsoft.Dynamics.AX.Metadata.Core.MetaModel.FormStyle)0:
                                case (global::Microsoft.Dynamics.AX.Metadata.Core.MetaModel.FormStyle)7:
                                case (global::Microsoft.Dynamics.AX.Metadata.Core.MetaModel.FormStyle)6:
                                    nint handle;
                                    // The retry count and try-start state are saved here. The
                                    // finally block restores them, so one failed insert does not
                                    // change the handling state for the next form.
                                    int retryCount = PredefinedFunctions.SwapOutRetryCount();
                                    int tryStart = PredefinedFunctions.TryStart(out handle);
                                    try
                                    {
                                        num = PredefinedFunctions.TryBlockLevelCount();
                                        try
                                        {
                                            PredefinedFunctions.EnterTryBlock();
                                            // Each form row is inserted in its own transaction. A
                                            // failure therefore rolls back only that row.
                                            PredefinedFunctions.ttsbegin();
                                            // Clear and Initvalue reset the reused buffer, so no
                                            // values from the previous form's insert carry over.
                                            formList.Clear();
                                            formList.Initvalue();
                                            // TableName holds the value returned by
                                            // Global.formName2Pname for the form, and TableSysName
                                            // holds the form name itself. Both are truncated to
                                            // the TableName EDT length.
                                            formList.TableName = EdtHelper.GetEdtStringTruncated(Global.formName2Pname(edtStringTruncated), "TableName");
                                            formList.TableSysName = EdtHelper.GetEdtStringTruncated(edtStringTruncated, "TableName");
                                            formList.Insert();
                                            PredefinedFunctions.ttscommit();
                                        }
                                        catch (Exception exception)
                                        {
                                            // On failure, the try-block depth is restored, the CLR
                                            // exception is recorded, and the transaction is
                                            // aborted.
                                            PredefinedFunctions.SetTryBlockLevelCount(num);
                                            CLRInterop.setCLRException(exception);
                                            PredefinedFunctions.ttsabort();
                                            // The exception is rethrown only when TryStart
                                            // returned non-zero. Otherwise it is swallowed and the
                                            // loop continues with the next form.
                                            if (tryStart != 0)
                                            {
                                                throw;
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        // This runs on both success and failure. It releases the
                                        // handle from TryStart and restores the saved try-block
                                        // level and retry count.
                                        nint num3 = PredefinedFunctions.delprefix(handle);
                                        PredefinedFunctions.SetTryBlockLevelCount(num);
                                        PredefinedFunctions.ReplaceRetryCount(retryCount);
                                    }
                                    break;
                            }
                        }
                    }
                    // The filled list is returned even if some inserts failed and were skipped.
                    result = formList;
                }
                if (PopulateFormList_Post != null)
                {
                    args.setArg("_checkBlank", _checkBlank);
                    args.setArg("_dateCheck", _dateCheck);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    PopulateFormList_Post(args);
                    Microsoft.Dynamics.Ax.Xpp.Common returned = CastHelper.ObjectToCommon(args.getReturnValue());
                    TmpFormName_E2 postResult;
                    // If Post returns null or a plain Common, the caller gets an empty null-cursor
                    // TmpFormName_E2 buffer.
                    if (returned != null && returned.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        postResult = (TmpFormName_E2)returned.GetMapTable();
                    }
                    else
                    {
                        postResult = new TmpFormName_E2();
                        postResult.SetNullCursor();
                    }
                    result = postResult;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.DragDropFormSetup_E2::populateformlist", 0x6d);
                if (isTracing)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropFormSetup_E2.populateformlist", 1, "Fenvaza");
                }
            }
            return result;
        }

        /// <summary>
        /// Has no optional arguments. It only decides between calling lookupFormNameCore directly
        /// and walking the lookup handler chain.
        /// </summary>
        [DebuggerHidden]
        public static void lookupFormName([In] FormStringControl _control)
        {
            if (DragDropFormSetup_E2CoCHelper.lookupFormNameList.Count <= 0)
            {
                lookupFormNameCore(_control);
                return;
            }
            try
            {
                // Uses session slot 3, separate from the find and populate chains.
                if (LookupFormNameChain == null)
                {
                    LookupFormNameChain = new Stack<int>();
                }
                LookupFormNameChain.Push(0);
                DragDropFormSetup_E2CoCHelper.NextLookupFormName(null, _control);
            }
            finally
            {
                LookupFormNameChain.Pop();
                if (LookupFormNameChain.Count <= 0)
                {
                    LookupFormNameChain = null;
                }
            }
        }

        /// <summary>
        /// Opens a lookup on the control, listing TmpFormName_E2 rows whose TableSysName matches
        /// the control's current text. Pre can swap the control before the lookup is built, and
        /// Post runs after the lookup has been performed.
        /// </summary>
        public static void lookupFormNameCore([In] FormStringControl _control)
        {
            bool isTracing = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.DragDropFormSetup_E2::lookupFormName", 0x88);
                isTracing = ManagedSessionState.EnterPublisherScope("table:DragDropFormSetup_E2.lookupFormName", 1, "Fenvaza");
                if ((LookupFormName_Pre != null) || (LookupFormName_Post != null))
                {
                    args = new XppPrePostArgs(null);
                    if (LookupFormName_Pre != null)
                    {
                        args.addArg("_control", _control);
                        LookupFormName_Pre(args);
                        _control = (FormStringControl) args.getArg("_control");
                    }
                }
                SysTableLookup lookup = null;
                QueryBuildDataSource queryBuildDataSource = null;
                // The query has one data source, TmpFormName_E2. The lookup uses this query in
                // place of a default one.
                Query query = (Query) new Query().VerifyKernelClass();
                queryBuildDataSource = query.addDataSource(TmpFormName_E2.__k_TmpFormName_E2Id);
                // The control's current text is passed through SysQuery.valueLike before it
                // becomes the TableSysName range, so partial input still narrows the list.
                queryBuildDataSource.addRange(TmpFormName_E2.__k_TableSysName_ID).value(SysQuery.valueLike(_control.valueStr()));
                lookup = SysTableLookup.newParameters(TmpFormName_E2.__k_TmpFormName_E2Id, _control, true);
                // TableSysName is added with the flag set to true, and TableName is added as a
                // second column.
                lookup.addLookupfield(TmpFormName_E2.__k_TableSysName_ID, true);
                lookup.addLookupfield(TmpFormName_E2.__k_TableName_ID);
                lookup.parmQuery(query);
                // populateformlist() is called with its defaults (blank check on, date check 30
                // days back) after the query is set and before the lookup form opens.
                TmpFormName_E2 name = populateformlist();
                lookup.performFormLookup();
                if (LookupFormName_Post != null)
                {
                    args.setArg("_control", _control);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    LookupFormName_Post(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.DragDropFormSetup_E2::lookupFormName", 0x88);
                if (isTracing)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropFormSetup_E2.lookupFormName", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Returns the same stack on every call with the same name for this instance. Both the
        /// dictionary and the stack are created on first request.
        /// </summary>
        private Stack<int> GetCallStack(string methodName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (callStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            callStacks.Add(methodName, stack);
            return stack;
        }

        /// <summary>
        /// Drops the stack for the name. A later GetCallStack with that name starts again from an
        /// empty stack.
        /// </summary>
        private void RemoveCallStack(string methodName)
        {
            callStacks.Remove(methodName);
        }

        /// <summary>
        /// Reads and writes session state under a key made from this type's handle and slot 1. Each
        /// session therefore has its own chain stack, while the handler lists stay static.
        /// </summary>
        public static Stack<int> FindByFormNameChain
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropFormSetup_E2).TypeHandle.Value.ToInt64(), 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropFormSetup_E2).TypeHandle.Value.ToInt64(), 1), value);
            }
        }

        public static Stack<int> PopulateformlistChain
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropFormSetup_E2).TypeHandle.Value.ToInt64(), 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropFormSetup_E2).TypeHandle.Value.ToInt64(), 2), value);
            }
        }

        public static Stack<int> LookupFormNameChain
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropFormSetup_E2).TypeHandle.Value.ToInt64(), 3));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropFormSetup_E2).TypeHandle.Value.ToInt64(), 3), value);
            }
        }

        /// <summary>
        /// Lets a debugger show the extension state attached to this record, without adding a
        /// visible level.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropFormSetup_E2), this);
            }
        }

        /// <summary>
        /// Runs registered handlers in list order. Each Next call reads the session stack's top
        /// position, advances it, and invokes that handler. Once the position passes the end of the
        /// list, it calls the Core method.
        /// </summary>
        public class DragDropFormSetup_E2CoCHelper
        {
            /// <summary>
            /// These lists are static, so every session shares them. The initial capacity of 4 does
            /// not limit how many handlers can be added.
            /// </summary>
            public static List<FindByFormNameHandler> findByFormNameList = new List<FindByFormNameHandler>(4);
            public static List<PopulateformlistHandler> populateformlistList = new List<PopulateformlistHandler>(4);
            public static List<LookupFormNameHandler> lookupFormNameList = new List<LookupFormNameHandler>(4);

            /// <summary>
            /// The instance argument is not used for this static chain.
            /// </summary>
            [DebuggerHidden]
            public static DragDropFormSetup_E2 NextFindByFormName(DragDropFormSetup_E2 instance, string formName, DragDropDisableEnable_E2 disabled, bool forUpdate, bool useDefaultDisabled, bool useDefaultForUpdate)
            {
                Stack<int> chain = DragDropFormSetup_E2.FindByFormNameChain;
                // With no active chain, for example when this is called outside findByFormName,
                // the method goes straight to findByFormNameCore.
                if (chain != null && findByFormNameList != null && chain.Count != 0)
                {
                    // Example: with two handlers, the first call sees 0, sets the top to 1 and
                    // runs handler 0. The next call sees 1, sets it to 2 and runs handler 1. The
                    // third call sees 2, which is not less than the count of 2, so it calls Core.
                    int position = chain.Peek();
                    if (position < findByFormNameList.Count)
                    {
                        FindByFormNameHandler handler = findByFormNameList[position];
                        chain.Pop();
                        chain.Push(position + 1);
                        // The handler receives only the resolved values. The useDefault flags are
                        // not passed on.
                        return handler(formName, disabled, forUpdate);
                    }
                }
                // The useDefault flags passed in here are forwarded to findByFormNameCore.
                return DragDropFormSetup_E2.findByFormNameCore(formName, disabled, forUpdate, useDefaultDisabled, useDefaultForUpdate);
            }

            /// <summary>
            /// Same position-advancing walk as NextFindByFormName, over populateformlistList and
            /// the session stack in slot 2.
            /// </summary>
            [DebuggerHidden]
            public static TmpFormName_E2 NextPopulateformlist(DragDropFormSetup_E2 instance, bool checkBlank, utcdatetime dateCheck, bool useDefaultCheckBlank, bool useDefaultDateCheck)
            {
                Stack<int> chain = DragDropFormSetup_E2.PopulateformlistChain;
                if (chain != null && populateformlistList != null && chain.Count != 0)
                {
                    int position = chain.Peek();
                    if (position < populateformlistList.Count)
                    {
                        PopulateformlistHandler handler = populateformlistList[position];
                        chain.Pop();
                        chain.Push(position + 1);
                        return handler(checkBlank, dateCheck);
                    }
                }
                return DragDropFormSetup_E2.populateformlistCore(checkBlank, dateCheck, useDefaultCheckBlank, useDefaultDateCheck);
            }

            /// <summary>
            /// Same walk over lookupFormNameList and the stack in slot 3. It returns nothing, so a
            /// handler's outcome shows only through its effect on the control.
            /// </summary>
            [DebuggerHidden]
            public static void NextLookupFormName(DragDropFormSetup_E2 instance, FormStringControl control)
            {
                Stack<int> chain = DragDropFormSetup_E2.LookupFormNameChain;
                if (chain != null && lookupFormNameList != null && chain.Count != 0)
                {
                    int position = chain.Peek();
                    if (position < lookupFormNameList.Count)
                    {
                        LookupFormNameHandler handler = lookupFormNameList[position];
                        chain.Pop();
                        chain.Push(position + 1);
                        handler(control);
                        return;
                    }
                }
                DragDropFormSetup_E2.lookupFormNameCore(control);
            }
        }

        /// <summary>
        /// The debugger shows this proxy in place of the record. Its properties read and write the
        /// record's fields by name.
        /// </summary>
        public class DragDropFormSetup_E2DebuggerProxy
        {
            private DragDropFormSetup_E2 debuggedObject;

            public DragDropFormSetup_E2DebuggerProxy(DragDropFormSetup_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string FormName
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("FormName");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("FormName", value);
                }
            }

            /// <summary>
            /// The type is nullable so that a debugger can show an unset field as empty. Any
            /// non-null value is unboxed to int before the cast to the enum.
            /// </summary>
            public DragDropDisableEnable_E2? DragDropDisableEnable
            {
                get
                {
                    object value = debuggedObject.GetDebuggerDisplay("DragDropDisableEnable");
                    if (value != null)
                    {
                        return (DragDropDisableEnable_E2)(int)value;
                    }
                    return null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DragDropDisableEnable", value);
                }
            }

            /// <summary>
            /// Each access builds a new wrapper over the record's system fields, so nothing is
            /// cached between debugger views.
            /// </summary>
            public object Base_Fields
            {
                get
                {
                    TableSystemFields fields = new TableSystemFields(debuggedObject);
                    return fields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields fields = new TableExtensionFields(debuggedObject);
                    return fields;
                }
            }
        }

        /// <summary>
        /// These are the handler signatures for the chains. They carry only the real arguments, not
        /// the useDefault flags.
        /// </summary>
        public delegate DragDropFormSetup_E2 FindByFormNameHandler(string formName, DragDropDisableEnable_E2 disabled, bool forUpdate);

        public delegate void LookupFormNameHandler(FormStringControl control);

        public delegate TmpFormName_E2 PopulateformlistHandler(bool checkBlank, utcdatetime dateCheck);
    }
}

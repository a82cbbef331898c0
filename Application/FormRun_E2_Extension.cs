/*
 * Extends the FormRun form class with per-form state and helpers for a linked drag-and-drop form,
 * for choosing a document cursor and for finding form parts by id or name. It also hooks form
 * initialization to restyle part forms and to register drag-drop handling. Each public method only
 * dispatches. When chained extension delegates are registered in the nested helper class, it walks
 * them with a per-form, per-method counter stack; otherwise it runs the matching _Body method
 * directly. Every _Body method writes enter and exit trace events, enters a publisher scope, and
 * lets optional static pre and post delegates rewrite its arguments and return value around its
 * own logic. Per-form state sits in an extension object held in a weak table keyed by the host
 * FormRun, while the static onFormInit subscriber uses a session-stored counter instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Attaches to FormRun. Every method is static and receives the host form as _this, and the
    /// instance fields hold per-host state reached only through __GetExtensionFromHost__.
    /// </summary>
    [ExtensionOf("FormRun")]
    public sealed class FormRun_E2_Extension : XppObjectBase
    {
        #region Instance variables

        /// <summary>
        /// Runtime class id, set once in the static constructor from the class name and returned by
        /// handle().
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FormRun_E2_ExtensionId;

        /// <summary>
        /// Maps each host form to its extension object. Because ConditionalWeakTable holds keys
        /// weakly, an entry does not keep a closed form alive, and the extension is collected along
        /// with its host.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<FormRun, FormRun_E2_Extension> __HostToExtensionMap__;

        /// <summary>
        /// Linked form used by DocuSelect_E2 and getDragDropControl_E2. It is null until
        /// parmDDFormRun sets it, or until getDragDropControl_E2 defaults it to the host form
        /// itself.
        /// </summary>
        public FormRun ddFormRun;

        /// <summary>
        /// Optional pre and post hooks, one pair per method and shared by all forms. Each _Body
        /// method tests them for null on every call, so assigning or clearing one affects the next
        /// call only.
        /// </summary>
        public static XppPrePostDelegate FormRun_onParmDDFormRunPreDelegate;
        public static XppPrePostDelegate FormRun_onParmDDFormRunPostDelegate;
        public static XppPrePostDelegate FormRun_onDocuSelect_E2PreDelegate;
        public static XppPrePostDelegate FormRun_onDocuSelect_E2PostDelegate;
        public static XppPrePostDelegate FormRun_onDocCursor_E2PreDelegate;
        public static XppPrePostDelegate FormRun_onDocCursor_E2PostDelegate;
        public static XppPrePostDelegate FormRun_ongetFormPartById_E2PreDelegate;
        public static XppPrePostDelegate FormRun_ongetFormPartById_E2PostDelegate;
        public static XppPrePostDelegate FormRun_ongetPartControlById_E2PreDelegate;
        public static XppPrePostDelegate FormRun_ongetPartControlById_E2PostDelegate;
        public static XppPrePostDelegate FormRun_ongetFormPartByName_E2PreDelegate;
        public static XppPrePostDelegate FormRun_ongetFormPartByName_E2PostDelegate;
        public static XppPrePostDelegate FormRun_ongetPartControlByName_E2PreDelegate;
        public static XppPrePostDelegate FormRun_ongetPartControlByName_E2PostDelegate;
        /// <summary>
        /// Hooks for RaiseOnInitializing; the pre hook may swap the FormEventArgs before they reach
        /// the base initializing chain.
        /// </summary>
        public static XppPrePostDelegate FormRun_onRaiseOnInitializingPreDelegate;
        public static XppPrePostDelegate FormRun_onRaiseOnInitializingPostDelegate;
        public static XppPrePostDelegate FormRun_onfr_onFormInit_E2PreDelegate;
        public static XppPrePostDelegate FormRun_onfr_onFormInit_E2PostDelegate;
        /// <summary>
        /// Hooks for the static onFormInit subscriber. Its args carry a null source object because
        /// that handler has no host form.
        /// </summary>
        public static XppPrePostDelegate FormRun_onFormRun_onFormInitPreDelegate;
        public static XppPrePostDelegate FormRun_onFormRun_onFormInitPostDelegate;
        public static XppPrePostDelegate FormRun_ongetDragDropControl_E2PreDelegate;
        public static XppPrePostDelegate FormRun_ongetDragDropControl_E2PostDelegate;

        /// <summary>
        /// Per-host call-chain counters keyed by method name. The dictionary is created lazily, and
        /// an entry is dropped once its stack empties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __CallCounters;

        #endregion

        #region Constructor

        /// <summary>
        /// Parameterless constructor that GetOrCreateValue uses to build a host's state on first
        /// lookup. The empty __InitFields leaves ddFormRun null.
        /// </summary>
        [DebuggerHidden()]
        public FormRun_E2_Extension()
        {
            __InitFields();
        }

        /// <summary>
        /// Runs once per application domain, before any dispatcher can look up a host.
        /// </summary>
        static FormRun_E2_Extension()
        {
            try
            {
                // Creating the table first lets every later __GetExtensionFromHost__ call rely on
                // it being non-null.
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<FormRun, FormRun_E2_Extension>();
                ReflectionCallHelper.InitializeXppType("FormRun_E2_Extension");
                // Looks up the runtime id by class name; if the runtime cannot supply it, the
                // catch below turns the failure into an ApplicationException.
                __k_FormRun_E2_ExtensionId = PredefinedFunctions.ClassName2Id("FormRun_E2_Extension");
            }
            catch (Exception ex)
            {
                // The inner exception is kept. Because a static constructor has thrown, later uses
                // of this type fail with TypeInitializationException rather than retrying.
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
        }

        /// <summary>
        /// Reports this class's runtime id, not the host form's.
        /// </summary>
        override public int handle()
        {
            return __k_FormRun_E2_ExtensionId;
        }

        /// <summary>
        /// True only for this exact type, so subclasses do not trigger the extra construction step
        /// that the base class controls.
        /// </summary>
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type _type)
        {
            return _type == typeof(FormRun_E2_Extension);
        }

        /// <summary>
        /// Returns the host's extension object, creating an empty one on first call. A null host
        /// makes the table throw ArgumentNullException, which is why the bodies test _this before
        /// calling this.
        /// </summary>
        [DebuggerHidden()]
        static public FormRun_E2_Extension __GetExtensionFromHost__(FormRun _host)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_host);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Full get/set entry point. With _ddFormRunDefaulted true, the currently stored linked
        /// form replaces the passed value first, so storing it again in the body leaves it
        /// unchanged; with false, the given form is stored. Chained delegates, when any are
        /// registered, run before the body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        static public FormRun parmDDFormRun(FormRun _this, FormRun _ddFormRun, [DefaultParameterValue(true)] bool _ddFormRunDefaulted)
        {
            // Getter path: the placeholder argument is overwritten with the stored value before
            // any delegate or body sees it.
            if (_ddFormRunDefaulted)
            {
                FormRun formRun_In_this = _this;
                if (_this == null)
                {
                    throw new NullReferenceException();
                }
                // For a host seen for the first time this creates its extension, so the getter
                // returns null.
                _ddFormRun = __GetExtensionFromHost__(formRun_In_this).ddFormRun;
            }
            // Any registered chained delegate switches to counted dispatch; with none, the body
            // runs directly without touching the counter dictionary.
            if (FormRun_E2_ExtensionCoCHelper.parmDDFormRunList.Count > 0)
            {
                // Declared outside try so finally can pop it. It stays null only if the lookup
                // itself throws.
                Stack<int> CoCBeingCalled = null;
                try
                {
                    // Fetches or creates this host's stack for this method, shared with the helper
                    // so that re-entry continues the same chain.
                    CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("parmDDFormRun");
                    // Pushing a new frame at index 0 makes an outer call start from the first
                    // delegate, while a nested call to this entry point gets its own fresh walk.
                    CoCBeingCalled.Push(0);
                    return FormRun_E2_ExtensionCoCHelper.parmDDFormRun(_this, _ddFormRun, _ddFormRunDefaulted);
                }
                finally
                {
                    // Restores the stack to its depth before this call, whether the chain returned
                    // or threw.
                    CoCBeingCalled.Pop();
                    // When no walk is in progress, the dictionary entry is removed so the next
                    // outer call starts clean.
                    if (CoCBeingCalled.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).__removeCounter("parmDDFormRun");
                    }
                }
            }
            else
            {
                // No chain is registered, so the stored or given form goes straight through the
                // body.
                return parmDDFormRun_Body(_this, _ddFormRun, _ddFormRunDefaulted);
            }
        }

        /// <summary>
        /// Getter form. A null placeholder is passed with _ddFormRunDefaulted true, so the stored linked form is
        /// returned unchanged.
        /// </summary>
        [DebuggerHidden()]
        static public FormRun parmDDFormRun(FormRun _this)
        {
            FormRun _ddFormRun = default(FormRun);
            return parmDDFormRun(_this, _ddFormRun, true);
        }

        /// <summary>
        /// Setter form. _ddFormRunDefaulted is false, so the given form is stored as it is and then returned.
        /// </summary>
        [DebuggerHidden()]
        static public FormRun parmDDFormRun(FormRun _this, FormRun _ddFormRun)
        {
            return parmDDFormRun(_this, _ddFormRun, false);
        }

        /// <summary>
        /// Stores _ddFormRun, possibly replaced by the pre hook, on the host's extension and
        /// returns the stored value, possibly replaced by the post hook. Example: the getter on a
        /// form whose link is form B passes B, stores B again and returns B, unless a hook
        /// substitutes another form.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        static public FormRun parmDDFormRun_Body(FormRun _this, FormRun _ddFormRun, [DefaultParameterValue(true)] bool _ddFormRunDefaulted)
        {
            // Stays null when neither hook is set; the post block runs only when its hook exists,
            // and in that case the args object was created.
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherGuardVariable = false;
            FormRun rVal;
            try
            {
                // Enter and exit trace events bracket the body; exit sits in finally so it is
                // written even when the body throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::parmDDFormRun", 12u);
                // Records whether a publisher scope was entered, so finally leaves only a scope
                // that was actually entered.
                publisherGuardVariable = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.parmDDFormRun", 1, "Fenvaza");
                // Args are built only when some hook exists, which avoids the allocation on the
                // common path.
                if ((FormRun_onParmDDFormRunPreDelegate != null) || (FormRun_onParmDDFormRunPostDelegate != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (FormRun_onParmDDFormRunPreDelegate != null)
                    {
                        xppPrePostArgs.addArg("_ddFormRun", _ddFormRun);
                        FormRun_onParmDDFormRunPreDelegate(xppPrePostArgs);
                        // The pre hook may replace the value to store; reading it back makes that
                        // replacement take effect.
                        _ddFormRun = (FormRun)xppPrePostArgs.getArg("_ddFormRun");
                    }
                }

                FormRun formRun_In_this = _this;
                if (_this == null)
                {
                    throw new NullReferenceException();
                }
                // The value is written before it is read back, so a getter call also rewrites the
                // same form into the field.
                __GetExtensionFromHost__(formRun_In_this).ddFormRun = _ddFormRun;


                FormRun formRun_In_this_1 = _this;
                if (_this == null)
                {
                    throw new NullReferenceException();
                }
                // Re-reads the field instead of using _ddFormRun, so the return value is what the
                // host's extension now holds.
                rVal = __GetExtensionFromHost__(formRun_In_this_1).ddFormRun;
                if (FormRun_onParmDDFormRunPostDelegate != null)
                {
                    xppPrePostArgs.setArg("_ddFormRun", _ddFormRun);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(rVal);
                    FormRun_onParmDDFormRunPostDelegate(xppPrePostArgs);
                    // The post hook sees the stored value as the return value and may replace what
                    // the caller receives; the field itself is not changed by this.
                    rVal = (FormRun)xppPrePostArgs.getReturnValue();
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::parmDDFormRun", 12u);
                if (publisherGuardVariable)
                {
                    // Paired with the entry above and skipped when entry returned false.
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.parmDDFormRun", 1, "Fenvaza");
                }
            }

            return rVal;
        }


        /// <summary>
        /// Notifies the linked form that the host's context has changed. Dispatch follows the same
        /// counted chain as the other entry points.
        /// </summary>
        [DebuggerHidden()]
        static public void DocuSelect_E2(FormRun _this)
        {
            // With no chained delegates, the notification runs straight through the body.
            if (FormRun_E2_ExtensionCoCHelper.DocuSelect_E2List.Count > 0)
            {
                Stack<int> CoCBeingCalled = null;
                try
                {
                    CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("DocuSelect_E2");
                    CoCBeingCalled.Push(0);
                    FormRun_E2_ExtensionCoCHelper.DocuSelect_E2(_this);
                }
                finally
                {
                    CoCBeingCalled.Pop();
                    if (CoCBeingCalled.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).__removeCounter("DocuSelect_E2");
                    }
                }
            }
            else
            {
                DocuSelect_E2_Body(_this);
            }
        }

        /// <summary>
        /// Does nothing when no linked form is set, or when the linked form lacks the callback
        /// method; otherwise it calls onCallerContextChange on the linked form with the host as the
        /// only argument.
        /// </summary>
        static public void DocuSelect_E2_Body(FormRun _this)
        {
            bool publisherGuardVariable = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocuSelect_E2", 32u);
                publisherGuardVariable = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.DocuSelect_E2", 1, "Fenvaza");
                // This body takes no arguments, so the hooks receive only the host and, after the
                // body, a Post marker.
                if ((FormRun_onDocuSelect_E2PreDelegate != null) || (FormRun_onDocuSelect_E2PostDelegate != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (FormRun_onDocuSelect_E2PreDelegate != null)
                        FormRun_onDocuSelect_E2PreDelegate(xppPrePostArgs);
                }
                FormRun formRun_In_this = _this;
                if (_this == null)
                {
                    throw new NullReferenceException();
                }
                // Truth test on the linked form; an unset link skips the notification without
                // error.
                if (TrueFalseHelper.TrueFalse(__GetExtensionFromHost__(formRun_In_this).ddFormRun))
                {
                    FormRun formRun_In_this_1 = _this;
                    if (_this == null)
                    {
                        throw new NullReferenceException();
                    }
                    // Checks by name first, so a linked form without the method is silently
                    // skipped instead of failing in the reflective call.
                    if (SysFormRun.hasMethod(__GetExtensionFromHost__(formRun_In_this_1).ddFormRun, "onCallerContextChange"))
                    {
                        FormRun formRun_In_this_2 = _this;
                        if (_this == null)
                        {
                            throw new NullReferenceException();
                        }
                        XppObjectBase ddFormRunInstance = __GetExtensionFromHost__(formRun_In_this_2).ddFormRun;
                        // Late-bound call because the linked form's type is not known statically;
                        // the host form is passed so the callee can read its context.
                        XppObjectBase.MakeReflectionCallOnObjectType(ddFormRunInstance, @"onCallerContextChange", new object[] { _this });
                    }
                }
                if (FormRun_onDocuSelect_E2PostDelegate != null)
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    FormRun_onDocuSelect_E2PostDelegate(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocuSelect_E2", 32u);
                if (publisherGuardVariable)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.DocuSelect_E2", 1, "Fenvaza");
                }
            }
        }


        /// <summary>
        /// Returns the record buffer treated as the host form's current document. Chained delegates
        /// run first when any are registered.
        /// </summary>
        [DebuggerHidden()]
        static public Common DocCursor_E2(FormRun _this)
        {
            if (FormRun_E2_ExtensionCoCHelper.DocCursor_E2List.Count > 0)
            {
                Stack<int> CoCBeingCalled = null;
                try
                {
                    CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("DocCursor_E2");
                    CoCBeingCalled.Push(0);
                    return FormRun_E2_ExtensionCoCHelper.DocCursor_E2(_this);
                }
                finally
                {
                    CoCBeingCalled.Pop();
                    if (CoCBeingCalled.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).__removeCounter("DocCursor_E2");
                    }
                }
            }
            else
            {
                return DocCursor_E2_Body(_this);
            }
        }

        /// <summary>
        /// Picks the cursor by form name. Two named forms read a specific data source, the
        /// SalesTable form uses a fallback rule, and every other form uses its own docCursor().
        /// </summary>
        static public Common DocCursor_E2_Body(FormRun _this)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherGuardVariable = false;
            // Starts as a default buffer; each branch below assigns it before the hooks see it.
            Common rVal = default(Common);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocCursor_E2", 49u);
                publisherGuardVariable = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.DocCursor_E2", 1, "Fenvaza");
                if ((FormRun_onDocCursor_E2PreDelegate != null) || (FormRun_onDocCursor_E2PostDelegate != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (FormRun_onDocCursor_E2PreDelegate != null)
                        FormRun_onDocCursor_E2PreDelegate(xppPrePostArgs);
                }
                // Compared against fixed form names, so a renamed form drops to the general
                // docCursor() case.
                string fName = _this.name();
                if (EqualHelper.Equal(fName, @"EngChgReleasedProductVersion"))
                {
                    // This form's cursor is taken from its data source of the same name instead of
                    // from docCursor().
                    rVal = _this.dataHelper().FindDataSource(@"EngChgReleasedProductVersion").cursor();
                }
                else if (EqualHelper.Equal(fName, @"LedgerPeriodCloseProjectTaskListPage"))
                {
                    // For this list page the task data source supplies the cursor, even though its
                    // name differs from the form's.
                    rVal = _this.dataHelper().FindDataSource(@"LedgerPeriodCloseProjectTask").cursor();
                }
                else if (EqualHelper.Equal(fName, @"SalesTable"))
                {
                    // The form's own document cursor is read first to decide between it and the
                    // SalesTable data source.
                    Common dCur = _this.docCursor();
                    // Uses the SalesTable data source only when the document cursor tests false,
                    // as an empty buffer does, while still belonging to SalesTable; a filled
                    // SalesTable buffer or one from another table is returned as it is.
                    if (!TrueFalseHelper.TrueFalse(dCur) && dCur.TableId == SalesTable.__k_SalesTableId)
                    {
                        rVal = _this.dataHelper().FindDataSource(@"SalesTable").cursor();
                    }
                    else
                    {
                        rVal = _this.docCursor();
                    }
                }
                else
                {
                    // Default for all other forms: the form's own document cursor.
                    rVal = _this.docCursor();
                }

                // The post hook may replace the returned buffer. A null replacement becomes an
                // empty Common with a null cursor, so callers never receive a null reference from
                // this path.
                if (FormRun_onDocCursor_E2PostDelegate != null)
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(rVal);
                    FormRun_onDocCursor_E2PostDelegate(xppPrePostArgs);
                    // Converts the hook's boxed return value to a record, or to null when there is
                    // none.
                    object returnValue = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
                    Common intermediateRVal;
                    if (returnValue != null)
                    {
                        intermediateRVal = (Common)returnValue;
                    }
                    else
                    {
                        // A fresh buffer marked as a null cursor stands in for a missing record.
                        intermediateRVal = new Common();
                        intermediateRVal.SetNullCursor();
                    }
                    rVal = intermediateRVal;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocCursor_E2", 49u);
                if (publisherGuardVariable)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.DocCursor_E2", 1, "Fenvaza");
                }
            }

            return rVal;
        }


        /// <summary>
        /// Returns the form shown inside the part control with the given id, or null when no such
        /// control exists. Chained delegates run first when registered.
        /// </summary>
        [DebuggerHidden()]
        static public FormRun getFormPartById_E2(FormRun _this, int id)
        {
            if (FormRun_E2_ExtensionCoCHelper.getFormPartById_E2List.Count > 0)
            {
                Stack<int> CoCBeingCalled = null;
                try
                {
                    CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("getFormPartById_E2");
                    CoCBeingCalled.Push(0);
                    return FormRun_E2_ExtensionCoCHelper.getFormPartById_E2(_this, id);
                }
                finally
                {
                    CoCBeingCalled.Pop();
                    if (CoCBeingCalled.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).__removeCounter("getFormPartById_E2");
                    }
                }
            }
            else
            {
                return getFormPartById_E2_Body(_this, id);
            }
        }

        /// <summary>
        /// Delegates the search to getPartControlById_E2 and then asks the found control for its
        /// part form.
        /// </summary>
        static public FormRun getFormPartById_E2_Body(FormRun _this, int id)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherGuardVariable = false;
            FormRun rVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartById_E2", 64u);
                publisherGuardVariable = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getFormPartById_E2", 1, "Fenvaza");
                if ((FormRun_ongetFormPartById_E2PreDelegate != null) || (FormRun_ongetFormPartById_E2PostDelegate != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (FormRun_ongetFormPartById_E2PreDelegate != null)
                    {
                        xppPrePostArgs.addArg("id", id);
                        FormRun_ongetFormPartById_E2PreDelegate(xppPrePostArgs);
                        // The pre hook may change the id that is searched for, and the changed id
                        // is what the post hook sees.
                        id = CastHelper.ObjectToInt(xppPrePostArgs.getArg("id"));
                    }
                }

                FormPartControl ctrl = null;
                FormRun recFormPart = null;
                FormRun formRun_In_this = _this;
                if (_this == null)
                {
                    throw new NullReferenceException();
                }
                // Goes through the public entry point, so chained delegates for the control lookup
                // also apply here.
                ctrl = getPartControlById_E2(formRun_In_this, id);
                // A null control leaves recFormPart null and skips the part-form call.
                if (TrueFalseHelper.TrueFalse(ctrl))
                {
                    recFormPart = ctrl.getPartFormRun();
                }

                rVal = recFormPart;
                if (FormRun_ongetFormPartById_E2PostDelegate != null)
                {
                    xppPrePostArgs.setArg("id", id);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(rVal);
                    FormRun_ongetFormPartById_E2PostDelegate(xppPrePostArgs);
                    // The post hook may replace the part form returned to the caller.
                    rVal = (FormRun)xppPrePostArgs.getReturnValue();
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartById_E2", 64u);
                if (publisherGuardVariable)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getFormPartById_E2", 1, "Fenvaza");
                }
            }

            return rVal;
        }


        /// <summary>
        /// Finds the part control registered under an integer id in the host's part map. Chained
        /// delegates run first when registered.
        /// </summary>
        [DebuggerHidden()]
        static public FormPartReferenceControl getPartControlById_E2(FormRun _this, int id)
        {
            if (FormRun_E2_ExtensionCoCHelper.getPartControlById_E2List.Count > 0)
            {
                Stack<int> CoCBeingCalled = null;
                try
                {
                    CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("getPartControlById_E2");
                    CoCBeingCalled.Push(0);
                    return FormRun_E2_ExtensionCoCHelper.getPartControlById_E2(_this, id);
                }
                finally
                {
                    CoCBeingCalled.Pop();
                    if (CoCBeingCalled.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).__removeCounter("getPartControlById_E2");
                    }
                }
            }
            else
            {
                return getPartControlById_E2_Body(_this, id);
            }
        }

        /// <summary>
        /// Scans the host's formpartIdToControl map in order and returns the first control whose
        /// key equals id, or null when none does. The scan is linear in the number of parts.
        /// </summary>
        static public FormPartReferenceControl getPartControlById_E2_Body(FormRun _this, int id)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherGuardVariable = false;
            FormPartReferenceControl rVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlById_E2", 81u);
                publisherGuardVariable = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getPartControlById_E2", 1, "Fenvaza");
                if ((FormRun_ongetPartControlById_E2PreDelegate != null) || (FormRun_ongetPartControlById_E2PostDelegate != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (FormRun_ongetPartControlById_E2PreDelegate != null)
                    {
                        xppPrePostArgs.addArg("id", id);
                        FormRun_ongetPartControlById_E2PreDelegate(xppPrePostArgs);
                        id = CastHelper.ObjectToInt(xppPrePostArgs.getArg("id"));
                    }
                }

                FormPartControl ctrl = null;
                // The map lives on the host form and is read but never changed here.
                var mapEnum = _this.formpartIdToControl.getEnumerator();
                while ((mapEnum.Movenext()))
                {
                    // Keys are converted to int before comparing; for example, id 3 matches a key
                    // stored as 3.
                    if (((CastHelper.ObjectToInt(mapEnum.currentKey())) == id))
                    {
                        // Uses as, so a value that is not a FormPartControl yields null and ends
                        // the search with no result.
                        ctrl = (mapEnum.currentValue() as FormPartControl);
                        break;
                    }
                }
                // Narrows the found control to the reference-control type that callers of this
                // method expect; null stays null.
                rVal = (FormPartReferenceControl)ctrl;
                if (FormRun_ongetPartControlById_E2PostDelegate != null)
                {
                    xppPrePostArgs.setArg("id", id);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(rVal);
                    FormRun_ongetPartControlById_E2PostDelegate(xppPrePostArgs);
                    // The post hook may substitute the control that is returned.
                    rVal = (FormPartReferenceControl)xppPrePostArgs.getReturnValue();
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlById_E2", 81u);
                if (publisherGuardVariable)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getPartControlById_E2", 1, "Fenvaza");
                }
            }

            return rVal;
        }


        /// <summary>
        /// Returns the form shown in the part whose control name or target name equals _name, or
        /// null. Chained delegates run first when registered.
        /// </summary>
        [DebuggerHidden()]
        static public FormRun getFormPartByName_E2(FormRun _this, string _name)
        {
            if (FormRun_E2_ExtensionCoCHelper.getFormPartByName_E2List.Count > 0)
            {
                Stack<int> CoCBeingCalled = null;
                try
                {
                    CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("getFormPartByName_E2");
                    CoCBeingCalled.Push(0);
                    return FormRun_E2_ExtensionCoCHelper.getFormPartByName_E2(_this, _name);
                }
                finally
                {
                    CoCBeingCalled.Pop();
                    if (CoCBeingCalled.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).__removeCounter("getFormPartByName_E2");
                    }
                }
            }
            else
            {
                return getFormPartByName_E2_Body(_this, _name);
            }
        }

        /// <summary>
        /// Same path as the id variant, but the control is found by name through
        /// getPartControlByName_E2.
        /// </summary>
        static public FormRun getFormPartByName_E2_Body(FormRun _this, string _name)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherGuardVariable = false;
            FormRun rVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartByName_E2", 96u);
                publisherGuardVariable = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getFormPartByName_E2", 1, "Fenvaza");
                if ((FormRun_ongetFormPartByName_E2PreDelegate != null) || (FormRun_ongetFormPartByName_E2PostDelegate != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (FormRun_ongetFormPartByName_E2PreDelegate != null)
                    {
                        xppPrePostArgs.addArg("_name", _name);
                        FormRun_ongetFormPartByName_E2PreDelegate(xppPrePostArgs);
                        // The pre hook may replace the name searched for.
                        _name = CastHelper.ObjectToString(xppPrePostArgs.getArg("_name"));
                    }
                }

                FormPartControl ctrl = null;
                FormRun recFormPart = null;
                FormRun formRun_In_this = _this;
                if (_this == null)
                {
                    throw new NullReferenceException();
                }
                // Goes through the public entry point, so chained delegates for name lookup apply.
                ctrl = getPartControlByName_E2(formRun_In_this, _name);
                if (TrueFalseHelper.TrueFalse(ctrl))
                {
                    recFormPart = ctrl.getPartFormRun();
                }

                // Null when no control matched; the post hook may still supply a form.
                rVal = recFormPart;
                if (FormRun_ongetFormPartByName_E2PostDelegate != null)
                {
                    xppPrePostArgs.setArg("_name", _name);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(rVal);
                    FormRun_ongetFormPartByName_E2PostDelegate(xppPrePostArgs);
                    rVal = (FormRun)xppPrePostArgs.getReturnValue();
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartByName_E2", 96u);
                if (publisherGuardVariable)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getFormPartByName_E2", 1, "Fenvaza");
                }
            }

            return rVal;
        }


        /// <summary>
        /// Finds the part control by name among the host's registered parts. Chained delegates run
        /// first when registered.
        /// </summary>
        [DebuggerHidden()]
        static public FormPartControl getPartControlByName_E2(FormRun _this, string _name)
        {
            if (FormRun_E2_ExtensionCoCHelper.getPartControlByName_E2List.Count > 0)
            {
                Stack<int> CoCBeingCalled = null;
                try
                {
                    CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("getPartControlByName_E2");
                    CoCBeingCalled.Push(0);
                    return FormRun_E2_ExtensionCoCHelper.getPartControlByName_E2(_this, _name);
                }
                finally
                {
                    CoCBeingCalled.Pop();
                    if (CoCBeingCalled.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).__removeCounter("getPartControlByName_E2");
                    }
                }
            }
            else
            {
                return getPartControlByName_E2_Body(_this, _name);
            }
        }

        /// <summary>
        /// Returns the first part control in map order whose own name or target name equals _name,
        /// else null. If two parts qualify, the one enumerated first wins.
        /// </summary>
        static public FormPartControl getPartControlByName_E2_Body(FormRun _this, string _name)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherGuardVariable = false;
            FormPartControl rVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlByName_E2", 114u);
                publisherGuardVariable = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getPartControlByName_E2", 1, "Fenvaza");
                if ((FormRun_ongetPartControlByName_E2PreDelegate != null) || (FormRun_ongetPartControlByName_E2PostDelegate != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (FormRun_ongetPartControlByName_E2PreDelegate != null)
                    {
                        xppPrePostArgs.addArg("_name", _name);
                        FormRun_ongetPartControlByName_E2PreDelegate(xppPrePostArgs);
                        _name = CastHelper.ObjectToString(xppPrePostArgs.getArg("_name"));
                    }
                }

                FormPartControl ctrl = null;
                FormPartControl tmp = null;
                // Enumerates the same id-to-control map as the id lookup, so only registered parts
                // are considered.
                var mapEnum = _this.formpartIdToControl.getEnumerator();
                while ((mapEnum.Movenext()))
                {
                    // Direct cast, unlike the id lookup, so each value is expected to be a
                    // FormPartControl.
                    tmp = (FormPartControl)mapEnum.currentValue();
                    // Either the control's name or the name of its target form counts as a match,
                    // so callers may pass either.
                    if (((EqualHelper.Equal(tmp.name(), _name)) || (EqualHelper.Equal(tmp.targetName(), _name))))
                    {
                        ctrl = (mapEnum.currentValue() as FormPartControl);
                        break;
                    }
                }
                rVal = ctrl;
                if (FormRun_ongetPartControlByName_E2PostDelegate != null)
                {
                    xppPrePostArgs.setArg("_name", _name);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(rVal);
                    FormRun_ongetPartControlByName_E2PostDelegate(xppPrePostArgs);
                    // The post hook may replace the control returned.
                    rVal = (FormPartControl)xppPrePostArgs.getReturnValue();
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlByName_E2", 114u);
                if (publisherGuardVariable)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getPartControlByName_E2", 1, "Fenvaza");
                }
            }

            return rVal;
        }


        /// <summary>
        /// Extends the host's initializing event. The base FormRun chain runs first, with its flag
        /// argument false, and then DragDropHelper_E2 is given the form. Unlike the other methods,
        /// it has no counted chain of its own.
        /// </summary>
        static public void RaiseOnInitializing(FormRun _this, FormEventArgs e)
        {
            bool publisherGuardVariable = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::RaiseOnInitializing", 121u);
                publisherGuardVariable = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.RaiseOnInitializing", 1, "Fenvaza");
                if ((FormRun_onRaiseOnInitializingPreDelegate != null) || (FormRun_onRaiseOnInitializingPostDelegate != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (FormRun_onRaiseOnInitializingPreDelegate != null)
                    {
                        xppPrePostArgs.addArg("e", e);
                        FormRun_onRaiseOnInitializingPreDelegate(xppPrePostArgs);
                        // The pre hook may replace the event args before they reach the base
                        // chain.
                        e = (FormEventArgs)xppPrePostArgs.getArg("e");
                    }
                }

                // Runs the rest of the FormRun initializing chain before any drag-drop setup, so
                // that setup sees the form after base initializing has run.
                FormRun.FormRunCoCHelper.RaiseOnInitializing(_this, e, false);
                // Registers the host form with the drag-drop helper on every initialization.
                DragDropHelper_E2.addControl(_this);
                if (FormRun_onRaiseOnInitializingPostDelegate != null)
                {
                    // The args as possibly replaced are handed back to the post hook.
                    xppPrePostArgs.setArg("e", e);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    FormRun_onRaiseOnInitializingPostDelegate(xppPrePostArgs);
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::RaiseOnInitializing", 121u);
                if (publisherGuardVariable)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.RaiseOnInitializing", 1, "Fenvaza");
                }
            }
        }


        /// <summary>
        /// Adjusts a form at init time, with chained delegates running first when registered. The
        /// onFormInit subscriber below calls it.
        /// </summary>
        [DebuggerHidden()]
        static public void fr_onFormInit_E2(FormRun _this)
        {
            if (FormRun_E2_ExtensionCoCHelper.fr_onFormInit_E2List.Count > 0)
            {
                Stack<int> CoCBeingCalled = null;
                try
                {
                    CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("fr_onFormInit_E2");
                    CoCBeingCalled.Push(0);
                    FormRun_E2_ExtensionCoCHelper.fr_onFormInit_E2(_this);
                }
                finally
                {
                    CoCBeingCalled.Pop();
                    if (CoCBeingCalled.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).__removeCounter("fr_onFormInit_E2");
                    }
                }
            }
            else
            {
                fr_onFormInit_E2_Body(_this);
            }
        }

        /// <summary>
        /// When the host is open as a form part, its design style is switched to FormPart; other
        /// forms are left unchanged.
        /// </summary>
        static public void fr_onFormInit_E2_Body(FormRun _this)
        {
            bool publisherGuardVariable = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::fr_onFormInit_E2", 132u);
                publisherGuardVariable = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.fr_onFormInit_E2", 1, "Fenvaza");
                if ((FormRun_onfr_onFormInit_E2PreDelegate != null) || (FormRun_onfr_onFormInit_E2PostDelegate != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (FormRun_onfr_onFormInit_E2PreDelegate != null)
                        FormRun_onfr_onFormInit_E2PreDelegate(xppPrePostArgs);
                }
                // Only forms opened as a part get the part style; a standalone form keeps its own
                // design style.
                if (_this.isFormPart())
                {
                    // Changes the design's style property in place on the running form.
                    _this.form().design().style(FormStyle.FormPart);
                }
                if (FormRun_onfr_onFormInit_E2PostDelegate != null)
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    FormRun_onfr_onFormInit_E2PostDelegate(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::fr_onFormInit_E2", 132u);
                if (publisherGuardVariable)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.fr_onFormInit_E2", 1, "Fenvaza");
                }
            }
        }


        /// <summary>
        /// Static handler subscribed to FormRun's onFormInit event, so it runs for every form that
        /// raises it. It then forwards the form to fr_onFormInit_E2.
        /// </summary>
        [DebuggerHidden()]
        [SubscribesTo("FormRun", "onFormInit")]
        static public void FormRun_onFormInit(FormRun _formInstance)
        {
            // This path counts calls with a session-wide stack instead of a per-host one, because
            // the handler has no host extension of its own.
            if (FormRun_E2_ExtensionCoCHelper.FormRun_onFormInitList.Count > 0)
            {
                try
                {
                    // Created on first use in the session and cleared again when the outermost
                    // call finishes.
                    if (FormRun_E2_Extension.__counter == null)
                    {
                        FormRun_E2_Extension.__counter = new Stack<int>();
                    }
                    // A new frame at index 0 lets nested calls start their own walk from the first
                    // delegate.
                    FormRun_E2_Extension.__counter.Push(0);
                    // The helper's first parameter is unused on this path, so null is passed.
                    FormRun_E2_ExtensionCoCHelper.FormRun_onFormInit(null, _formInstance);
                }
                finally
                {
                    FormRun_E2_Extension.__counter.Pop();
                    if (FormRun_E2_Extension.__counter.Count <= 0)
                    {
                        // Resetting to null keeps no empty stack in session state between events.
                        FormRun_E2_Extension.__counter = null;
                    }
                }
            }
            else
            {
                FormRun_onFormInit_Body(_formInstance);
            }
        }

        /// <summary>
        /// Rejects a null form, possibly one substituted by the pre hook, then runs the form-init
        /// logic through its public entry point.
        /// </summary>
        static public void FormRun_onFormInit_Body(FormRun _formInstance)
        {
            bool publisherGuardVariable = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::FormRun_onFormInit", 138u);
                publisherGuardVariable = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.FormRun_onFormInit", 1, "Fenvaza");
                if ((FormRun_onFormRun_onFormInitPreDelegate != null) || (FormRun_onFormRun_onFormInitPostDelegate != null))
                {
                    // A static handler has no source object, so the args are built around null and
                    // the form travels as a named argument.
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (FormRun_onFormRun_onFormInitPreDelegate != null)
                    {
                        xppPrePostArgs.addArg("_formInstance", _formInstance);
                        FormRun_onFormRun_onFormInitPreDelegate(xppPrePostArgs);
                        // The pre hook may replace which form is initialized.
                        _formInstance = (FormRun)xppPrePostArgs.getArg("_formInstance");
                    }
                }

                FormRun formRun_In__formInstance = _formInstance;
                if (_formInstance == null)
                {
                    throw new NullReferenceException();
                }
                // Uses the dispatching entry point, so chained delegates on fr_onFormInit_E2 still
                // run.
                fr_onFormInit_E2(formRun_In__formInstance);
                if (FormRun_onFormRun_onFormInitPostDelegate != null)
                {
                    xppPrePostArgs.setArg("_formInstance", _formInstance);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    FormRun_onFormRun_onFormInitPostDelegate(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::FormRun_onFormInit", 138u);
                if (publisherGuardVariable)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.FormRun_onFormInit", 1, "Fenvaza");
                }
            }
        }


        /// <summary>
        /// Returns the drag-drop control found on the linked form, or null. Chained delegates run
        /// first when registered.
        /// </summary>
        [DebuggerHidden()]
        static public DragDropControl_E2 getDragDropControl_E2(FormRun _this)
        {
            if (FormRun_E2_ExtensionCoCHelper.getDragDropControl_E2List.Count > 0)
            {
                Stack<int> CoCBeingCalled = null;
                try
                {
                    CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("getDragDropControl_E2");
                    CoCBeingCalled.Push(0);
                    return FormRun_E2_ExtensionCoCHelper.getDragDropControl_E2(_this);
                }
                finally
                {
                    CoCBeingCalled.Pop();
                    if (CoCBeingCalled.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).__removeCounter("getDragDropControl_E2");
                    }
                }
            }
            else
            {
                return getDragDropControl_E2_Body(_this);
            }
        }

        /// <summary>
        /// Falls back to the host as the linked form, checks that the drag-drop parameter allows
        /// showing the control, and then returns the first control of class DragDropControl_E2 on
        /// the linked form. It returns null when the parameter does not allow it or no such control
        /// exists.
        /// </summary>
        static public DragDropControl_E2 getDragDropControl_E2_Body(FormRun _this)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherGuardVariable = false;
            DragDropControl_E2 rVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getDragDropControl_E2", 179u);
                publisherGuardVariable = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getDragDropControl_E2", 1, "Fenvaza");
                if ((FormRun_ongetDragDropControl_E2PreDelegate != null) || (FormRun_ongetDragDropControl_E2PostDelegate != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (FormRun_ongetDragDropControl_E2PreDelegate != null)
                        FormRun_ongetDragDropControl_E2PreDelegate(xppPrePostArgs);
                }

                FormRun formRun_In_this = _this;
                if (_this == null)
                {
                    throw new NullReferenceException();
                }
                // An unset link is filled with the host form itself and persisted on the
                // extension, so later calls and DocuSelect_E2 use the host.
                if (!TrueFalseHelper.TrueFalse(__GetExtensionFromHost__(formRun_In_this).ddFormRun))
                {
                    FormRun formRun_In_this_1 = _this;
                    if (_this == null)
                    {
                        throw new NullReferenceException();
                    }
                    // This assignment is made even when the parameter check below later returns
                    // null.
                    __GetExtensionFromHost__(formRun_In_this_1).ddFormRun = _this;
                }
                bool enableShow = false;
                // Reads the shared parameter record's setting; it decides whether any control is
                // returned at all.
                var licenseType = DragDropParameters_E2.find().getFunc();
                // Only the All and ReleasedProductFile settings enable the search; any other value
                // leaves the result null.
                if (((EqualHelper.Equal((Enum)licenseType, (DragDropLicenseType_E2)(DragDropLicenseType_E2.All))) || (EqualHelper.Equal((Enum)licenseType, (DragDropLicenseType_E2)(DragDropLicenseType_E2.ReleasedProductFile)))))
                {
                    enableShow = true;
                }
                // Null is the result for disabled settings and for a linked form with no matching
                // control.
                rVal = null;
                if (enableShow)
                {
                    FormRun formRun_In_this_2 = _this;
                    if (_this == null)
                    {
                        throw new NullReferenceException();
                    }
                    // Walks the linked form's control list, not necessarily the host's, in the
                    // list's order.
                    List controlList = __GetExtensionFromHost__(formRun_In_this_2).ddFormRun.controlList();
                    ListEnumerator enumerator = controlList.getEnumerator();
                    while ((enumerator.Movenext()))
                    {
                        var control = (FormControl)enumerator.Current();
                        // Compares class ids, so only a control whose class is exactly
                        // DragDropControl_E2 matches; the loop stops at the first such control.
                        if ((PredefinedFunctions.classidget(control, FormControl.__k_FormControlId) == DragDropControl_E2.__k_DragDropControl_E2Id))
                        {
                            var result = ((DragDropControl_E2)control);
                            rVal = result;
                            break;
                        }
                    }
                }
                if (FormRun_ongetDragDropControl_E2PostDelegate != null)
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(rVal);
                    FormRun_ongetDragDropControl_E2PostDelegate(xppPrePostArgs);
                    // The post hook may replace or clear the control returned.
                    rVal = (DragDropControl_E2)xppPrePostArgs.getReturnValue();
                }

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getDragDropControl_E2", 179u);
                if (publisherGuardVariable)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getDragDropControl_E2", 1, "Fenvaza");
                }
            }

            return rVal;
        }

        #endregion

        #region CounterHelper Methods

        /// <summary>
        /// Returns this host's counter stack for a method name, creating the dictionary and the
        /// stack on first use. The dispatcher and the helper both call it, so they share the same
        /// stack.
        /// </summary>
        [DebuggerHidden()]
        private Stack<int> __getNextInChainCounter(string _methodName)
        {
            // Built lazily, so hosts that never dispatch through a chain carry no dictionary.
            if (null == __CallCounters)
            {
                __CallCounters = new Dictionary<string, Stack<int>>();
            }

            Stack<int> cc;
            // An existing stack means a chain walk for this method is already in progress on this
            // host, and the nested call stacks onto it.
            if (__CallCounters.TryGetValue(_methodName, out cc))
            {
                return cc;
            }

            // A new empty stack is registered before it is returned, so the dispatcher's push
            // lands in the dictionary.
            cc = new Stack<int>();
            __CallCounters.Add(_methodName, cc);
            return cc;
        }

        /// <summary>
        /// Drops a method's stack once its last frame is popped. It assumes the dictionary exists,
        /// which holds because the dispatcher created it before pushing.
        /// </summary>
        [DebuggerHidden()]
        private void __removeCounter(string _methodName)
        {
            // Removing an absent key is a no-op for Dictionary, so a repeated removal does no
            // harm.
            __CallCounters.Remove(_methodName);
        }

        /// <summary>
        /// Session-scoped counter stack for the onFormInit chain. It is stored through the session
        /// helper under this type's handle and a slot key, so each session gets its own value
        /// instead of sharing one static field.
        /// </summary>
        public static Stack<int> __counter
        {
            get
            {
                // Reads the slot for this type and key; the dispatcher treats null as "no walk in
                // progress".
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormRun_E2_Extension).TypeHandle.Value, 1));
            }
            set
            {
                // Writing null clears the slot, which the dispatcher does when the outermost call
                // ends.
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormRun_E2_Extension).TypeHandle.Value, 1), value);
            }
        }
        #endregion

        #region CoCHelper class

        /// <summary>
        /// Holds the registered chained delegates for each method and walks them. Each delegate
        /// list is paired by index with a list of the extension types the delegate applies to,
        /// except for the onFormInit list, which has no type list.
        /// </summary>
        public class FormRun_E2_ExtensionCoCHelper
        {
            /// <summary>
            /// Delegates are tried in list order. Every list starts empty with room for four, and
            /// any non-empty list switches its method to counted dispatch.
            /// </summary>
            public static List<parmDDFormRunDelegate> parmDDFormRunList = new List<parmDDFormRunDelegate>(4);
            /// <summary>
            /// Entry j holds the type that delegate j applies to; a host matches when its runtime
            /// type equals it or derives from it.
            /// </summary>
            public static List<Type> parmDDFormRunTypeList = new List<Type>(4);
            public static List<DocuSelect_E2Delegate> DocuSelect_E2List = new List<DocuSelect_E2Delegate>(4);
            public static List<Type> DocuSelect_E2TypeList = new List<Type>(4);
            public static List<DocCursor_E2Delegate> DocCursor_E2List = new List<DocCursor_E2Delegate>(4);
            public static List<Type> DocCursor_E2TypeList = new List<Type>(4);
            public static List<getFormPartById_E2Delegate> getFormPartById_E2List = new List<getFormPartById_E2Delegate>(4);
            public static List<Type> getFormPartById_E2TypeList = new List<Type>(4);
            public static List<getPartControlById_E2Delegate> getPartControlById_E2List = new List<getPartControlById_E2Delegate>(4);
            public static List<Type> getPartControlById_E2TypeList = new List<Type>(4);
            public static List<getFormPartByName_E2Delegate> getFormPartByName_E2List = new List<getFormPartByName_E2Delegate>(4);
            public static List<Type> getFormPartByName_E2TypeList = new List<Type>(4);
            public static List<getPartControlByName_E2Delegate> getPartControlByName_E2List = new List<getPartControlByName_E2Delegate>(4);
            public static List<Type> getPartControlByName_E2TypeList = new List<Type>(4);
            public static List<fr_onFormInit_E2Delegate> fr_onFormInit_E2List = new List<fr_onFormInit_E2Delegate>(4);
            public static List<Type> fr_onFormInit_E2TypeList = new List<Type>(4);
            /// <summary>
            /// Has no paired type list, so every registered delegate runs for every form.
            /// </summary>
            public static List<FormRun_onFormInitDelegate> FormRun_onFormInitList = new List<FormRun_onFormInitDelegate>(4);
            public static List<getDragDropControl_E2Delegate> getDragDropControl_E2List = new List<getDragDropControl_E2Delegate>(4);
            public static List<Type> getDragDropControl_E2TypeList = new List<Type>(4);

            /// <summary>
            /// Runs the next matching parmDDFormRun delegate, or the body when none remain. The
            /// stack top holds the index to try next and is advanced past the delegate chosen, so a
            /// delegate that calls back in reaches the following one.
            /// </summary>
            [DebuggerHidden()]
            public static FormRun parmDDFormRun(FormRun _this, FormRun _ddFormRun, bool _ddFormRunDefaulted)
            {
                // Same stack the dispatcher pushed onto; a call from outside the dispatcher finds
                // it empty and goes straight to the body.
                var CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("parmDDFormRun");
                Stack<int> CoCCounter = CoCBeingCalled;
                // An empty stack means no walk is in progress, so the body runs directly.
                if (((CoCBeingCalled != null) && (parmDDFormRunList != null)) && (CoCCounter.Count != 0))
                {
                    int j;
                    // Reads without popping. An index past the last delegate means the chain is
                    // used up and the body runs.
                    if ((j = CoCCounter.Peek()) < parmDDFormRunList.Count)
                    {
                        // Skips delegates whose registered type the host neither is nor derives
                        // from. Example: types are [A, B] and the host is a B at index 0; index 0
                        // is skipped, index 1 matches, the top becomes 2 and delegate 1 runs.
                        while (j < parmDDFormRunTypeList.Count && !_this.GetType().Equals(parmDDFormRunTypeList[j]) && !_this.GetType().IsSubclassOf(parmDDFormRunTypeList[j]))
                        {
                            j++;
                        }
                        // No later delegate matched, so the top is left at the end index and the
                        // call falls through to the body.
                        if (j >= parmDDFormRunList.Count)
                        {
                            // Replaces the top instead of pushing, so the frame's depth stays tied
                            // to the dispatcher's single push.
                            CoCCounter.Pop();
                            CoCCounter.Push(j);
                        }
                        else
                        {
                            // Advances the top before invoking, so a re-entry from delegate j
                            // resumes at j + 1.
                            CoCCounter.Pop();
                            CoCCounter.Push(j + 1);
                            // The delegate signature carries no defaulted flag, so a delegate only
                            // ever sees the value already resolved by the dispatcher.
                            return parmDDFormRunList[j](_this, _ddFormRun);
                        }
                    }
                }
                // Falling through reaches the base body with the original _ddFormRunDefaulted flag, so getter
                // and setter behaviour is kept.
                return FormRun_E2_Extension.parmDDFormRun_Body(_this, _ddFormRun, _ddFormRunDefaulted);
            }

            /// <summary>
            /// Same walk for DocuSelect_E2; a void delegate ends the call with return once it has
            /// run.
            /// </summary>
            [DebuggerHidden()]
            public static void DocuSelect_E2(FormRun _this)
            {
                var CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("DocuSelect_E2");
                Stack<int> CoCCounter = CoCBeingCalled;
                if (((CoCBeingCalled != null) && (DocuSelect_E2List != null)) && (CoCCounter.Count != 0))
                {
                    int j;
                    if ((j = CoCCounter.Peek()) < DocuSelect_E2List.Count)
                    {
                        while (j < DocuSelect_E2TypeList.Count && !_this.GetType().Equals(DocuSelect_E2TypeList[j]) && !_this.GetType().IsSubclassOf(DocuSelect_E2TypeList[j]))
                        {
                            j++;
                        }
                        if (j >= DocuSelect_E2List.Count)
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j);
                        }
                        else
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j + 1);
                            // After the delegate returns, this call does not also run the body;
                            // the body runs only if some delegate re-enters and exhausts the
                            // chain.
                            DocuSelect_E2List[j](_this);
                            return;
                        }
                    }
                }
                // Reached when no walk is active, the index is used up, or no remaining delegate
                // matches the host's type.
                FormRun_E2_Extension.DocuSelect_E2_Body(_this);
            }

            /// <summary>
            /// Same walk for DocCursor_E2; the chosen delegate's record is returned as it is.
            /// </summary>
            [DebuggerHidden()]
            public static Common DocCursor_E2(FormRun _this)
            {
                var CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("DocCursor_E2");
                Stack<int> CoCCounter = CoCBeingCalled;
                if (((CoCBeingCalled != null) && (DocCursor_E2List != null)) && (CoCCounter.Count != 0))
                {
                    int j;
                    if ((j = CoCCounter.Peek()) < DocCursor_E2List.Count)
                    {
                        while (j < DocCursor_E2TypeList.Count && !_this.GetType().Equals(DocCursor_E2TypeList[j]) && !_this.GetType().IsSubclassOf(DocCursor_E2TypeList[j]))
                        {
                            j++;
                        }
                        if (j >= DocCursor_E2List.Count)
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j);
                        }
                        else
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j + 1);
                            return DocCursor_E2List[j](_this);
                        }
                    }
                }
                // Fallback to the name-based cursor selection.
                return FormRun_E2_Extension.DocCursor_E2_Body(_this);
            }

            /// <summary>
            /// Same walk for getFormPartById_E2, with the id passed through to each delegate
            /// unchanged.
            /// </summary>
            [DebuggerHidden()]
            public static FormRun getFormPartById_E2(FormRun _this, int id)
            {
                var CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("getFormPartById_E2");
                Stack<int> CoCCounter = CoCBeingCalled;
                if (((CoCBeingCalled != null) && (getFormPartById_E2List != null)) && (CoCCounter.Count != 0))
                {
                    int j;
                    if ((j = CoCCounter.Peek()) < getFormPartById_E2List.Count)
                    {
                        while (j < getFormPartById_E2TypeList.Count && !_this.GetType().Equals(getFormPartById_E2TypeList[j]) && !_this.GetType().IsSubclassOf(getFormPartById_E2TypeList[j]))
                        {
                            j++;
                        }
                        if (j >= getFormPartById_E2List.Count)
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j);
                        }
                        else
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j + 1);
                            return getFormPartById_E2List[j](_this, id);
                        }
                    }
                }
                return FormRun_E2_Extension.getFormPartById_E2_Body(_this, id);
            }

            /// <summary>
            /// Same walk for getPartControlById_E2, with the id passed through unchanged.
            /// </summary>
            [DebuggerHidden()]
            public static FormPartReferenceControl getPartControlById_E2(FormRun _this, int id)
            {
                var CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("getPartControlById_E2");
                Stack<int> CoCCounter = CoCBeingCalled;
                if (((CoCBeingCalled != null) && (getPartControlById_E2List != null)) && (CoCCounter.Count != 0))
                {
                    int j;
                    if ((j = CoCCounter.Peek()) < getPartControlById_E2List.Count)
                    {
                        while (j < getPartControlById_E2TypeList.Count && !_this.GetType().Equals(getPartControlById_E2TypeList[j]) && !_this.GetType().IsSubclassOf(getPartControlById_E2TypeList[j]))
                        {
                            j++;
                        }
                        if (j >= getPartControlById_E2List.Count)
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j);
                        }
                        else
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j + 1);
                            return getPartControlById_E2List[j](_this, id);
                        }
                    }
                }
                return FormRun_E2_Extension.getPartControlById_E2_Body(_this, id);
            }

            /// <summary>
            /// Same walk for getFormPartByName_E2, with the name passed through unchanged.
            /// </summary>
            [DebuggerHidden()]
            public static FormRun getFormPartByName_E2(FormRun _this, string _name)
            {
                var CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("getFormPartByName_E2");
                Stack<int> CoCCounter = CoCBeingCalled;
                if (((CoCBeingCalled != null) && (getFormPartByName_E2List != null)) && (CoCCounter.Count != 0))
                {
                    int j;
                    if ((j = CoCCounter.Peek()) < getFormPartByName_E2List.Count)
                    {
                        while (j < getFormPartByName_E2TypeList.Count && !_this.GetType().Equals(getFormPartByName_E2TypeList[j]) && !_this.GetType().IsSubclassOf(getFormPartByName_E2TypeList[j]))
                        {
                            j++;
                        }
                        if (j >= getFormPartByName_E2List.Count)
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j);
                        }
                        else
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j + 1);
                            return getFormPartByName_E2List[j](_this, _name);
                        }
                    }
                }
                return FormRun_E2_Extension.getFormPartByName_E2_Body(_this, _name);
            }

            /// <summary>
            /// Same walk for getPartControlByName_E2, with the name passed through unchanged.
            /// </summary>
            [DebuggerHidden()]
            public static FormPartControl getPartControlByName_E2(FormRun _this, string _name)
            {
                var CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("getPartControlByName_E2");
                Stack<int> CoCCounter = CoCBeingCalled;
                if (((CoCBeingCalled != null) && (getPartControlByName_E2List != null)) && (CoCCounter.Count != 0))
                {
                    int j;
                    if ((j = CoCCounter.Peek()) < getPartControlByName_E2List.Count)
                    {
                        while (j < getPartControlByName_E2TypeList.Count && !_this.GetType().Equals(getPartControlByName_E2TypeList[j]) && !_this.GetType().IsSubclassOf(getPartControlByName_E2TypeList[j]))
                        {
                            j++;
                        }
                        if (j >= getPartControlByName_E2List.Count)
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j);
                        }
                        else
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j + 1);
                            return getPartControlByName_E2List[j](_this, _name);
                        }
                    }
                }
                return FormRun_E2_Extension.getPartControlByName_E2_Body(_this, _name);
            }

            /// <summary>
            /// Same walk for fr_onFormInit_E2; void, so it returns after the chosen delegate.
            /// </summary>
            [DebuggerHidden()]
            public static void fr_onFormInit_E2(FormRun _this)
            {
                var CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("fr_onFormInit_E2");
                Stack<int> CoCCounter = CoCBeingCalled;
                if (((CoCBeingCalled != null) && (fr_onFormInit_E2List != null)) && (CoCCounter.Count != 0))
                {
                    int j;
                    if ((j = CoCCounter.Peek()) < fr_onFormInit_E2List.Count)
                    {
                        while (j < fr_onFormInit_E2TypeList.Count && !_this.GetType().Equals(fr_onFormInit_E2TypeList[j]) && !_this.GetType().IsSubclassOf(fr_onFormInit_E2TypeList[j]))
                        {
                            j++;
                        }
                        if (j >= fr_onFormInit_E2List.Count)
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j);
                        }
                        else
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j + 1);
                            fr_onFormInit_E2List[j](_this);
                            return;
                        }
                    }
                }
                FormRun_E2_Extension.fr_onFormInit_E2_Body(_this);
            }

            /// <summary>
            /// Walks the onFormInit delegates using the session counter instead of a per-host
            /// stack. With no type list, the delegate at the current index runs with no filtering,
            /// and _this is ignored.
            /// </summary>
            [DebuggerHidden()]
            public static void FormRun_onFormInit(FormRun _this, FormRun _formInstance)
            {
                // Null outside a dispatcher call, which sends the form straight to the body.
                var CoCBeingCalled = FormRun_E2_Extension.__counter;
                Stack<int> CoCCounter = CoCBeingCalled;
                if (((CoCBeingCalled != null) && (FormRun_onFormInitList != null)) && (CoCCounter.Count != 0))
                {
                    int j;
                    // With two delegates, the first call runs index 0 and sets the top to 1; a
                    // re-entry runs index 1; a third reaches the body.
                    if ((j = CoCCounter.Peek()) < FormRun_onFormInitList.Count)
                    {
                        {
                            int index = j;
                            Stack<int> counter = CoCCounter;
                            counter.Pop();
                            counter.Push(index + 1);
                            // Only the form instance is passed; the delegate signature has no host
                            // parameter.
                            FormRun_onFormInitList[index](_formInstance);
                        }
                        return;
                    }
                }
                FormRun_E2_Extension.FormRun_onFormInit_Body(_formInstance);
            }

            /// <summary>
            /// Same walk for getDragDropControl_E2; the chosen delegate's control is returned as it
            /// is.
            /// </summary>
            [DebuggerHidden()]
            public static DragDropControl_E2 getDragDropControl_E2(FormRun _this)
            {
                var CoCBeingCalled = __GetExtensionFromHost__(_this).__getNextInChainCounter("getDragDropControl_E2");
                Stack<int> CoCCounter = CoCBeingCalled;
                if (((CoCBeingCalled != null) && (getDragDropControl_E2List != null)) && (CoCCounter.Count != 0))
                {
                    int j;
                    if ((j = CoCCounter.Peek()) < getDragDropControl_E2List.Count)
                    {
                        while (j < getDragDropControl_E2TypeList.Count && !_this.GetType().Equals(getDragDropControl_E2TypeList[j]) && !_this.GetType().IsSubclassOf(getDragDropControl_E2TypeList[j]))
                        {
                            j++;
                        }
                        if (j >= getDragDropControl_E2List.Count)
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j);
                        }
                        else
                        {
                            CoCCounter.Pop();
                            CoCCounter.Push(j + 1);
                            return getDragDropControl_E2List[j](_this);
                        }
                    }
                }
                // Fallback to the parameter-gated control search.
                return FormRun_E2_Extension.getDragDropControl_E2_Body(_this);
            }
        }
        #endregion

        #region CoC delegates

        /// <summary>
        /// Signatures for the chained delegates; each matches its public method, minus any
        /// defaulted flag.
        /// </summary>
        public delegate Common DocCursor_E2Delegate(FormRun _this);
        public delegate void DocuSelect_E2Delegate(FormRun _this);
        public delegate void FormRun_onFormInitDelegate(FormRun _formInstance);
        public delegate void fr_onFormInit_E2Delegate(FormRun _this);
        public delegate DragDropControl_E2 getDragDropControl_E2Delegate(FormRun _this);
        public delegate FormRun getFormPartById_E2Delegate(FormRun _this, int id);
        public delegate FormRun getFormPartByName_E2Delegate(FormRun _this, string _name);
        public delegate FormPartReferenceControl getPartControlById_E2Delegate(FormRun _this, int id);
        public delegate FormPartControl getPartControlByName_E2Delegate(FormRun _this, string _name);
        /// <summary>
        /// Takes no defaulted flag, so the getter and setter paths look the same to a delegate.
        /// </summary>
        public delegate FormRun parmDDFormRunDelegate(FormRun _this, FormRun _ddFormRun);

        #endregion
    }
}

/*
 * Keeps a document type chosen on the DragDropFormPart_E2 form in a per-form extension object, and
 * shows the document type filter when settings allow it. init runs the form's own init first.
 * Then, when the license is Full and document type selection is turned on in both the parameters
 * and the current user's settings, it makes the DocumentType control visible and lets the Common
 * data source be edited. Edits to that control reach DocumentType_OnModified, which stores the
 * control's text in selecteddocuType. editDocuType and getDocuType read and write that same field
 * through the one object __GetExtensionFromHost__ attaches to each form instance. Every method
 * traces entry and exit, enters a publisher scope, and lets static pre and post delegates inspect
 * or replace its arguments and return value.
 */
using Dynamics.AX.Application;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Extension of the 'DragDropFormPart_E2' form.
    /// </summary>
    public sealed partial class DragDropFormPart_E2_ettach_Extension
    {
        #region Fields

        /// <summary>
        /// Class id set once by the static constructor from the class name; handle returns it. The
        /// static constructor wraps any failure to obtain it in an ApplicationException.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropFormPart_E2_ettach_ExtensionId;

        /// <summary>
        /// Links each form instance to its single extension object. The table holds the form
        /// weakly, so the extension and its selecteddocuType go away with the form and are not kept
        /// alive by this static map.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<Forms.DragDropFormPart_E2, Dynamics.AX.Application.DragDropFormPart_E2_ettach_Extension> __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<Forms.DragDropFormPart_E2, Dynamics.AX.Application.DragDropFormPart_E2_ettach_Extension>();

        /// <summary>
        /// Document type shared by editDocuType, getDocuType and DocumentType_OnModified for one
        /// form instance. The instance constructor gives it the X++ null string, and each writer
        /// truncates the new value to the DocuTypeId length.
        /// </summary>
        public string selecteddocuType;
        #endregion
        #region Method

        /// <summary>
        /// Extension for the 'editDocuType' method.
        /// </summary>
        /// <remarks>
        /// The extended form is passed as an additional first parameter.
        /// </remarks>
        public static string editDocuType(Forms.DragDropFormPart_E2 _this, bool _set, string _docuType)
        {
            // The argument bag stays default unless a pre or post delegate is registered. It is
            // used only under the same null checks, so it is never touched when no handlers exist.
            XppPrePostArgs _xppPrePostArgs = default(XppPrePostArgs);
            bool _xppCallFlag = false;
            System.String _xppReturn;

            // The finally block always writes the exit trace and leaves the publisher scope, even
            // when a handler or the body throws.
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropFormPart_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropFormPart_E2_ettach_Extension::editDocuType", 12u);
                // The returned flag records whether a scope was entered, so the finally block
                // leaves the scope only in that case and enter and leave stay paired.
                _xppCallFlag = ManagedSessionState.EnterPublisherScope("class:DragDropFormPart_E2_ettach_Extension.editDocuType", 1, "Fenvaza");

                if (editDocuTypePreEvent != null || editDocuTypePostEvent != null)
                {
                    _xppPrePostArgs = new XppPrePostArgs(_this);
                    if (editDocuTypePreEvent != null)
                    {
                        _xppPrePostArgs.addArg("_set", _set);
                        // The pre handler sees _docuType already cut to the DocuTypeId string
                        // length.
                        _xppPrePostArgs.addArg("_docuType", EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId"));
                        editDocuTypePreEvent.Invoke(_xppPrePostArgs);
                        // Both arguments are read back because a pre handler may replace them
                        // before the body runs; for example, a handler that sets _set to false
                        // turns a write into a read.
                        _set = CastHelper.ToBoolean(_xppPrePostArgs.getArg("_set"));
                        _docuType = CastHelper.ObjectToString(_xppPrePostArgs.getArg("_docuType"));
                    }
                }
                #region Source

                // Truncated again here because a pre handler may have put back a value longer than
                // DocuTypeId allows.
                _docuType = EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId");
                // With _set false nothing is stored and the call only reads. With _set true the
                // stored value is replaced, so a later getDocuType returns the new value.
                if (_set)
                {
                    _this.GetDragDropFormPart_E2_ettach_Extension().selecteddocuType = EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId");
                }
                // The result always comes from the stored field, not from _docuType, so a read
                // returns whatever this method or the DocumentType control last stored.
                _xppReturn = _this.GetDragDropFormPart_E2_ettach_Extension().selecteddocuType;
                #endregion

                if (editDocuTypePostEvent != null)
                {
                    // The post handler receives the arguments as the body used them, including the
                    // truncated _docuType.
                    _xppPrePostArgs.setArg("_set", _set);
                    _xppPrePostArgs.setArg("_docuType", _docuType);
                    _xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _xppPrePostArgs.setReturnValue(_xppReturn);
                    editDocuTypePostEvent.Invoke(_xppPrePostArgs);
                    // A post handler may replace the return value, and the replacement is
                    // converted back to a string.
                    _xppReturn = CastHelper.ObjectToString(_xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropFormPart_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropFormPart_E2_ettach_Extension::editDocuType", 12u);
                if (_xppCallFlag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropFormPart_E2_ettach_Extension.editDocuType", 1, "Fenvaza");
                }
            }

            return _xppReturn;
        }

        #endregion

        #region Method

        /// <summary>
        /// Additional event handler for the 'OnModified' Control event.
        /// </summary>
        /// <remarks>
        /// This static method adds an additional event handler.
        /// </remarks>
        [Dynamics.AX.Application.Attributes.FormControlEventHandlerAttribute("DocumentType", FormControlEventType.Modified)]
        public static void DocumentType_OnModified(Forms.DragDropFormPart_E2 _this, FormControl sender, FormControlEventArgs e)
        {
            bool _xppCallFlag = false;
            XppPrePostArgs _xppPrePostArgs = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropFormPart_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropFormPart_E2_ettach_Extension::DocumentType_OnModified", 24u);
                _xppCallFlag = ManagedSessionState.EnterPublisherScope("class:DragDropFormPart_E2_ettach_Extension.DocumentType_OnModified", 1, "Fenvaza");
                // Same pre and post pattern as editDocuType, with the control and event arguments
                // as the handler arguments.
                if (DocumentType_OnModifiedPreEvent != null || DocumentType_OnModifiedPostEvent != null)
                {
                    _xppPrePostArgs = new XppPrePostArgs(_this);
                    if (DocumentType_OnModifiedPreEvent != null)
                    {
                        _xppPrePostArgs.addArg("sender", sender);
                        _xppPrePostArgs.addArg("e", e);
                        DocumentType_OnModifiedPreEvent.Invoke(_xppPrePostArgs);
                        // sender and e are taken back from the pre handler, so the body reads the
                        // text of whichever control the handler left.
                        sender = (FormControl)_xppPrePostArgs.getArg("sender");
                        e = (FormControlEventArgs)_xppPrePostArgs.getArg("e");
                    }
                }
                #region Source

                // sender must be a FormStringControl. With any other control, the as cast yields
                // null and the text call fails.
                _this.GetDragDropFormPart_E2_ettach_Extension().selecteddocuType = EdtHelper.GetEdtStringTruncated((sender as FormStringControl).text(), "DocuTypeId");
                #endregion

                // No return value exists here, so post handlers can only observe the arguments.
                if (DocumentType_OnModifiedPostEvent != null)
                {
                    _xppPrePostArgs.setArg("sender", sender);
                    _xppPrePostArgs.setArg("e", e);
                    _xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    DocumentType_OnModifiedPostEvent.Invoke(_xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropFormPart_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropFormPart_E2_ettach_Extension::DocumentType_OnModified", 24u);
                if (_xppCallFlag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropFormPart_E2_ettach_Extension.DocumentType_OnModified", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Overload with the plain control-event signature. It finds the hosting form through the
        /// control's formRun and forwards to the three-argument handler. The cast throws
        /// InvalidCastException when the control sits on another form type.
        /// </summary>
        public static void DocumentType_OnModified(FormControl _this, FormControlEventArgs e)
        {
            DocumentType_OnModified((Forms.DragDropFormPart_E2)_this.formRun(), _this, e);
        }

        #endregion

        #region Method

        /// <summary>
        /// Extension for the 'getDocuType' method.
        /// </summary>
        /// <remarks>
        /// The extended form is passed as an additional first parameter.
        /// </remarks>
        public static string getDocuType(Forms.DragDropFormPart_E2 _this)
        {
            XppPrePostArgs _xppPrePostArgs = default(XppPrePostArgs);
            bool _xppCallFlag = false;
            System.String _xppReturn;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropFormPart_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropFormPart_E2_ettach_Extension::getDocuType", 30u);
                _xppCallFlag = ManagedSessionState.EnterPublisherScope("class:DragDropFormPart_E2_ettach_Extension.getDocuType", 1, "Fenvaza");

                if (getDocuTypePreEvent != null || getDocuTypePostEvent != null)
                {
                    _xppPrePostArgs = new XppPrePostArgs(_this);
                    if (getDocuTypePreEvent != null)
                    {
                        // getDocuType takes no arguments, so the pre handler receives only the
                        // form.
                        getDocuTypePreEvent.Invoke(_xppPrePostArgs);
                    }
                }
                #region Source

                _ = EdtHelper.GetEdtStringTruncated(_this.GetDragDropFormPart_E2_ettach_Extension().selecteddocuType, "DocuTypeId");
                // Returns the stored value unchanged. It keeps the constructor's initial value
                // until editDocuType with _set true or a DocumentType edit stores something.
                _xppReturn = _this.GetDragDropFormPart_E2_ettach_Extension().selecteddocuType;
                #endregion

                if (getDocuTypePostEvent != null)
                {
                    _xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _xppPrePostArgs.setReturnValue(_xppReturn);
                    getDocuTypePostEvent.Invoke(_xppPrePostArgs);
                    // A post handler may substitute the returned document type.
                    _xppReturn = CastHelper.ObjectToString(_xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropFormPart_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropFormPart_E2_ettach_Extension::getDocuType", 30u);
                if (_xppCallFlag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropFormPart_E2_ettach_Extension.getDocuType", 1, "Fenvaza");
                }
            }

            return _xppReturn;
        }

        #endregion

        #region Method

        /// <summary>
        /// Extension for the 'init' method.
        /// </summary>
        /// <remarks>
        /// The extended form is passed as an additional first parameter.
        /// </remarks>
        public static void init(Forms.DragDropFormPart_E2 _this)
        {
            bool _xppCallFlag = false;
            XppPrePostArgs _xppPrePostArgs = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropFormPart_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropFormPart_E2_ettach_Extension::init", 48u);
                _xppCallFlag = ManagedSessionState.EnterPublisherScope("class:DragDropFormPart_E2_ettach_Extension.init", 1, "Fenvaza");
                if (initPreEvent != null || initPostEvent != null)
                {
                    _xppPrePostArgs = new XppPrePostArgs(_this);
                    if (initPreEvent != null)
                    {
                        initPreEvent.Invoke(_xppPrePostArgs);
                    }
                }
                #region Source

                // Runs the form's own init and any other init extensions first, so the design and
                // the Common data source exist before the code below changes them.
                Forms.DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.nextInit(_this);

                // Everything below applies only when the DragDropParameters_E2 record reports the
                // Full license type.
                if (DragDropParameters_E2.find().getFunc(true) == DragDropLicenseType_E2.Full)
                {
                    // Both switches must be on. The parameter DocumentTypeSelection must differ
                    // from No, and the current user's DocumentTypeSelection_E2 field, read by name
                    // from SysUserInfo, must differ from the No value of DragDropExpanded_E2.
                    if (DragDropParameters_E2.find().DocumentTypeSelection != NoYes.No
                    && (DragDropExpanded_E2)SysUserInfo.find().getFieldValue("DocumentTypeSelection_E2") != ExtensibleEnumValues.DragDropExpanded_E2_Values.No)
                    {
                        // Looks up the control by name. If the design has no DocumentType control,
                        // the test below skips showing it, but the data source is still made
                        // editable.
                        FormControl formDocuTypeFilter = ((xFormRun)_this).design().controlName("DocumentType");

                        if (TrueFalseHelper.TrueFalse(formDocuTypeFilter))
                        {
                            formDocuTypeFilter.visible(true);
                        }
                        ((FormDataSource)((xFormRun)_this).dataSource("Common")).MakeReflectionCall("allowEdit", new object[] { true });
                    }
                }
                #endregion

                if (initPostEvent != null)
                {
                    _xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);

                    initPostEvent.Invoke(_xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropFormPart_E2_ettach_Extension.xpp", "Dynamics.AX.Application.DragDropFormPart_E2_ettach_Extension::init", 48u);
                if (_xppCallFlag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropFormPart_E2_ettach_Extension.init", 1, "Fenvaza");
                }
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Retrieves a reference to the <see cref="DragDropFormPart_E2_ettach_Extension" />
        /// instance.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static Dynamics.AX.Application.DragDropFormPart_E2_ettach_Extension __GetExtensionFromHost__(Forms.DragDropFormPart_E2 _host__)
        {
            // GetOrCreateValue builds the extension with its parameterless constructor on the
            // first request for a form, then returns the same object every time after that. This
            // is why all methods here share one selecteddocuType per form.
            return __HostToExtensionMap__.GetOrCreateValue(_host__);
        }


        /// <summary>
        /// Returns the class id cached by the static constructor instead of looking it up on each
        /// call.
        /// </summary>
        public override int handle()
        {
            return DragDropFormPart_E2_ettach_Extension.__k_DragDropFormPart_E2_ettach_ExtensionId;
        }
        #endregion

        #region Events

        /// <summary>
        /// These delegates are static, so a handler added here runs for every form instance. Each
        /// method checks for null before invoking. Pre handlers can change arguments, and post
        /// handlers can change return values.
        /// </summary>
        public static XppPrePostDelegate editDocuTypePreEvent;
        public static XppPrePostDelegate editDocuTypePostEvent;
        public static XppPrePostDelegate DocumentType_OnModifiedPreEvent;
        public static XppPrePostDelegate DocumentType_OnModifiedPostEvent;
        public static XppPrePostDelegate getDocuTypePreEvent;
        public static XppPrePostDelegate getDocuTypePostEvent;
        public static XppPrePostDelegate initPreEvent;
        public static XppPrePostDelegate initPostEvent;

        #endregion

    }

}

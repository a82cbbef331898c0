using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application.Forms;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [ExtensionOf("DocuView")]
    public sealed class DocuView_ettachnotes_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuView_ettachnotes_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<DocuView, DocuView_ettachnotes_Extension> __HostToExtensionMap__;

        public Common ettachRecord_E2;
        public static XppPrePostDelegate parmEttachRecord_E2PreHandler;

        public static XppPrePostDelegate parmEttachRecord_E2PostHandler;

        public static XppPrePostDelegate updateActuals_E2PreHandler;

        public static XppPrePostDelegate updateActuals_E2PostHandler;

        public static XppPrePostDelegate initPreHandler;

        public static XppPrePostDelegate initPostHandler;

        [DebuggerHidden]
        public DocuView_ettachnotes_Extension()
          : base()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DocuView_ettachnotes_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<DocuView, DocuView_ettachnotes_Extension>();

                ReflectionCallHelper.InitializeXppType("DocuView_ettachnotes_Extension");
                __k_DocuView_ettachnotes_ExtensionId = PredefinedFunctions.ClassName2Id("DocuView_ettachnotes_Extension");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            this.ettachRecord_E2 = new Common();
        }

        public override int handle() => DocuView_ettachnotes_Extension.__k_DocuView_ettachnotes_ExtensionId;

        [DebuggerHidden]
        public static DocuView_ettachnotes_Extension __GetExtensionFromHost__(DocuView e) => DocuView_ettachnotes_Extension.__HostToExtensionMap__.GetOrCreateValue(e);

        private static Common NullCursor()
        {
            Common cursor = new Common();
            cursor.SetNullCursor();
            return cursor;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static Common parmEttachRecord_E2([In] DocuView @this, [In] Common _ettachRecord, [In] [DefaultParameterValue(true)] bool _ettachRecordDefaulted)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool flag = false;
            Common common;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuView_ettachnotes_Extension.xpp", "Dynamics.AX.Application.DocuView_ettachnotes_Extension::parmEttachRecord_E2", 10u);
                flag = ManagedSessionState.EnterPublisherScope("class:DocuView_ettachnotes_Extension.parmEttachRecord_E2", 1, "Fenvaza");

                if (_ettachRecordDefaulted)
                    _ettachRecord = __GetExtensionFromHost__(@this).ettachRecord_E2;
                if (DocuView_ettachnotes_Extension.parmEttachRecord_E2PreHandler != null || DocuView_ettachnotes_Extension.parmEttachRecord_E2PostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);

                    if (DocuView_ettachnotes_Extension.parmEttachRecord_E2PreHandler != null)
                    {
                        xppPrePostArgs.addArg("_ettachRecord", (object)_ettachRecord);
                        DocuView_ettachnotes_Extension.parmEttachRecord_E2PreHandler(xppPrePostArgs);
                        _ettachRecord = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_ettachRecord")) as Common ?? NullCursor();
                    }
                }
                __GetExtensionFromHost__(@this).ettachRecord_E2 = _ettachRecord;
                common = __GetExtensionFromHost__(@this).ettachRecord_E2;
                if (DocuView_ettachnotes_Extension.parmEttachRecord_E2PostHandler != null)
                {
                    xppPrePostArgs.setArg("_ettachRecord", (object)_ettachRecord);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue((object)common);
                    DocuView_ettachnotes_Extension.parmEttachRecord_E2PostHandler(xppPrePostArgs);
                    common = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue()) as Common ?? NullCursor();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuView_ettachnotes_Extension.xpp", "Dynamics.AX.Application.DocuView_ettachnotes_Extension::parmEttachRecord_E2", 10u);
                if (flag)
                    ManagedSessionState.LeavePublisherScope("class:DocuView_ettachnotes_Extension.parmEttachRecord_E2", 1, "Fenvaza");
            }
            return common;
        }

        [DebuggerHidden]
        public static Common parmEttachRecord_E2([In] DocuView @this) => DocuView_ettachnotes_Extension.parmEttachRecord_E2(@this, null, true);

        [DebuggerHidden]
        public static Common parmEttachRecord_E2([In] DocuView @this, [In] Common _ettachRecord) => DocuView_ettachnotes_Extension.parmEttachRecord_E2(@this, _ettachRecord, false);

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static void updateActuals_E2([In] DocuView @this, [In] Common _cursor, [In] [DefaultParameterValue(true)] bool _cursorDefaulted)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuView_ettachnotes_Extension.xpp", "Dynamics.AX.Application.DocuView_ettachnotes_Extension::updateActuals_E2", 20u);
                flag = ManagedSessionState.EnterPublisherScope("class:DocuView_ettachnotes_Extension.updateActuals_E2", 1, "Fenvaza");

                if (_cursorDefaulted)
                    _cursor = __GetExtensionFromHost__(@this).ettachRecord_E2;
                if (DocuView_ettachnotes_Extension.updateActuals_E2PreHandler != null || DocuView_ettachnotes_Extension.updateActuals_E2PostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);

                    if (DocuView_ettachnotes_Extension.updateActuals_E2PreHandler != null)
                    {
                        xppPrePostArgs.addArg("_cursor", (object)_cursor);
                        DocuView_ettachnotes_Extension.updateActuals_E2PreHandler(xppPrePostArgs);
                        _cursor = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_cursor")) as Common ?? NullCursor();
                    }
                }
                if (TrueFalseHelper.TrueFalse(_cursor))
                {
                    @this.actualTableId = _cursor.TableId;
                    @this.actualCompanyId = EdtHelper.GetEdtStringTruncated(_cursor.dataAreaId, "CompanyId");
                    @this.actualRecId = _cursor.RecId;
                }
                if (DocuView_ettachnotes_Extension.updateActuals_E2PostHandler != null)
                {
                    xppPrePostArgs.setArg("_cursor", (object)_cursor);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DocuView_ettachnotes_Extension.updateActuals_E2PostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuView_ettachnotes_Extension.xpp", "Dynamics.AX.Application.DocuView_ettachnotes_Extension::updateActuals_E2", 20u);
                if (flag)
                    ManagedSessionState.LeavePublisherScope("class:DocuView_ettachnotes_Extension.updateActuals_E2", 1, "Fenvaza");
            }
        }

        [DebuggerHidden]
        public static void updateActuals_E2([In] DocuView @this) => DocuView_ettachnotes_Extension.updateActuals_E2(@this, null, true);

        [DebuggerHidden]
        public static void updateActuals_E2([In] DocuView @this, [In] Common _cursor) => DocuView_ettachnotes_Extension.updateActuals_E2(@this, _cursor, false);

        public static void init([In] DocuView @this)
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuView_ettachnotes_Extension.xpp", "Dynamics.AX.Application.DocuView_ettachnotes_Extension::init", 33u);
                flag = ManagedSessionState.EnterPublisherScope("class:DocuView_ettachnotes_Extension.init", 1, "Fenvaza");
                if (DocuView_ettachnotes_Extension.initPreHandler != null || DocuView_ettachnotes_Extension.initPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(@this);
                    if (DocuView_ettachnotes_Extension.initPreHandler != null)
                        DocuView_ettachnotes_Extension.initPreHandler(xppPrePostArgs);
                }
                DocuView.DocuViewCoCHelper.__nedf5550e2b3a412e32b4d4bc(@this);
                if (TrueFalseHelper.TrueFalse(@this.args()) && EqualHelper.Equal(@this.args().parm(), "ettach") && TrueFalseHelper.TrueFalse(@this.args().record() ?? NullCursor()))
                {
                    Common _ettachRecord = @this.args().record() ?? NullCursor();
                    DocuView_ettachnotes_Extension.parmEttachRecord_E2(@this, _ettachRecord);
                }
                if (DocuView_ettachnotes_Extension.initPostHandler == null)
                    return;
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                DocuView_ettachnotes_Extension.initPostHandler(xppPrePostArgs);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuView_ettachnotes_Extension.xpp", "Dynamics.AX.Application.DocuView_ettachnotes_Extension::init", 33u);
                if (flag)
                    ManagedSessionState.LeavePublisherScope("class:DocuView_ettachnotes_Extension.init", 1, "Fenvaza");
            }
        }
    }
}

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Microsoft.Internal.EXPA;
using Dynamics.AX.Application.Forms;
using Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    [ExtensionOf("DocuTypeRelation_E2")]
    sealed public class DocuTypeRelation_E2_Ixronex_Extension : XppObjectBase
    {

        #region Constants
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        new public static readonly int __k_DocuTypeRelation_E2_Ixronex_ExtensionId;
        #endregion

        #region Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly static ConditionalWeakTable<Forms.DocuTypeRelation_E2, DocuTypeRelation_E2_Ixronex_Extension> __HostToExtensionMap__;
        #endregion

        #region Prepost Delegates
        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;
        #endregion

        [CompilerGenerated, DebuggerHidden]
        public DocuTypeRelation_E2_Ixronex_Extension()
        {
        }

        [GeneratedCode(@"xppc", @"7.0.0.0"), DebuggerHidden()]
        static DocuTypeRelation_E2_Ixronex_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<Forms.DocuTypeRelation_E2, DocuTypeRelation_E2_Ixronex_Extension>();
                ReflectionCallHelper.InitializeXppType(@"DocuTypeRelation_E2_Ixronex_Extension");
                __k_DocuTypeRelation_E2_Ixronex_ExtensionId = PredefinedFunctions.ClassName2Id(@"DocuTypeRelation_E2_Ixronex_Extension");
            }
            catch (Exception innerException)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
            }
        }
        #region Common Methods
        public override int handle()
        {
            return __k_DocuTypeRelation_E2_Ixronex_ExtensionId;
        }

        [DebuggerHidden]
        public static DocuTypeRelation_E2_Ixronex_Extension __GetExtensionFromHost__(Forms.DocuTypeRelation_E2 e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }
        #endregion

        #region Instance Methods

        public static void init(
            [In] Forms.DocuTypeRelation_E2 _this
        )
        {
            bool xppManagedSessionStatePublisherScopeShouldLeave = false;
            XppPrePostArgs xppPrePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuTypeRelation_E2_Ixronex_Extension.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2_Ixronex_Extension::init", 15U);
                xppManagedSessionStatePublisherScopeShouldLeave = ManagedSessionState.EnterPublisherScope(@"class:DocuTypeRelation_E2_Ixronex_Extension.init", 1, @"Fenvaza");
                if (initPreHandler != null || initPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (initPreHandler != null)
                    {
                        initPreHandler(xppPrePostArgs);
                    }
                }
                Forms.DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.__nedf5550e2b3a412e32b4d4bc(_this);
                bool isenter = (DragDropParameters_E2.find().getFunc(true) == DragDropLicenseType_E2.Ent);
                FormControl _FormControl = _this.design().controlName(@"DocuTypeColumnRelation_E2");
                if (TrueFalseHelper.TrueFalse(_FormControl))
                {
                    _FormControl.visible(isenter);
                }
                if (initPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    initPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuTypeRelation_E2_Ixronex_Extension.xpp", @"Dynamics.AX.Application.DocuTypeRelation_E2_Ixronex_Extension::init", 15U);
                if (xppManagedSessionStatePublisherScopeShouldLeave)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuTypeRelation_E2_Ixronex_Extension.init", 1, @"Fenvaza");
                }
            }
        }

        #endregion

    }
}

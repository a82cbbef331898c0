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
    [ExtensionOf("SysUserSetup")]
    sealed public class SysUserSetup_Ixronex_Extension : XppObjectBase
    {

        #region Constants
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        new public static readonly int __k_SysUserSetup_Ixronex_ExtensionId;
        #endregion

        #region Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly static ConditionalWeakTable<SysUserSetup, SysUserSetup_Ixronex_Extension> __HostToExtensionMap__;
        #endregion

        #region Prepost Delegates
        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;
        #endregion

        [CompilerGenerated, DebuggerHidden]
        public SysUserSetup_Ixronex_Extension()
        {
        }

        [GeneratedCode(@"xppc", @"7.0.0.0"), DebuggerHidden()]
        static SysUserSetup_Ixronex_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<SysUserSetup, SysUserSetup_Ixronex_Extension>();
                ReflectionCallHelper.InitializeXppType(@"SysUserSetup_Ixronex_Extension");
                __k_SysUserSetup_Ixronex_ExtensionId = PredefinedFunctions.ClassName2Id(@"SysUserSetup_Ixronex_Extension");
            }
            catch (Exception innerException)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
            }
        }
        #region Common Methods
        public override int handle()
        {
            return __k_SysUserSetup_Ixronex_ExtensionId;
        }

        [DebuggerHidden]
        public static SysUserSetup_Ixronex_Extension __GetExtensionFromHost__(SysUserSetup e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }
        #endregion

        #region Instance Methods

        public static void init(
            [In] SysUserSetup _this
        )
        {
            bool xppManagedSessionStatePublisherScopeShouldLeave = false;
            XppPrePostArgs xppPrePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_SysUserSetup_Ixronex_Extension.xpp", @"Dynamics.AX.Application.SysUserSetup_Ixronex_Extension::init", 13U);
                xppManagedSessionStatePublisherScopeShouldLeave = ManagedSessionState.EnterPublisherScope(@"class:SysUserSetup_Ixronex_Extension.init", 1, @"Fenvaza");
                if (initPreHandler != null || initPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(_this);
                    if (initPreHandler != null)
                    {
                        initPreHandler(xppPrePostArgs);
                    }
                }
                SysUserSetup.SysUserSetupCoCHelper.__nedf5550e2b3a412e32b4d4bc(_this);
                FormControl _FormControl = _this.design().controlName(@"ettach_DocumentTypeSelection_E2");
                if (TrueFalseHelper.TrueFalse(_FormControl))
                {
                    _FormControl.visible(DragDropParameters_E2.find().getFunc(true) == DragDropLicenseType_E2.Ent);
                }
                if (initPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    initPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_SysUserSetup_Ixronex_Extension.xpp", @"Dynamics.AX.Application.SysUserSetup_Ixronex_Extension::init", 13U);
                if (xppManagedSessionStatePublisherScopeShouldLeave)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SysUserSetup_Ixronex_Extension.init", 1, @"Fenvaza");
                }
            }
        }

        #endregion

    }
}

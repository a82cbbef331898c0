/*
 * Adds an extension method that returns the companion extension object attached to a given
 * SysEmailMessageRead instance.
 */
namespace Dynamics.AX.Application
{
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    public static class __SysEmailMessageRead_Ixronex_Extension
    {
        [DebuggerHidden]
        public static SysEmailMessageRead_Ixronex_Extension GetSysEmailMessageRead_Ixronex_Extension(this SysEmailMessageRead e)
        {
            // The weak table creates the companion on first access, so later calls for the same
            // host return that object and its stored rtfBody.
            return SysEmailMessageRead_Ixronex_Extension.__GetExtensionFromHost__(e);
        }
    }
}

/*
 * Adds an extension method on FormRun that returns its FormRun_E2_Extension object by handing the
 * form to FormRun_E2_Extension.__GetExtensionFromHost__.
 */
namespace Dynamics.AX.Application
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
    public static class __FormRun_E2_Extension
    {
        [System.Diagnostics.DebuggerHidden()]
        public static FormRun_E2_Extension GetFormRun_E2_Extension(this FormRun e)
        {
            return FormRun_E2_Extension.__GetExtensionFromHost__(e);
        }
    }
}

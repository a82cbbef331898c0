/*
 * Adds an extension method so code holding a DocuViewerContainer can get its
 * DocuViewerContainer_Ixronex_Extension object by passing the container to that type's lookup.
 */
using Microsoft.Dynamics.Ax.Xpp;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    public static class __DocuViewerContainer_Ixronex_Extension
    {
        [DebuggerHidden]
        public static DocuViewerContainer_Ixronex_Extension GetDocuViewerContainer_Ixronex_Extension(this DocuViewerContainer e)
        {
			// The container is passed as the host unchanged, and the lookup's result is returned
			// as it is.
			return DocuViewerContainer_Ixronex_Extension.__GetExtensionFromHost__(e);
        }
    }
}

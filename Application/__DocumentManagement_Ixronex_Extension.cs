/*
 * Adds an extension method so code holding a DocumentManagement object can fetch its paired
 * DocumentManagement_Ixronex_Extension instance through that class's host lookup.
 */
namespace Dynamics.AX.Application
{
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    
    public static class __DocumentManagement_Ixronex_Extension
    {
        [DebuggerHidden()]
        public static DocumentManagement_Ixronex_Extension GetDocumentManagement_Ixronex_Extension(this DocumentManagement e)
        {
            return DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(e);
        }
    }
}

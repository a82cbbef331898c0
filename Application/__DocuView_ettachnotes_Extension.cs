/*
 * Lets code reach a DocuView form's extension object, which holds its ettachRecord_E2 record,
 * through an extension-method call.
 */
using Dynamics.AX.Application.Forms;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  public static class __DocuView_ettachnotes_Extension
  {
    [DebuggerHidden]
    public static DocuView_ettachnotes_Extension GetDocuView_ettachnotes_Extension(this DocuView e)
    {
      // The first call for a form creates its instance; later calls for that form return the same
      // one.
      return DocuView_ettachnotes_Extension.__GetExtensionFromHost__(e);
    }
  }
}

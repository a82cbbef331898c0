/*
 * Registers data methods that form extensions contribute, once for each form instance. The
 * registration delegate is built from the form name on first use and stored in a static field, so
 * later instances reuse it. The call itself runs for each instance, with this as its argument.
 * Trace events and the publisher scope bracket the work, and the exit event and scope release sit
 * in finally.
 */
namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// TagDefinition_E2 class implements the <c>FormRun</c>.
    /// </summary>
    public partial class TagDefinition_E2 : FormRun
    {
        public override void __InitDataMethods()
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", @"Dynamics.AX.Application.Forms.TagDefinition_E2::__InitDataMethods", 0);
            bool _fcsPublisherScoped = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TagDefinition_E2.__InitDataMethods", 1, "Fenvaza");
            try
            {
                // Null only before the first call; after that, the cached delegate is reused.
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("TagDefinition_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", @"Dynamics.AX.Application.Forms.TagDefinition_E2::__InitDataMethods", 0);
                if (_fcsPublisherScoped)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TagDefinition_E2.__InitDataMethods", 1, "Fenvaza");
                }
            }
        }
    
    }
}

/*
 * Overrides form initialization so that the extension design step runs before the base FormRun
 * init. The runtime's initialization tracking reports the whole sequence.
 */
namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// TagDefinition_E2 class implements the <c>FormRun</c>.
    /// </summary>
    public partial class TagDefinition_E2 : FormRun
    {
        public override void init()
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", @"Dynamics.AX.Application.Forms.TagDefinition_E2::init", 0);
            bool _fcsPublisherScoped = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TagDefinition_E2.init", 1, "Fenvaza");
            try
            {
                // Start and end tracking pair up, because the end call sits in finally and is
                // reported even if the design step or base.init throws.
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
        
                try
                {
                    // The disposable scope wraps only __InitializeExtDesign, so its ETW event
                    // covers design setup and not base.init.
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }
                    // Runs only after the design step has returned without throwing.
                    base.init();
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", @"Dynamics.AX.Application.Forms.TagDefinition_E2::init", 0);
                if (_fcsPublisherScoped)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TagDefinition_E2.init", 1, "Fenvaza");
                }
            }
        }
    
    }
}

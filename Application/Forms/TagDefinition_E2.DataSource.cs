/*
 * Binds the public TagDefinition_E2_ds field to the form's data source of the same name, inside
 * the same trace and publisher-scope bracket as the other lifecycle methods.
 */
namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// TagDefinition_E2 class implements the <c>FormRun</c>.
    /// </summary>
    public partial class TagDefinition_E2 : FormRun
    {
        public override void __InitMember()
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", @"Dynamics.AX.Application.Forms.TagDefinition_E2::__InitMember", 0);
            bool _fcsPublisherScoped = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:TagDefinition_E2.__InitMember", 1, "Fenvaza");
            try
            {
                // A direct cast: a missing data source leaves the field null, while an object of
                // another type throws InvalidCastException.
                TagDefinition_E2_ds = (FormDataSource)this.dataSource("TagDefinition_E2");
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", @"Dynamics.AX.Application.Forms.TagDefinition_E2::__InitMember", 0);
                if (_fcsPublisherScoped)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:TagDefinition_E2.__InitMember", 1, "Fenvaza");
                }
            }
        }
    
    }
}

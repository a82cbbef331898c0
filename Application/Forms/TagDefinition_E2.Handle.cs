namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// TagDefinition_E2 class implements the <c>FormRun</c>.
    /// </summary>
    public partial class TagDefinition_E2 : FormRun
    {
        public override int handle()
        {
            // Returns the static id resolved for FormRun, so every instance reports the same
            // value.
            return TagDefinition_E2.classId;
        }

    }
}

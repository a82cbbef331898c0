namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// TagDefinition_E2 class implements the <c>FormRun</c>.
    /// </summary>
    public partial class TagDefinition_E2 : FormRun
    {
        public override int kernelhandle()
        {
            // Returns the same static id as handle.
            return TagDefinition_E2.classId;
        }

    }
}

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Whether a DragDropFormSetup_E2 row disables or enables the add-on on a form. The default
    /// value (a row that disables) is what findByFormName looks for when no value is given.
    /// </summary>
    public enum DragDropDisableEnable_E2
    {
        Disable = 0,
        Enable = 1,
        Enabled = Enable
    }
}

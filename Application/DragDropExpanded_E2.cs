namespace Dynamics.AX.Application
{
    /// <summary>
    /// Whether a fact pane part starts expanded. A user's Default falls back to the parameters.
    /// </summary>
    public enum DragDropExpanded_E2
    {
        Default = 0,
        No = 1,
        Yes = 2
    }

    namespace ExtensibleEnumValues
    {
        public static class DragDropExpanded_E2_Values
        {
            public static DragDropExpanded_E2 Default => DragDropExpanded_E2.Default;

            public static DragDropExpanded_E2 No => DragDropExpanded_E2.No;

            public static DragDropExpanded_E2 Yes => DragDropExpanded_E2.Yes;
        }
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Functionality switch of the parameters and of each feature row: Full, Basic or Disabled.
    /// </summary>
    public enum DragDropFunctionalityType_E2
    {
        Full = 0,
        Basic = 1,
        Disabled = 2
    }

    namespace ExtensibleEnumValues
    {
        public static class DragDropFunctionalityType_E2_Values
        {
            public static DragDropFunctionalityType_E2 Full => DragDropFunctionalityType_E2.Full;

            public static DragDropFunctionalityType_E2 Basic => DragDropFunctionalityType_E2.Basic;

            public static DragDropFunctionalityType_E2 Disabled => DragDropFunctionalityType_E2.Disabled;
        }
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>
    /// What a DocuTypeColumnRelation_E2 row names: a table field or a form control.
    /// </summary>
    public enum DragDropDocuColType_E2
    {
        Field = 0,
        Control = 1
    }

    namespace ExtensibleEnumValues
    {
        public static class DragDropDocuColType_E2_Values
        {
            public static DragDropDocuColType_E2 Field => DragDropDocuColType_E2.Field;

            public static DragDropDocuColType_E2 Control => DragDropDocuColType_E2.Control;
        }
    }
}

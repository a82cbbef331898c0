namespace Dynamics.AX.Application
{
    /// <summary>
    /// What a DocuTypeRelation_E2 row relates a document type to: a module (findByModule) or a table (findByTableId).
    /// </summary>
    public enum DragDropDocuTypeRel_E2
    {
        Module = 1,
        Table = 2
    }
}

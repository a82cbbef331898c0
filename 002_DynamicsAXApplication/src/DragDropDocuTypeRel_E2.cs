namespace Dynamics.AX.Application
{
    /// <summary>
    /// What a DocuTypeRelation_E2 row relates a document type to. The table's finds query the
    /// stored values directly: 1 for a module (findByModule), 2 for a table (findByTableId).
    /// </summary>
    public enum DragDropDocuTypeRel_E2
    {
    }
}

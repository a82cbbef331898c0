namespace Dynamics.AX.Application
{
    /// <summary>
    /// Licensed features that DragDropHelper_E2.checkFeature checks. (The form
    /// Dynamics.AX.Application.Forms.DragDropFeature_E2 is another type: the feature table's form.)
    /// </summary>
    public enum DragDropFeature_E2
    {
        Attachment = 0,
        DisableDragDrop = 1,
        EditTableField = 2,
        FileType = 3,
        ThumbnailPreview = 4,
        ZipImportFile = 5
    }
}

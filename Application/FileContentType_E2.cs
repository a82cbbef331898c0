namespace Dynamics.AX.Application
{
    /// <summary>
    /// Kind of content cached in DocuMDTable_E2.FileContentStr_E2: plain text or HTML.
    /// </summary>
    public enum FileContentType_E2
    {
        Text = 0,
        Html = 1
    }

    namespace ExtensibleEnumValues
    {
        public static class FileContentType_E2_Values
        {
            public static FileContentType_E2 Text => FileContentType_E2.Text;

            public static FileContentType_E2 Html => FileContentType_E2.Html;
        }
    }
}

/*
 * Wraps a table buffer, keyed by a document value, that holds a content string and a content type.
 * The static constructor resolves the table and field ids by name once, and the typed properties
 * and the query in find use those ids. populateFileContent looks the row up for update inside a
 * transaction, trims the content to the Notes type, sets the type and key, then writes and
 * commits. Its two-argument form defaults the type to Text.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    [System.Serializable]
    public class DocuMDTable_E2 : Common
    {
        private const int EqualsOperator = 18;
        private const string NotesEdt = "Notes";

        public static readonly int TableId;
        public static readonly int DocuValueFieldId;
        public static readonly int FileContentStrFieldId;
        public static readonly int FileContentTypeFieldId;

        static DocuMDTable_E2()
        {
            // Every constructor, property and query here reads these ids, so they are resolved
            // before any instance exists.
            TableId = PredefinedFunctions.Tablename2id("DocuMDTable_E2");
            DocuValueFieldId = PredefinedFunctions.Fieldname2id(TableId, "DocuValue");
            FileContentStrFieldId = PredefinedFunctions.Fieldname2id(TableId, "FileContentStr_E2");
            FileContentTypeFieldId = PredefinedFunctions.Fieldname2id(TableId, "FileContentType_E2");
        }

        public DocuMDTable_E2() : base(TableId)
        {
        }

        public DocuMDTable_E2(int tableId) : base(tableId)
        {
        }

        public DocuMDTable_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
        {
        }

        /// <summary>
        /// Always returns a buffer on the table id from the static constructor, even if this
        /// instance was built with another id.
        /// </summary>
        public override Common makeRecord()
        {
            return new DocuMDTable_E2();
        }

        public override int __tablehandle()
        {
            return TableId;
        }

        public long DocuValue
        {
            get { return (long)base.Field(DocuValueFieldId); }
            set { base.FieldSet(value, DocuValueFieldId); }
        }

        public string FileContentStr_E2
        {
            get { return (string)base.Field(FileContentStrFieldId); }
            set { base.FieldSet(value, FileContentStrFieldId); }
        }

        public FileContentType_E2 FileContentType_E2
        {
            get { return (FileContentType_E2)base.Field(FileContentTypeFieldId); }
            set { base.FieldSet(value, FileContentTypeFieldId); }
        }

        /// <summary>
        /// Runs a select between Find and EndFind with one DocuValue equality condition; pass true
        /// for _forUpdate when the returned record will be written, as populateFileContent does.
        /// </summary>
        public static DocuMDTable_E2 find(
            long _docuValue,
            bool _forUpdate = false)
        {
            DocuMDTable_E2 docuMDTable_E2 = new DocuMDTable_E2();

            docuMDTable_E2.selectForUpdate(_forUpdate);

            docuMDTable_E2.Find(docuMDTable_E2.__tablehandle());
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(docuMDTable_E2, DocuValueFieldId),
                    new valueNode(_docuValue),
                    EqualsOperator),
                docuMDTable_E2);
            docuMDTable_E2.EndFind();

            return docuMDTable_E2;
        }

        public static DocuMDTable_E2 populateFileContent(
            long   _docuValue,
            string _fileContentStr)
        {
            return populateFileContent(_docuValue, _fileContentStr, ExtensibleEnumValues.FileContentType_E2_Values.Text);
        }

        public static DocuMDTable_E2 populateFileContent(
            long               _docuValue,
            string             _fileContentStr,
            FileContentType_E2 _contentType)
        {
            DocuMDTable_E2  docuMDTable_E2;

            // The lookup for update and the write happen in one transaction, so they commit
            // together.
            PredefinedFunctions.ttsbegin();
            docuMDTable_E2 = DocuMDTable_E2.find(_docuValue, true);
            // Content is cut to the length the Notes string type allows before it is stored.
            docuMDTable_E2.FileContentStr_E2 = EdtHelper.GetEdtStringTruncated(_fileContentStr, NotesEdt);
            docuMDTable_E2.FileContentType_E2 = _contentType;
            // The key is set on the buffer so the written record carries _docuValue whether or not
            // find loaded a row.
            docuMDTable_E2.DocuValue = _docuValue;
            docuMDTable_E2.Write();
            PredefinedFunctions.ttscommit();

            return docuMDTable_E2;
        }
    }
}

/*
 * Tests the add-on's attachment-content cache and its record-identifier builder in a fresh host
 * session. The cache is expected to hold a single row per attachment value, with a later write
 * replacing the earlier one. The identifier strings are expected to be built only from the fields
 * listed in a field map.
 */
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    public class RecordTests : HostTest
    {
        [Fact]
        public void DocuMDTableCacheKeepsOneRowPerAttachment()
        {
            // Two writes for 42 are made, the second typed as HTML, followed by one write for 43;
            // the second write for 42 must replace the first, not add a row.
            DocuMDTable_E2.populateFileContent(42, "first");
            DocuMDTable_E2.populateFileContent(42, "<p>second</p>", FileContentType_E2.Html);
            DocuMDTable_E2.populateFileContent(43, "other");

            var found = DocuMDTable_E2.find(42);
            Assert.Equal("<p>second</p>", found.FileContentStr_E2);
            Assert.Equal(FileContentType_E2.Html, found.FileContentType_E2);
            // An id that was never populated gives an empty buffer whose RecId is 0.
            Assert.Equal(0, DocuMDTable_E2.find(44).RecId);

            var all = new DocuMDTable_E2();
            int count = 0;
            // Counts every row of the table; 42 and 43 give 2, which shows that the second write
            // for 42 updated its row in place.
            all.Search(all.__tablehandle());
            while (all.NextRec()) count++;
            Assert.Equal(2, count);
        }
    
        [Fact]
        public void RecordIdentifiersComeFromTheMappedFields()
        {
            var cache = DocuMDTable_E2.populateFileContent(42, "hello");
            var fieldMap = new Map(Types.Integer, Types.Container);
            // Each map value is a container of table id and field id, and the integer keys set the
            // order of the fields.
            fieldMap.insert(1, new object[] { DocuMDTable_E2.TableId, DocuMDTable_E2.DocuValueFieldId });
            fieldMap.insert(2, new object[] { DocuMDTable_E2.TableId, DocuMDTable_E2.FileContentStrFieldId });

            var ids = DragDropRecordID_E2.construct(cache, fieldMap);

            // Three identifiers are asked for but only two are mapped, so both appear. The
            // concatenated form prefixes each field name and joins with a double-spaced bar, while
            // the plain form gives values only; asking for 1 keeps just the first mapped field.
            Assert.Equal("DocuValue: 42  |  FileContentStr_E2: hello", ids.getConcatenatedIdentifiers(3, false));
            Assert.Equal("42 | hello", ids.getIdentifiers(3, false));
            Assert.Equal("DocuValue: 42", ids.getConcatenatedIdentifiers(1, false));
        }
    }
}

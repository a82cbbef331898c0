using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>T1-T8: tags on attachments and notes.</summary>
    public class TagTests : HostTest
    {
        [Fact]
        public void NoteOnPurchaseOrderGetsOrderAndVendorTags()
        {
            Licensed();
            Insert(new VendTable(), ("AccountNum", "V001"), ("Name", "Acme"));
            var order = Insert(new PurchTable(), ("PurchId", "P001"), ("OrderAccount", "V001"), ("InvoiceAccount", "V001"));

            var note = Note(order);

            Assert.Equal(new[] { "P001", "V001" }, TagsOf(note));
        }

        [Fact]
        public void AsyncTaggingLinksTheSameTagsAndReportsIt()
        {
            Licensed();
            var parameters = DragDropParameters_E2.find(true);
            parameters.TagAsyncGeneration_E2 = NoYes.Yes;
            parameters.Update();
            var order = Insert(new PurchTable(), ("PurchId", "P001"));

            var note = Note(order);

            Assert.Equal(new[] { "P001" }, TagsOf(note));
            Assert.Contains(Infolog(), l => l.Contains("Document Tag References Created"));
        }

        [Fact]
        public void UnlicensedInsertMakesNoTag()
        {
            var order = Insert(new PurchTable(), ("PurchId", "P001"));

            var note = Note(order);

            Assert.Empty(TagsOf(note));
            Assert.Equal(0, Count(new TagDefinition_E2()));
        }

        [Fact]
        public void ModuleRulesTagTheRelatedRecords()
        {
            Licensed();
            Insert(new VendTable(), ("AccountNum", "V001"));
            Insert(new PurchTable(), ("PurchId", "P001"), ("OrderAccount", "V001"));
            var purchLine = Insert(new PurchLine(), ("PurchId", "P001"), ("ItemId", "I1"));
            Insert(new CustTable(), ("AccountNum", "C001"));
            Insert(new SalesTable(), ("SalesId", "S001"), ("CustAccount", "C001"));
            var salesLine = Insert(new SalesLine(), ("SalesId", "S001"), ("ItemId", "I2"));
            Insert(new ProjTable(), ("ProjId", "PR1"));
            Insert(new ProjTable(), ("ProjId", "PR1.1"), ("ParentId", "PR1"));
            var subProject = Insert(new ProjTable(), ("ProjId", "PR1.1.1"), ("ParentId", "PR1.1"));
            Insert(new LedgerJournalTable(), ("JournalNum", "J1"));
            var journalLine = Insert(new LedgerJournalTrans(), ("JournalNum", "J1"), ("Voucher", "VO1"),
                ("AccountType", LedgerJournalACType.Cust), ("AccountNum", "C001"),
                ("OffsetAccountType", LedgerJournalACType.Project), ("OffsetAccountNum", "PR1"));

            Assert.Equal(new[] { "I1", "P001", "V001" }, TagsOf(Note(purchLine)));
            Assert.Equal(new[] { "C001", "I2", "S001" }, TagsOf(Note(salesLine)));
            Assert.Equal(new[] { "PR1", "PR1.1", "PR1.1.1" }, TagsOf(Note(subProject)));
            Assert.Equal(new[] { "C001", "J1", "PR1", "VO1" }, TagsOf(Note(journalLine)));
        }

        [Fact]
        public void DisabledTableFeatureOrCopiedDocumentKeepsOnlyTheRecordTag()
        {
            Licensed();
            Insert(new VendTable(), ("AccountNum", "V001"));
            var order = Insert(new PurchTable(), ("PurchId", "P001"), ("OrderAccount", "V001"));
            Insert(new PurchTable(), ("PurchId", "P002"), ("OrderAccount", "V001"));
            var line = Insert(new PurchLine(), ("PurchId", "P002"), ("ItemId", "I1"));
            Feature("VendTable", false);

            var copy = new DocuRef();
            copy.initValue();
            copy.RefTableId = line.TableId; copy.RefRecId = line.RecId; copy.RefCompanyId = line.dataAreaId; copy.isCopy_E2 = NoYes.Yes;
            copy.Insert();

            Assert.Equal(new[] { "P001" }, TagsOf(Note(order)));
            Assert.Equal(new[] { "I1" }, TagsOf(copy));
        }

        /// <summary>A note (a document without a file) on a record, inserted as the host does.</summary>
        static DocuRef Note(Common record)
            => Insert(new DocuRef(), ("RefTableId", record.TableId), ("RefRecId", record.RecId), ("RefCompanyId", record.dataAreaId), ("Name", "note"));

        /// <summary>A feature switch row, as the feature form keeps it.</summary>
        static void Feature(string name, bool on)
        {
            var row = new DragDropFeatureTable_E2();
            row.DragDropFeature_E2 = name;
            row.DragDropFunctionality = on ? DragDropFunctionalityType_E2.Full : DragDropFunctionalityType_E2.Disabled;
            row.Insert();
        }

        static int Count(Common table)
        {
            int n = 0;
            table.Search(table.__tablehandle());
            while (table.NextRec()) n++;
            return n;
        }

        static List<string> Infolog()
        {
            lock (Global.infolog.Lines) return Global.infolog.Lines.Select(l => l.Value).ToList();
        }

        /// <summary>The names of the tags linked to a document, sorted.</summary>
        static string[] TagsOf(Common doc)
        {
            var names = new List<string>();
            var link = new TagRef_E2();
            var tag = new TagDefinition_E2();
            link.Search(link.__tablehandle());
            while (link.NextRec())
                if (link.RefRecId == doc.RecId && link.RefTableId == doc.TableId)
                    names.Add(TagDefinition_E2.findRecId(link.TagRefId).TagName);
            return names.OrderBy(n => n).ToArray();
        }
    }
}

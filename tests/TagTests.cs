/*
 * Tests how tags get linked to documents across the add-on's triggers: document inserts,
 * related-record inserts, posting, form opening, periodic jobs and deletes. Each test builds host
 * records through their table inserts, adds documents with one of three helpers and reads the
 * links back through TagsOf. Note and Attachment go through the add-on's insert, while Imported
 * bypasses it and leaves documents untagged. Dialog-driven jobs read their answers from
 * HostUser.Answers, which must be queued in the order the dialog asks for them.
 */
using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>Tags on attachments and notes.</summary>
    public class TagTests : HostTest
    {
        [Fact]
        public void NoteOnPurchaseOrderGetsOrderAndVendorTags()
        {
            Licensed();
            // The vendor must exist so that the order's OrderAccount resolves to a record that can
            // be tagged.
            Insert(new VendTable(), ("AccountNum", "V001"), ("Name", "Acme"));
            var order = Insert(new PurchTable(), ("PurchId", "P001"), ("OrderAccount", "V001"), ("InvoiceAccount", "V001"));

            // Inserting the document through DocuRef's insert is the only trigger here; the note
            // is expected to get the order's own tag and its vendor's tag.
            var note = Note(order);

            Assert.Equal("PurchTable P001, VendTable V001", TagsOf(note));
        }

        [Fact]
        public void AsyncTaggingLinksTheSameTagsAndReportsIt()
        {
            Licensed();
            // find(true) reads the parameters row for update. With asynchronous generation on, the
            // test still expects the tags by the time Note returns, plus an infolog line reporting
            // them.
            var parameters = DragDropParameters_E2.find(true);
            parameters.TagAsyncGeneration_E2 = NoYes.Yes;
            parameters.Update();
            var order = Insert(new PurchTable(), ("PurchId", "P001"));

            var note = Note(order);

            // The order has no OrderAccount, so only its own tag is expected.
            Assert.Equal("PurchTable P001", TagsOf(note));
            Assert.Contains(Infolog(), l => l.Contains("Document Tag References Created"));
        }

        [Fact]
        public void UnlicensedInsertMakesNoTag()
        {
            // Licensed() is not called, so the insert must create no link and no TagDefinition_E2
            // row at all.
            var order = Insert(new PurchTable(), ("PurchId", "P001"));

            var note = Note(order);

            Assert.Equal("", TagsOf(note));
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
            // The projects form a chain through ParentId, PR1 to PR1.1 to PR1.1.1, and a note on
            // the deepest one is expected to carry all three project tags.
            Insert(new ProjTable(), ("ProjId", "PR1.1"), ("ParentId", "PR1"));
            var subProject = Insert(new ProjTable(), ("ProjId", "PR1.1.1"), ("ParentId", "PR1.1"));
            Insert(new LedgerJournalTable(), ("JournalNum", "J1"));
            // The line names customer C001 as its account and project PR1 as its offset, so its
            // note expects the customer, the journal header, the line (named by Voucher) and the
            // offset project.
            var journalLine = Insert(new LedgerJournalTrans(), ("JournalNum", "J1"), ("Voucher", "VO1"),
                ("AccountType", LedgerJournalACType.Cust), ("AccountNum", "C001"),
                ("OffsetAccountType", LedgerJournalACType.Project), ("OffsetAccountNum", "PR1"));

            // A purchase line's note gets the line, named by ItemId, its order and the order's
            // vendor; the sales side mirrors this with the customer.
            Assert.Equal("PurchLine I1, PurchTable P001, VendTable V001", TagsOf(Note(purchLine)));
            Assert.Equal("CustTable C001, SalesLine I2, SalesTable S001", TagsOf(Note(salesLine)));
            Assert.Equal("ProjTable PR1, ProjTable PR1.1, ProjTable PR1.1.1", TagsOf(Note(subProject)));
            Assert.Equal("CustTable C001, LedgerJournalTable J1, LedgerJournalTrans VO1, ProjTable PR1", TagsOf(Note(journalLine)));
        }

        [Fact]
        public void DisabledTableFeatureOrCopiedDocumentKeepsOnlyTheRecordTag()
        {
            Licensed();
            Insert(new VendTable(), ("AccountNum", "V001"));
            var order = Insert(new PurchTable(), ("PurchId", "P001"), ("OrderAccount", "V001"));
            // The line sits on a second order, P002, so the copied document cannot pick up the
            // P001 tag by accident.
            Insert(new PurchTable(), ("PurchId", "P002"), ("OrderAccount", "V001"));
            var line = Insert(new PurchLine(), ("PurchId", "P002"), ("ItemId", "I1"));
            // A feature row named after VendTable is inserted as Disabled, and with it the P001
            // note loses its vendor tag.
            Feature("VendTable", false);

            // With isCopy_E2 set to Yes, the document is expected to keep only the line's own tag,
            // without its order P002 or the vendor.
            var copy = Insert(new DocuRef(), ("RefTableId", line.TableId), ("RefRecId", line.RecId), ("RefCompanyId", line.dataAreaId), ("isCopy_E2", NoYes.Yes));

            Assert.Equal("PurchTable P001", TagsOf(Note(order)));
            Assert.Equal("PurchLine I1", TagsOf(copy));
        }

        [Fact]
        public void PendingInvoiceCarriesItsOrderDocumentsTags()
        {
            Licensed();
            Insert(new PurchTable(), ("PurchId", "P001"));
            var line = Insert(new PurchLine(), ("PurchId", "P001"), ("ItemId", "I1"), ("InventTransId", "T1"));
            // The note is created before any invoice exists, so the later invoice inserts must add
            // their tags to a document that is already there.
            var note = Note(line);

            Insert(new VendInvoiceInfoTable(), ("ParmId", "PM1"), ("TableRefId", "R1"), ("PurchId", "P001"), ("Num", "INV1"));
            // Header and line share ParmId and TableRefId. The line matches the purchase line
            // through InventTransId T1, and the header points at the order by PurchId.
            Insert(new VendInvoiceInfoLine(), ("ParmId", "PM1"), ("TableRefId", "R1"), ("InventTransId", "T1"), ("ItemId", "I1"));

            // The invoice header is named by its Num, INV1, and the invoice line by its ItemId.
            Assert.Equal("PurchLine I1, PurchTable P001, VendInvoiceInfoLine I1, VendInvoiceInfoTable INV1", TagsOf(note));
        }

        [Fact]
        public void OrderLineFromRequisitionCopiesItsFilesTaggedForTheOrder()
        {
            Licensed();
            var req = Insert(new PurchReqTable(), ("PurchReqId", "PR1"));
            // The requisition's file goes through Attachment, so it is tagged with the
            // requisition.
            var reqFile = Attachment(req, "quote.pdf");
            Insert(new PurchTable(), ("PurchId", "P001"));

            // The purchase line refers to the requisition by PurchReqId, and inserting it is
            // expected to copy the requisition's file onto the order header.
            Insert(new PurchLine(), ("PurchId", "P001"), ("ItemId", "I1"), ("PurchReqId", "PR1"));

            var order = PurchTable.find("P001");
            // The order had no documents of its own, so a document found on it is the copy.
            var copy = DocuRef.findTableIdRecId(order.dataAreaId, order.TableId, order.RecId);
            Assert.NotEqual(0, copy.RecId);
            Assert.Equal("PurchTable P001", TagsOf(copy));
            // The original file keeps only its requisition tag and does not gain the order's.
            Assert.Equal("PurchReqTable PR1", TagsOf(reqFile));
        }

        [Fact]
        public void InvoicePostingTagsTheOrderDocumentsForThePendingInvoice()
        {
            Licensed();
            var order = Insert(new PurchTable(), ("PurchId", "P001"));
            var line = Insert(new PurchLine(), ("PurchId", "P001"), ("ItemId", "I1"), ("InventTransId", "T1"));
            var note = Note(line);
            Assert.Equal("PurchLine I1, PurchTable P001", TagsOf(note));
            var args = new Args();
            // Args carries the order as the record the posting menu item runs on.
            args.record(order);

            // Posting creates a pending invoice whose tags reach the existing note. The header tag
            // has an empty name, so TagsOf trims it to just the table name.
            HostForms.RunMenuItem("PurchInvoicePosting", MenuItemType.Action, args);

            Assert.Equal("PurchLine I1, PurchTable P001, VendInvoiceInfoLine I1, VendInvoiceInfoTable", TagsOf(note));
        }

        [Fact]
        public void ReceiptDocumentNamedAsAnOrderDocumentDoesNotTakeTheOrderTag()
        {
            Licensed();
            var order = Insert(new PurchTable(), ("PurchId", "P001"));
            // The name "spec" on the order's document is what the receipt document below matches
            // against.
            var orderNote = Note(order, "spec");
            var receipt = Insert(new VendPackingSlipJour(), ("PackingSlipId", "PS1"), ("PurchId", "P001"));

            // A receipt document named like an order document is treated as taken from it and
            // keeps only the receipt tag. A differently named one also gets the order tag through
            // the receipt's PurchId.
            var copied = Note(receipt, "spec");
            var other = Note(receipt, "delivery note");

            Assert.Equal("VendPackingSlipJour PS1", TagsOf(copied));
            Assert.Equal("PurchTable P001, VendPackingSlipJour PS1", TagsOf(other));
            Assert.Equal("PurchTable P001", TagsOf(orderNote));
        }

        [Fact]
        public void GenerateMissingTagsButtonTagsUntaggedFiles()
        {
            Licensed();
            var order = Insert(new PurchTable(), ("PurchId", "P001"));
            // Imported writes the rows directly, so the file starts with no tag at all.
            var imported = Imported(order, "scan.pdf");
            var form = HostForms.Open("DocuParameters");
            // Clicking the button raises a dialog box, so its answer is queued as No before the
            // click.
            HostUser.Answers.Enqueue(DialogButton.No);

            HostForms.Click(form, "GenerateMissingTags");

            Assert.Equal("PurchTable P001", TagsOf(imported));
            Assert.Contains(Infolog(), l => l.Contains("Document Tag References Created"));
        }

        [Fact]
        public void PeriodicFullRebuildReplacesAutomaticTagsAndKeepsManualOnes()
        {
            Licensed();
            var vendor = Insert(new VendTable(), ("AccountNum", "V001"));
            var order = Insert(new PurchTable(), ("PurchId", "P001"));
            var file = Imported(order, "scan.pdf");
            // The imported file is linked by hand to a vendor tag it would not get automatically.
            // The rebuild is expected to drop both that link and the vendor's tag definition.
            TagRef_E2.LinkTagRefToRecord(TagDefinition_E2.createTagFromRecord(vendor).RecId, file);
            var marked = Attachment(order, "memo.pdf");
            // This "urgent" link is made with the flag set, and it is the one the rebuild must
            // keep.
            TagRef_E2.LinkTagToRecord("urgent", marked, true);
            var note = Note(order);
            // The dialog takes its answers in the order asked: true, then false, then OK to run.
            HostUser.Answers.Enqueue(true);
            HostUser.Answers.Enqueue(false);
            HostUser.Answers.Enqueue(DialogButton.Ok);

            HostForms.RunMenuItem("TagGenerator_Periodic_E2", MenuItemType.Action, new Args());

            Assert.Equal("PurchTable P001", TagsOf(file));
            Assert.Equal("PurchTable P001", TagsOf(note));
            Assert.Equal(0, TagDefinition_E2.findFromRecord(vendor).RecId);
            Assert.Contains("urgent", TagsOf(marked));
        }

        [Fact]
        public void ShowingARecordTagsItsUntaggedFiles()
        {
            Licensed();
            var order = Insert(new PurchTable(), ("PurchId", "P001"));
            var file = Imported(order, "scan.pdf");

            // Opening the order form with the order as its record is the only trigger for tagging
            // the imported file.
            HostForms.Open("PurchTable", null, order);

            Assert.Equal("PurchTable P001", TagsOf(file));
        }

        [Fact]
        public void ShowingARecordInTheNotesPartTagsItsUntaggedNotes()
        {
            Licensed();
            var order = Insert(new PurchTable(), ("PurchId", "P001"));
            // A null file name makes Imported write a note with no DocuValue row.
            var note = Imported(order, null);

            // The notes part joins host forms only under a notes licence; it is opened here on the order form's record.
            HostForms.Open("RecordNotesFormPart_E2", HostForms.Open("PurchTable", null, order), order);

            Assert.Equal("PurchTable P001", TagsOf(note));
        }

        [Fact]
        public void ShowingARequisitionGivesItsTagToTheDocumentsOfItsLines()
        {
            Licensed();
            var req = Insert(new PurchReqTable(), ("PurchReqId", "PR1"));
            // The line refers to its header by RecId through its PurchReqTable field.
            var line = Insert(new PurchReqLine(), ("PurchReqTable", req.RecId), ("ItemId", "I1"));
            var lineFile = Attachment(line, "quote.pdf");
            Assert.Equal("PurchReqLine I1, PurchReqTable PR1", TagsOf(lineFile));
            // Removing the requisition tag from the line's file sets up the case, and opening the
            // requisition form must put that tag back.
            TagRef_E2.RemoveTagRefFromRecord("PR1", lineFile, false);

            HostForms.Open("PurchReqTable", null, req);

            Assert.Equal("PurchReqLine I1, PurchReqTable PR1", TagsOf(lineFile));
        }

        [Fact]
        public void WithoutDynamicTaggingShowingARecordTagsNothing()
        {
            Licensed();
            var parameters = DragDropParameters_E2.find(true);
            // With dynamic generation off, opening the form must neither tag the file nor create a
            // tag for the order itself.
            parameters.TagDynamicGeneration_E2 = NoYes.No;
            parameters.Update();
            var order = Insert(new PurchTable(), ("PurchId", "P001"));
            var file = Imported(order, "scan.pdf");

            HostForms.Open("PurchTable", null, order);

            Assert.Equal("", TagsOf(file));
            Assert.Equal(0, TagDefinition_E2.findFromRecord(order).RecId);
        }

        [Fact]
        public void OrphanCleanupRemovesTagsOfDeletedRecordsAndUnknownTables()
        {
            Licensed();
            var gone = Insert(new VendTable(), ("AccountNum", "V001"));
            var kept = Insert(new VendTable(), ("AccountNum", "V002"));
            TagDefinition_E2.createTagFromRecord(gone);
            TagDefinition_E2.createTagFromRecord(kept);
            gone.Delete();
            // Table id 99999 names no table, so this tag is an orphan of an unknown table.
            var noTable = Insert(new TagDefinition_E2(), ("TagName", "old"), ("RefTableId", 99999), ("RefRecId", 1L), ("RefCompanyId", "dat"));
            // This tag belongs to another company and is expected to survive, even though its
            // RecId is not a real vendor record.
            var otherCompany = Insert(new TagDefinition_E2(), ("TagName", "other"), ("RefTableId", kept.TableId), ("RefRecId", 1L), ("RefCompanyId", "zz"));

            // 100 records per run covers every tag in this test.
            RunOrphanCleanup(100);

            Assert.Equal(0, TagDefinition_E2.findFromRecord(gone).RecId);
            Assert.NotEqual(0, TagDefinition_E2.findFromRecord(kept).RecId);
            Assert.Equal(0, TagDefinition_E2.findRecId(noTable.RecId).RecId);
            Assert.NotEqual(0, TagDefinition_E2.findRecId(otherCompany.RecId).RecId);
            // The count of 2 is made up of the deleted vendor's tag and the unknown table's tag.
            Assert.Contains(Infolog(), l => l.StartsWith("Removed 2 Tag Definition records"));
        }

        [Fact]
        public void OrphanCleanupByQueryRemovesNoMoreThanTheRecordCount()
        {
            Licensed();
            // The directSQLFlight row is disabled, so the cleanup takes the query route this test
            // is about.
            Feature("directSQLFlight", false);
            var first = Insert(new VendTable(), ("AccountNum", "V001"));
            var second = Insert(new VendTable(), ("AccountNum", "V002"));
            var kept = Insert(new VendTable(), ("AccountNum", "V003"));
            foreach (var v in new[] { first, second, kept }) TagDefinition_E2.createTagFromRecord(v);
            first.Delete();
            second.Delete();

            // Two tags are orphaned and the limit is 1, so exactly one of them is expected to go,
            // whichever it is.
            RunOrphanCleanup(1);

            Assert.Equal(1, new[] { first, second }.Count(v => TagDefinition_E2.findFromRecord(v).RecId != 0));
            Assert.NotEqual(0, TagDefinition_E2.findFromRecord(kept).RecId);
        }

        [Fact]
        public void OrphanCleanupBySqlRemovesDetachedAndDanglingLinksAndUnlinkedTags()
        {
            Licensed();
            // The orphanSQL feature row is switched on, which selects the SQL route.
            Feature("orphanSQL", true);
            var order = Insert(new PurchTable(), ("PurchId", "P001"));
            var removed = Note(order, "removed");
            var kept = Note(order, "kept");
            TagRef_E2.LinkTagToRecord("urgent", kept, true);
            TagRef_E2.RemoveTagRefFromRecord("urgent", kept, true);
            // The vendor tag is created directly and never linked to any document, so it counts as
            // an unlinked tag.
            var unlinked = TagDefinition_E2.createTagFromRecord(Insert(new VendTable(), ("AccountNum", "V001")));
            // doDelete removes the note without the add-on's delete logic, leaving its links
            // dangling for the cleanup to find.
            removed.doDelete();

            RunOrphanCleanup(100);

            Assert.Equal(new[] { kept.RecId }, Links().Select(l => l.RefRecId).Distinct());
            Assert.Equal(0, TagDefinition_E2.findRecId(unlinked.RecId).RecId);
            // The order's tag is still linked from kept, so it stays.
            Assert.NotEqual(0, TagDefinition_E2.findFromRecord(order).RecId);
        }

        [Fact]
        public void OrphanCleanupOfAllRecordsRunsOnlyWithTheFullFeature()
        {
            Licensed();
            var gone = Insert(new VendTable(), ("AccountNum", "V001"));
            var note = Note(gone);
            gone.Delete();
            // With a limit of 0 and no orphanFull feature, the run is expected to remove nothing.
            RunOrphanCleanup(0);
            Assert.NotEqual(0, TagDefinition_E2.findFromRecord(gone).RecId);

            // The orphanFull row is read for update and set to Full, which enables the all-records
            // run.
            var feature = DragDropFeatureTable_E2.find("orphanFull", true);
            feature.DragDropFunctionality = DragDropFunctionalityType_E2.Full;
            feature.Update();
            // With the feature on, the dialog no longer asks about running daily, so that answer
            // is left out of the queue.
            RunOrphanCleanup(0, asksRunDaily: false);

            Assert.Equal(0, TagDefinition_E2.findFromRecord(gone).RecId);
            // The note is left with exactly one link after the vendor's tag is removed.
            Assert.Equal(1, Links().Count(l => l.RefRecId == note.RecId));
        }

        [Fact]
        public void OrphanCleanupInBatchQueuesTheDeletionsAsATaskBundle()
        {
            Licensed();
            Feature("orphanBatch", true);
            var gone = Insert(new VendTable(), ("AccountNum", "V001"));
            TagDefinition_E2.createTagFromRecord(gone);
            gone.Delete();
            // batch: true queues the deletions as a batch job instead of running them, so the tag
            // is still present afterwards.
            RunOrphanCleanup(100, batch: true);
            Assert.NotEqual(0, TagDefinition_E2.findFromRecord(gone).RecId);

            // The first batch run removes nothing. The next run only deletes after the session
            // clock is moved six minutes ahead.
            BatchServer.RunWaiting();
            Assert.NotEqual(0, TagDefinition_E2.findFromRecord(gone).RecId);
            XppRuntime.Now = System.DateTime.UtcNow.AddMinutes(6);
            BatchServer.RunWaiting();

            Assert.Equal(0, TagDefinition_E2.findFromRecord(gone).RecId);
        }

        [Fact]
        public void EmailCacheCleanupDeletesEveryRowOlderThanTheDaysToKeep()
        {
            Licensed();
            // Rows written with the clock ten days back count as old, and setting Now to null
            // returns the clock to real time.
            XppRuntime.Now = System.DateTime.UtcNow.AddDays(-10);
            for (int i = 1; i <= 250; i++) DocuMDTable_E2.populateFileContent(i, "old");
            XppRuntime.Now = null;
            DocuMDTable_E2.populateFileContent(999, "recent");
            // The dialog answers are 5 days to keep, then false, then OK.
            HostUser.Answers.Enqueue(5);
            HostUser.Answers.Enqueue(false);
            HostUser.Answers.Enqueue(DialogButton.Ok);

            HostForms.RunMenuItem("TagDocuMD_PeriodicCleanup_E2", MenuItemType.Action, new Args());

            // Only the row for 999 remains, and the infolog reports all 250 old rows as deleted.
            Assert.Equal(1, Count(new DocuMDTable_E2()));
            Assert.NotEqual(0, DocuMDTable_E2.find(999).RecId);
            Assert.Contains("Deleted 250 records", Infolog());
        }

        [Fact]
        public void EditingADocumentRefreshesItsTableLabelAndRecordIdentifiers()
        {
            Licensed();
            var order = Insert(new PurchTable(), ("PurchId", "P001"), ("PurchName", "Widgets"));
            var note = Note(order);
            // The order's PurchName changes after the note exists. The note's stored identifiers
            // follow the change only once the note itself is updated.
            order = PurchTable.find("P001", true);
            order.PurchName = "Gadgets";
            order.Update();

            note = DocuRef.findRecId(note.RecId, true);
            note.Notes = "call the vendor";
            note.Update();

            note = DocuRef.findRecId(note.RecId);
            // The label comes from the order table, and the identifiers join PurchId and the new
            // PurchName with a spaced bar.
            Assert.Equal("Purchase orders", note.TableLabel_E2);
            Assert.Equal("P001 | Gadgets", note.RecordIdentifiers_E2);
        }

        [Fact]
        public void DeletingDocumentsRemovesTheirLinksAndTheTagOfAGoneRecord()
        {
            Licensed();
            var order = Insert(new PurchTable(), ("PurchId", "P001"));
            var first = Note(order, "first");
            var second = Note(order, "second");

            // The host's DocuView is opened on the order, and deleting through its DocuRef data
            // source removes only the links of first.
            var documents = HostForms.DataSource(HostForms.Open("DocuView", null, order), "DocuRef");
            HostForms.MoveTo(documents, first.RecId);
            documents.delete();
            Assert.Equal(new[] { second.RecId }, Links().Select(l => l.RefRecId).Distinct());
            Assert.NotEqual(0, TagDefinition_E2.findFromRecord(order).RecId);

            // The order's tag survives its record's deletion while second still links it; deleting
            // second then removes the last links and that tag.
            order.Delete();
            second.Delete();
            Assert.Empty(Links());
            Assert.Equal(0, TagDefinition_E2.findFromRecord(order).RecId);
        }

        [Fact]
        public void TagDefinitionsFormListsAndRenamesTags()
        {
            Licensed();
            Insert(new VendTable(), ("AccountNum", "V001"));
            var order = Insert(new PurchTable(), ("PurchId", "P001"), ("OrderAccount", "V001"));
            var note = Note(order);
            var vendorTag = TagDefinition_E2.findFromRecord(VendTable.find("V001"));

            var form = HostForms.Open("TagDefinition_E2");
            var tags = HostForms.DataSource(form, "TagDefinition_E2");
            // first() gives the first row and next() returns 0 at the end. The count of 2 covers
            // the order's tag and the vendor's tag.
            int rows = tags.first();
            while (tags.next() != 0) rows++;
            Assert.Equal(2, rows);
            Assert.True(HostForms.MoveTo(tags, vendorTag.RecId));
            // The vendor tag is renamed through its grid control, and after the form closes the
            // note shows the new name.
            HostForms.SetValue(form, "TagDefinition_E2_TagName", "Main vendor");
            HostForms.Close(form);

            Assert.Equal("PurchTable P001, VendTable Main vendor", TagsOf(note));
        }

        /// <summary>The orphan cleanup as its menu item runs it: records per run, not daily (when the dialog asks), now or as a batch job, OK.</summary>
        static void RunOrphanCleanup(int records, bool asksRunDaily = true, bool batch = false)
        {
            // Answers are queued in the order the cleanup dialog asks for them: records per run,
            // the daily question only when it is asked, batch, then OK. A missing or extra answer
            // would shift every later one.
            HostUser.Answers.Enqueue(records);
            if (asksRunDaily) HostUser.Answers.Enqueue(false);
            HostUser.Answers.Enqueue(batch);
            HostUser.Answers.Enqueue(DialogButton.Ok);
            HostForms.RunMenuItem("TagGenerator_PeriodicCleanup_E2", MenuItemType.Action, new Args());
        }

        static List<TagRef_E2> Links()
        {
            var links = new List<TagRef_E2>();
            var link = new TagRef_E2();
            // Scans every TagRef_E2 row and collects each one.
            link.Search(link.__tablehandle());
            while (link.NextRec()) links.Add((TagRef_E2)link.data());
            return links;
        }

        /// <summary>A note (a document without a file) on a record, inserted as the host does.</summary>
        static DocuRef Note(Common record, string name = "note")
            => Insert(new DocuRef(), ("RefTableId", record.TableId), ("RefRecId", record.RecId), ("RefCompanyId", record.dataAreaId), ("Name", name));

        /// <summary>A file attached to a record, as the host's document handling does.</summary>
        static DocuRef Attachment(Common record, string fileName)
        {
            // The reference is inserted first through the add-on's insert, and then three dummy
            // bytes are attached through the host. The reread returns the row as it is after the
            // attach.
            var docuRef = Note(record);
            new DocuActionFile().attachFile(docuRef, fileName, "application/octet-stream", new System.IO.MemoryStream(new byte[] { 1, 2, 3 }));
            return DocuRef.findRecId(docuRef.RecId);
        }

        /// <summary>A file (or, without a file name, a note) written straight into the tables as an import does, without the add-on's insert.</summary>
        static DocuRef Imported(Common record, string fileName)
        {
            var docuRef = new DocuRef();
            if (fileName != null)
            {
                var value = new DocuValue();
                value.FileName = System.IO.Path.GetFileNameWithoutExtension(fileName);
                // Name and extension are stored apart, without the dot: "scan.pdf" gives FileName
                // "scan" and FileType "pdf".
                value.FileType = System.IO.Path.GetExtension(fileName).TrimStart('.');
                // doInsert skips the table's insert logic, so neither row triggers tagging.
                value.doInsert();
                docuRef.ValueRecId = value.RecId;
                docuRef.Name = value.FileName;
            }
            docuRef.RefTableId = record.TableId; docuRef.RefRecId = record.RecId; docuRef.RefCompanyId = record.dataAreaId;
            // Each imported document gets a fresh DocumentId.
            docuRef.DocumentId = System.Guid.NewGuid();
            docuRef.doInsert();
            return docuRef;
        }

        /// <summary>A feature switch row, as the feature form keeps it.</summary>
        static void Feature(string name, bool on)
        {
            // Each call inserts a new row, with on mapped to Full and off to Disabled.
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
            // The lines are copied to a list while holding a lock on the infolog's line list.
            lock (Global.infolog.Lines) return Global.infolog.Lines.Select(l => l.Value).ToList();
        }

        /// <summary>The tags linked to a document ("Table TagName", sorted).</summary>
        static string TagsOf(Common doc)
        {
            var names = new List<string>();
            var link = new TagRef_E2();
            link.Search(link.__tablehandle());
            // Keeps the links that point at this document's table and RecId. Each name is the
            // table name plus the tag name, trimmed so that an empty tag name leaves only the
            // table. The ordinal sort puts "PurchLine I1" before "PurchTable P001".
            while (link.NextRec())
                if (link.RefRecId == doc.RecId && link.RefTableId == doc.TableId)
                {
                    var tag = TagDefinition_E2.findRecId(link.TagRefId);
                    names.Add((XppRuntime.TableName(tag.RefTableId) + " " + tag.TagName).Trim());
                }
            return string.Join(", ", names.OrderBy(n => n, System.StringComparer.Ordinal));
        }
    }
}

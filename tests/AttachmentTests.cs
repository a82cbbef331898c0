/*
 * Tests for the attachment add-on that go through the forms and commands a user and the control's
 * script would use. Each test calls Licensed(), builds records with Insert, and opens host forms
 * through HostForms. It drives the drop control with the script's commands in their order: setUID,
 * then UploadFile with the same id, then SelectRecord. It then reads the stored DocuRef rows back
 * with All<T>. A dropped file first sits on a DragDropDocTable_E2 placeholder and moves to the
 * chosen record on SelectRecord. Dialog answers come from the HostUser.Answers queue, and
 * XppRuntime.Now shifts the clock for expiry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>The attachment part on host forms, dropping files on records, choosing the record, browsing,
    /// thumbnails and the upload storage; and the start-up's record handler for invoice lines.</summary>
    public class AttachmentTests : HostTest
    {
        // ---- helpers ----

        static List<T> All<T>() where T : Common, new()
        {
            // Searches the table's own handle with no ranges, so every row of T is visited.
            var list = new List<T>();
            var b = new T();
            // Each row NextRec reaches is added as b.data(), not as b itself, because b is the one
            // buffer the loop keeps moving.
            b.Search(b.__tablehandle());
            while (b.NextRec()) list.Add((T)b.data());
            return list;
        }

        /// <summary>
        /// Every order gets vendor account V001, so tests differ only in the order id.
        /// </summary>
        internal static PurchTable Order(string id) => Insert(new PurchTable(), ("PurchId", id), ("OrderAccount", "V001"));

        /// <summary>
        /// The control sits inside the attachment part, so forms where setup turns the part off
        /// have no part to search.
        /// </summary>
        internal static FormControl DropControl(FormRun form) => HostForms.Control(HostForms.Part(form, "DragDropFormPart_E2"), "DragDropControl_E21");

        /// <summary>The control's script: a new drop gets an id, each file goes up as Base64.</summary>
        internal static void Drop(FormControl control, string uid, string fileName, string content)
        {
            // setUID has to come first, because UploadFile names the same uid and the files of one
            // drop are grouped under it. The content goes up as UTF-8 bytes in Base64, as the
            // script sends it.
            HostForms.Command(control, "setUID", uid);
            HostForms.Command(control, "UploadFile", fileName, Convert.ToBase64String(Encoding.UTF8.GetBytes(content)), "", uid);
        }

        static string Content(DocuRef docuRef)
        {
            // Reads the whole stored stream as text; the tests only store UTF-8 text through Drop,
            // apart from the PNG, which is never read here.
            using (var s = DocumentManagement.getAttachmentStream(docuRef))
            using (var r = new StreamReader(s)) return r.ReadToEnd();
        }

        /// <summary>
        /// A File-group type; tests create it before pointing parameters or relations at its id.
        /// </summary>
        internal static void DocuType(string id) => Insert(new DocuType(), ("TypeId", id), ("TypeGroup", DocuTypeGroup.File));

        // ---- start-up ----

        [Fact]
        public void InvoiceLineInsertedGetsThePurchaseLineAttachments()
        {
            // The invoice line shares InventTransId IT1 and item I1 with the purchase line.
            // Inserting it must create exactly one tag for the invoice line, and link that tag to
            // the purchase line's note.
            Licensed();
            var order = Order("P001");
            var line = Insert(new PurchLine(), ("PurchId", "P001"), ("InventTransId", "IT1"), ("ItemId", "I1"));
            var docu = Insert(new DocuRef(), ("RefTableId", line.TableId), ("RefRecId", line.RecId), ("RefCompanyId", line.dataAreaId), ("Name", "spec"), ("TypeId", "Note"));

            var invoiceLine = Insert(new VendInvoiceInfoLine(), ("ParmId", "PM1"), ("InventTransId", "IT1"), ("ItemId", "I1"));

            var tag = Assert.Single(All<TagDefinition_E2>(), t => t.RefTableId == invoiceLine.TableId && t.RefRecId == invoiceLine.RecId);
            Assert.Contains(All<TagRef_E2>(), r => r.TagRefId == tag.RecId && r.RefTableId == docu.TableId && r.RefRecId == docu.RecId);
        }

        // ---- the part on host forms ----

        [Fact]
        public void FormSetupRowDisablingAFormKeepsThePartOff()
        {
            Licensed();
            var order = Order("P001");
            // Only PurchTable has a Disable row; VendTable has no row and still gets the part, so
            // the part is on by default.
            Insert(new DragDropFormSetup_E2(), ("FormName", "PurchTable"), ("DragDropDisableEnable", DragDropDisableEnable_E2.Disable));

            Assert.Null(HostForms.Part(HostForms.Open("PurchTable", null, order), "DragDropFormPart_E2"));
            Assert.NotNull(HostForms.Part(HostForms.Open("VendTable"), "DragDropFormPart_E2"));
        }

        [Fact]
        public void AttachmentFormGetsThePartOnlyWhenSetupEnablesIt()
        {
            Licensed();
            // These two attachment forms work the other way round: with no setup row they have no
            // part, and an Enable row turns it on.
            Assert.Null(HostForms.Part(HostForms.Open("DocuView"), "DragDropFormPart_E2"));
            Assert.Null(HostForms.Part(HostForms.Open("DocuRef"), "DragDropFormPart_E2"));

            Insert(new DragDropFormSetup_E2(), ("FormName", "DocuView"), ("DragDropDisableEnable", DragDropDisableEnable_E2.Enable));
            Insert(new DragDropFormSetup_E2(), ("FormName", "DocuRef"), ("DragDropDisableEnable", DragDropDisableEnable_E2.Enable));
            Assert.NotNull(HostForms.Part(HostForms.Open("DocuView"), "DragDropFormPart_E2"));
            Assert.NotNull(HostForms.Part(HostForms.Open("DocuRef"), "DragDropFormPart_E2"));
        }

        [Fact]
        public void PartOpensExpandedUnlessTheUserOrTheParametersSayNo()
        {
            Licensed();
            var order = Order("P001");
            var parameters = HostForms.Open("DragDropParameters_E2");
            // "No" in the parameters turns the part's expansion off for every user.
            HostForms.SetValue(parameters, "DragDropParameters_E2_DragDropExpanded", "No");
            HostForms.Close(parameters);
            // Opens a fresh form on each call, so it reads whatever settings hold at that moment.
            bool Expanded() => ((FormPartReferenceControl)HostForms.Control(HostForms.Open("PurchTable", null, order), "DragDropFormPart_E2")).isExpanded();
            Assert.False(Expanded());

            var options = HostForms.Open("SysUserSetup", null, Insert(new SysUserInfo(), ("Id", XppRuntime.CurrentUser)));
            // The user's own "Yes" overrides the parameters' "No".
            HostForms.SetValue(options, "ettach_DragDropExpanded_E2", "Yes");
            HostForms.Close(options);
            Assert.True(Expanded());
        }

        // ---- drop files on a record ----

        [Fact]
        public void DroppedFileIsStoredOnTheOrderWithTheParameterDocumentType()
        {
            Licensed();
            DocuType("Scan");
            // Parameters are changed and saved with Update before the form opens, so the drop sees
            // type Scan.
            var parameters = DragDropParameters_E2.find(true);
            parameters.DocuTypeId = "Scan";
            parameters.Update();
            var order = Order("P001");
            var control = DropControl(HostForms.Open("PurchTable", null, order));

            Drop(control, "u1", "hello.txt", "hello");
            // An empty first argument attaches to the form's current record with no dialog;
            // compare the "Grid" calls below.
            HostForms.Command(control, "SelectRecord", "", "u1", "", "", "");

            var docu = Assert.Single(All<DocuRef>());
            // The tuple compares table, record, type and name in one assertion.
            Assert.Equal((order.TableId, order.RecId, "Scan", "hello.txt"), (docu.RefTableId, docu.RefRecId, docu.TypeId, docu.Name));
            Assert.Equal("hello", Content(docu));
        }

        [Fact]
        public void FileWaitsOnThePlaceholderUntilTheRecordIsChosenAndTakesTheTableType()
        {
            Licensed();
            DocuType("Scan");
            DocuType("Invoice");
            // Relation kind 2 ties a document type to a table, here PurchTable's id; this Invoice
            // type wins over the parameters' Scan.
            Insert(new DocuTypeRelation_E2(), ("ModuleTableRel", 2), ("Table_Id", PurchTable.__k_PurchTableId), ("DocuTypeId", "Invoice"));
            var parameters = DragDropParameters_E2.find(true);
            parameters.DocuTypeId = "Scan";
            parameters.Update();
            var order = Order("P001");
            var control = DropControl(HostForms.Open("PurchTable", null, order));

            Drop(control, "u1", "a.txt", "a");
            var waiting = Assert.Single(All<DocuRef>());
            // Before a record is chosen, the only DocuRef points at the placeholder table, not at
            // the order.
            Assert.Equal(DragDropDocTable_E2.__k_DragDropDocTable_E2Id, waiting.RefTableId);

            HostForms.Command(control, "SelectRecord", "", "u1", "", "", "");

            // Still one row after the choice, so the placeholder's DocuRef is moved rather than
            // copied; its type switches to the table's type and its content is kept.
            var moved = Assert.Single(All<DocuRef>());
            Assert.Equal((order.RecId, "Invoice"), (moved.RefRecId, moved.TypeId));
            Assert.Equal("a", Content(moved));
        }

        [Fact]
        public void FileOfABlockedTypeIsRefused()
        {
            Licensed();
            var control = DropControl(HostForms.Open("PurchTable", null, Order("P001")));
            HostForms.Command(control, "setUID", "u1");

            // An .exe upload throws, stores nothing and logs the error label @SYS99219.
            Assert.ThrowsAny<ErrorException>(() => HostForms.Command(control, "UploadFile", "run.exe", Convert.ToBase64String(new byte[] { 1 }), "", "u1"));
            Assert.Empty(All<DocuRef>());
            Assert.Contains(Global.infolog.Lines, l => l.Key == InfologType.Error && l.Value == "@SYS99219");
        }

        [Fact]
        public void UploadGoesToTheCurrentOrderAndIsLinkedToTheOtherMarkedOrders()
        {
            Licensed();
            var first = Order("P001");
            var second = Order("P002");
            var third = Order("P003");
            var form = HostForms.Open("PurchTable", null, first);
            // The first and third orders are marked and the second is not; the first is also the
            // current record.
            HostForms.Mark(HostForms.DataSource(form, "PurchTable"), first.RecId, third.RecId);
            var control = DropControl(form);

            // Gives the current order a.txt as its default attachment and gives the third, marked,
            // order its own DocuRef with the same content, not as default.
            HostForms.Upload(control, "a.txt", Encoding.UTF8.GetBytes("a"));
            // Mark with no record ids clears the marks, so b.txt goes only to the current order,
            // and it is not the default.
            HostForms.Mark(HostForms.DataSource(form, "PurchTable"));
            HostForms.Upload(control, "b.txt", Encoding.UTF8.GetBytes("b"));

            var docs = All<DocuRef>();
            // Sorting by record then name makes the comparison independent of insert order. The
            // expected order of first before third relies on RecIds growing in the order the
            // orders were inserted.
            Assert.Equal(new[] { (first.RecId, "a.txt", NoYes.Yes), (first.RecId, "b.txt", NoYes.No), (third.RecId, "a.txt", NoYes.No) },
                docs.Select(d => (d.RefRecId, d.Name, d.DefaultAttachment)).OrderBy(d => d.RefRecId).ThenBy(d => d.Name).ToArray());
            Assert.Equal("a", Content(docs.Single(d => d.RefRecId == third.RecId)));
        }

        [Fact]
        public void DropOnAColumnTakesTheColumnsDocumentType()
        {
            Licensed();
            DocuType("Vendor");
            Insert(new DocuTypeColumnRelation_E2(), ("ColType", DragDropDocuColType_E2.Field), ("Tablelabel", "PurchTable"), ("FieldLabel", "OrderAccount"), ("DocuTypeId", "Vendor"));
            var order = Order("P001");
            var control = DropControl(HostForms.Open("PurchTable", null, order));

            // setgFormControl names the grid column the file was dropped on. The column relation
            // for PurchTable.OrderAccount then gives type Vendor while the file still sits on the
            // placeholder.
            HostForms.Command(control, "setgFormControl", "PurchTable_OrderAccount");
            Drop(control, "u1", "a.txt", "a");

            Assert.Equal("Vendor", Assert.Single(All<DocuRef>()).TypeId);
        }

        [Fact]
        public void ModuleTypeAppliesWhenTheTableHasNone()
        {
            Licensed();
            DocuType("Scan");
            DocuType("Buying");
            // Relation kind 1 ties a type to a module; with no table relation for PurchTable,
            // Buying for module Purch wins over the parameters' Scan.
            Insert(new DocuTypeRelation_E2(), ("ModuleTableRel", 1), ("Module", ModuleAxapta.Purch), ("DocuTypeId", "Buying"));
            var parameters = DragDropParameters_E2.find(true);
            parameters.DocuTypeId = "Scan";
            parameters.Update();
            var control = DropControl(HostForms.Open("PurchTable", null, Order("P001")));

            Drop(control, "u1", "a.txt", "a");
            HostForms.Command(control, "SelectRecord", "", "u1", "", "", "");

            Assert.Equal("Buying", Assert.Single(All<DocuRef>()).TypeId);
        }

        // ---- choose the record ----

        [Fact]
        public void DropOnTheGridAsksWhichOrderAndAttachesToTheChosenOne()
        {
            Licensed();
            var first = Order("P001");
            var second = Order("P002");
            var form = HostForms.Open("PurchTable", null, first);
            var control = DropControl(form);
            Drop(control, "u1", "a.txt", "a");

            // Answers are taken in queue order: first an action run on the selector dialog clicks
            // the P002 row, then "ok" closes it. The "Grid" argument is what raises that dialog.
            HostUser.Answers.Enqueue((Action<FormRun>)(dialog => HostForms.ClickRow(dialog, "FormDataRecordSelectorStore_E2", "Identifier", "P002")));
            HostUser.Answers.Enqueue("ok");
            HostForms.Command(control, "SelectRecord", "Grid", "u1", "", "", "");

            Assert.Equal(second.RecId, Assert.Single(All<DocuRef>()).RefRecId);
        }

        [Fact]
        public void CancelledChoiceLeavesTheFileOnThePlaceholder()
        {
            Licensed();
            Order("P002");
            var control = DropControl(HostForms.Open("PurchTable", null, Order("P001")));
            Drop(control, "u1", "a.txt", "a");

            // On "cancel" the command returns "0", and the DocuRef stays on the placeholder.
            HostUser.Answers.Enqueue("cancel");
            Assert.Equal("0", HostForms.Command(control, "SelectRecord", "Grid", "u1", "", "", ""));

            Assert.Equal(DragDropDocTable_E2.__k_DragDropDocTable_E2Id, Assert.Single(All<DocuRef>()).RefTableId);
        }

        // ---- browse ----

        [Fact]
        public void PartShowsTheAttachmentsOfTheCurrentOrder()
        {
            Licensed();
            var first = Order("P001");
            var second = Order("P002");
            var form = HostForms.Open("PurchTable", null, first);
            var control = DropControl(form);
            Drop(control, "u1", "first.txt", "1");
            HostForms.Command(control, "SelectRecord", "", "u1", "", "", "");
            // MoveTo changes the current order, so the second drop, under a new uid, attaches to
            // the second order.
            HostForms.MoveTo(form, "PurchTable", second.RecId);
            Drop(control, "u2", "second.txt", "2");
            HostForms.Command(control, "SelectRecord", "", "u2", "", "", "");

            var part = HostForms.Part(form, "DragDropFormPart_E2");
            // The part lists only the attachments of the form's current order, and follows when
            // the form moves back.
            string shown = HostForms.Describe(part);
            Assert.Contains("second.txt", shown);
            Assert.DoesNotContain("first.txt", shown);

            HostForms.MoveTo(form, "PurchTable", first.RecId);
            shown = HostForms.Describe(part);
            Assert.Contains("first.txt", shown);
            Assert.DoesNotContain("second.txt", shown);
        }

        [Fact]
        public void ShowAllAddsDocumentsOfGeneralTags()
        {
            Licensed();
            var order = Order("P001");
            // Its RefRecId belongs to no order, so this document can only show up through a tag.
            var general = Insert(new DocuRef(), ("RefTableId", order.TableId), ("RefRecId", order.RecId + 1000), ("RefCompanyId", "dat"), ("Name", "general.txt"), ("TypeId", "Note"));
            // A tag with table 0 and record 0 counts as general and appears only with ShowAll.
            var tag = Insert(new TagDefinition_E2(), ("Name", "General"), ("RefTableId", 0), ("RefRecId", 0L), ("RefCompanyId", ""));
            TagRef_E2.LinkTagRefToRecord(tag.RecId, general);
            var shared = Insert(new DocuRef(), ("RefTableId", order.TableId), ("RefRecId", order.RecId + 2000), ("RefCompanyId", "dat"), ("Name", "shared.txt"), ("TypeId", "Note"));
            // This tag refers to the order itself with an empty company, and its document shows
            // without ShowAll.
            var sharedTag = Insert(new TagDefinition_E2(), ("Name", "P001"), ("RefTableId", order.TableId), ("RefRecId", order.RecId), ("RefCompanyId", ""));
            TagRef_E2.LinkTagRefToRecord(sharedTag.RecId, shared);
            var form = HostForms.Open("PurchTable", null, order);
            var part = HostForms.Part(form, "DragDropFormPart_E2");
            Assert.DoesNotContain("general.txt", HostForms.Describe(part));
            Assert.Contains("shared.txt", HostForms.Describe(part));   // a tag of the order kept for no company counts too

            HostForms.SetValue(part, "ShowAll", NoYes.Yes);
            // research requeries the part's DocuRef data source, which setting ShowAll alone does
            // not do here.
            HostForms.DataSource(part, "DocuRef").research();

            Assert.Contains("general.txt", HostForms.Describe(part));
        }

        [Fact]
        public void ControlHandsItsScriptTheNthAttachmentOfTheRecord()
        {
            Licensed();
            var form = HostForms.Open("PurchTable", null, Order("P001"));
            var control = DropControl(form);
            Drop(control, "u1", "a.txt", "first");
            HostForms.Command(control, "SelectRecord", "", "u1", "", "", "");

            // getAttachment counts from 1 and returns a data URL ending in ";base64," and the
            // content; a number past the last attachment gives "".
            Assert.EndsWith(";base64," + Convert.ToBase64String(Encoding.UTF8.GetBytes("first")), (string)HostForms.Command(control, "getAttachment", 1));
            Assert.Equal("", HostForms.Command(control, "getAttachment", 2));
        }

        // ---- thumbnails ----

        [Fact]
        public void ImageAttachmentShowsItsPictureWhenThumbnailsAreOnOthersAnIcon()
        {
            Licensed();
            // Puts the ThumbnailPreview feature under the ddFeature cache key, so the thumbnail
            // feature counts as licensed.
            new SysGlobalObjectCache().insert("ddFeature", new object[] { "_ddLicenseFeature", "ThumbnailPreview" }, new object[] { true });
            var form = HostForms.Open("PurchTable", null, Order("P001"));
            var control = DropControl(form);
            HostForms.Command(control, "setUID", "u1");
            HostForms.Command(control, "UploadFile", "photo.png", Convert.ToBase64String(Picture(400, 300)), "", "u1");
            HostForms.Command(control, "SelectRecord", "", "u1", "", "", "");
            Drop(control, "u2", "notes.txt", "x");
            HostForms.Command(control, "SelectRecord", "", "u2", "", "", "");
            var part = HostForms.Part(form, "DragDropFormPart_E2");
            var docs = All<DocuRef>().ToDictionary(d => d.Name);
            ImageReference Thumbnail(string name)
            {
                // Moves the part to the named document and unpacks the container the Thumbnail
                // control holds.
                HostForms.MoveTo(part, "DocuRef", docs[name].RecId);
                return ImageReference.unpack(CastHelper.ObjectToContainer(HostForms.Control(part, "Thumbnail").ControlValue()));
            }
            // With ImageThumbs still off, even the image shows the ImageFileIcon_E2 resource.
            Assert.Equal("ImageFileIcon_E2", Thumbnail("photo.png").parmResourceName());

            var parameters = DragDropParameters_E2.find(true);
            parameters.ImageThumbs = NoYes.Yes;
            parameters.Update();

            var picture = Thumbnail("photo.png");
            Assert.Equal(ImageReferenceType.Image, picture.parmType());
            // With ImageThumbs on, the image gets one EcoResProductImage row, and its thumbnail
            // carries that row's medium-size picture bytes. The text file keeps an AOT resource
            // icon.
            var stored = Assert.Single(All<EcoResProductImage>(), i => i.RefRecId == docs["photo.png"].RecId);
            var medium = new Image();
            medium.setData(stored.MediumSize);
            Assert.Equal(medium.Bytes, picture.parmImageData());
            Assert.Equal(ImageReferenceType.AotResource, Thumbnail("notes.txt").parmType());
        }

        /// <summary>
        /// A plain red PNG of the given size, such as 400 by 300, built in memory.
        /// </summary>
        static byte[] Picture(int width, int height)
        {
            using (var bmp = new System.Drawing.Bitmap(width, height))
            using (var ms = new MemoryStream())
            {
                using (var g = System.Drawing.Graphics.FromImage(bmp)) g.Clear(System.Drawing.Color.Red);
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        // ---- upload storage ----

        /// <summary>A licensed order's drop control takes an upload; its result comes back through pack/unpack.</summary>
        static FileUploadStorageResult_E2 UploadAndRepackResult() => UploadAndRepackResult(out _);

        /// <summary>
        /// Returns the copy rebuilt from pack, while the original result goes out, so a test can
        /// delete through one and read through the other.
        /// </summary>
        static FileUploadStorageResult_E2 UploadAndRepackResult(out FileUploadStorageResult_E2 result)
        {
            Licensed();
            var control = DropControl(HostForms.Open("PurchTable", null, Order("P001")));
            HostForms.Upload(control, "report.txt", Encoding.UTF8.GetBytes("report"));
            result = (FileUploadStorageResult_E2)((FileUpload)control).getFileUploadResult();
            var copy = new FileUploadStorageResult_E2();
            copy.unpack(result.pack());
            return copy;
        }

        [Fact]
        public void UploadedFileIsStoredAsABlobThatItsResultOpensByLink()
        {
            var copy = UploadAndRepackResult();

            Assert.Equal("report.txt", copy.getFileName());
            // The copy's link uses a file: scheme, and openResult still yields the uploaded text.
            Assert.StartsWith("file:", copy.getDownloadUrl());
            using (var r = new StreamReader(copy.openResult())) Assert.Equal("report", r.ReadToEnd());
        }

        [Fact]
        public void LinkOfADeletedOrExpiredBlobIsRefused()
        {
            var copy = UploadAndRepackResult(out var result);

            // With the clock eight days ahead, the blob's link counts as expired. Now is reset to
            // null before the other checks, so later code runs on the real clock.
            XppRuntime.Now = DateTime.UtcNow.AddDays(8);
            Assert.ThrowsAny<ErrorException>(() => copy.getDownloadUrl());
            XppRuntime.Now = null;
            Assert.Contains(Global.infolog.Lines, l => l.Key == InfologType.Error && l.Value.StartsWith("@ApplicationPlatform:FileUploadFileExpiredMessage"));

            // Deleting through the original result also refuses the copy's link, since both refer
            // to the same stored blob.
            result.deleteResult();
            Assert.False(result.getUploadStatus());
            Assert.ThrowsAny<ErrorException>(() => copy.getDownloadUrl());
        }
    }
}

/*
 * Drives the add-on's attachment viewer, previews, e-mail rendering and extraction through host
 * forms. In-memory helpers build zip archives, e-mails in .eml and .msg form and random-pixel
 * pictures, and attach them as the host's document handling does. Features are switched on in the
 * global cache the feature check reads. Clicks, lookups and tag-control commands stand in for the
 * user, and navigations and sent files are read back from HostUser.Shown.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>The attachment viewer, its tags, files out of it, its container, the previews, e-mails,
    /// extracted sub-attachments and the host's image list.</summary>
    public class ViewerTests : HostTest
    {
        // ---- test data and what the host's user does ----

        const string Png1x1 = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==";

        /// <summary>Attaches a file to a record as the host's document handling does (reference, then the file).</summary>
        static DocuRef Attach(Common owner, string fileName, byte[] content)
        {
            // The reference is inserted as a File type through the table insert, and then the
            // bytes are attached with a MIME type taken from the file extension. The reread picks
            // up the ValueRecId the attach set.
            var docuRef = Insert(new DocuRef(), ("TypeId", "File"), ("RefTableId", owner.TableId), ("RefRecId", owner.RecId),
                ("RefCompanyId", owner.dataAreaId), ("Name", Path.GetFileNameWithoutExtension(fileName)));
            new DocuActionFile().attachFile(docuRef, fileName, MimeMapping.GetMimeMapping(fileName), new MemoryStream(content));
            return DocuRef.findRecId(docuRef.RecId);
        }

        /// <summary>
        /// Note and URL documents hold their text in Notes and have no file.
        /// </summary>
        static DocuRef AttachText(Common owner, string typeId, string name, string notes)
            => Insert(new DocuRef(), ("TypeId", typeId), ("RefTableId", owner.TableId), ("RefRecId", owner.RecId),
                ("RefCompanyId", owner.dataAreaId), ("Name", name), ("Notes", notes));

        /// <summary>
        /// Orders default to P001 with OrderAccount V001, but no vendor row is created here.
        /// </summary>
        static PurchTable Order(string purchId = "P001") => Insert(new PurchTable(), ("PurchId", purchId), ("OrderAccount", "V001"));

        /// <summary>A licensed feature switch (DragDropHelper_E2.checkFeature) as its cache holds it.</summary>
        static void Feature(DragDropFeature_E2 feature, bool on = true)
            => new SysGlobalObjectCache().insert("ddFeature", new object[] { "_ddLicenseFeature", feature.ToString() }, new object[] { on });

        static byte[] Zip(params (string name, string text)[] entries)
        {
            var ms = new MemoryStream();
            // leaveOpen is true, so the MemoryStream survives the archive's dispose, which writes
            // the zip's central directory; ToArray must run after that dispose.
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                foreach (var (name, text) in entries)
                    using (var w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write(text);
            return ms.ToArray();
        }

        /// <summary>An e-mail with an HTML body showing an inline image (cid:logo1) and a text file attached.</summary>
        static byte[] Eml()
        {
            // Parts are joined with CRLF. The multipart/related part ties the HTML's cid:logo1 to
            // the Png1x1 image through Content-ID, and invoice.txt sits in the outer
            // multipart/mixed as a real attachment.
            string text = string.Join("\r\n",
                "From: Anna <anna@example.com>", "To: Bob <bob@example.com>", "Subject: Invoice 42", "MIME-Version: 1.0",
                "Content-Type: multipart/mixed; boundary=\"mix\"", "",
                "--mix", "Content-Type: multipart/related; boundary=\"rel\"", "",
                "--rel", "Content-Type: text/html; charset=utf-8", "", "<p>See <img src=\"cid:logo1\"></p>", "",
                "--rel", "Content-Type: image/png; name=\"logo.png\"", "Content-Transfer-Encoding: base64", "Content-ID: <logo1>",
                "Content-Disposition: inline; filename=\"logo.png\"", "", Png1x1, "",
                "--rel--", "",
                "--mix", "Content-Type: text/plain; name=\"invoice.txt\"", "Content-Disposition: attachment; filename=\"invoice.txt\"", "",
                "amount 42", "",
                "--mix--", "");
            return Encoding.UTF8.GetBytes(text);
        }

        /// <summary>An e-mail whose HTML shows one inline picture (cid:pic1) given as PNG bytes.</summary>
        static byte[] PictureEml(byte[] png) => Encoding.UTF8.GetBytes(string.Join("\r\n",
            "From: anna@example.com", "Subject: Photo", "MIME-Version: 1.0", "Content-Type: multipart/related; boundary=\"rel\"", "",
            "--rel", "Content-Type: text/html; charset=utf-8", "", "<p><img src=\"cid:pic1\"></p>", "",
            "--rel", "Content-Type: image/png; name=\"photo.png\"", "Content-Transfer-Encoding: base64", "Content-ID: <pic1>",
            "Content-Disposition: inline; filename=\"photo.png\"", "", Convert.ToBase64String(png, Base64FormattingOptions.InsertLineBreaks), "",
            "--rel--", ""));

        /// <summary>A picture of random pixels (its PNG does not shrink).</summary>
        static byte[] NoisePng(int width, int height)
        {
            // Every byte of the 32-bit ARGB buffer, alpha included, is random, so PNG compression
            // cannot shrink it; the fixed seed 7 gives the same picture on every run.
            using (var bitmap = new System.Drawing.Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                var data = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, width, height), System.Drawing.Imaging.ImageLockMode.WriteOnly, bitmap.PixelFormat);
                // The buffer is sized by Stride rather than width times four, so it covers the
                // whole locked area.
                var bytes = new byte[data.Stride * height];
                new Random(7).NextBytes(bytes);
                System.Runtime.InteropServices.Marshal.Copy(bytes, 0, data.Scan0, bytes.Length);
                bitmap.UnlockBits(data);
                var ms = new MemoryStream();
                bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>The same e-mail as an Outlook message (.msg).</summary>
        static byte[] Msg()
        {
            var ms = new MemoryStream();
            // Builds an .msg through MsgKit with the same HTML and inline Png1x1 as Eml, plus a
            // large scan.pdf and invoice.txt.
            using (var email = new MsgKit.Email(new MsgKit.Sender("anna@example.com", "Anna"), "Invoice 42"))
            {
                email.Recipients.AddTo("bob@example.com", "Bob");
                email.BodyHtml = "<p>See <img src=\"cid:logo1\"></p>";
                // The image is added as inline with content id logo1, so the cid reference in the
                // HTML resolves to it.
                email.Attachments.Add(new MemoryStream(Convert.FromBase64String(Png1x1)), "logo.png", -1, true, "logo1");
                // 8 << 20 is 8,388,608 zero bytes.
                email.Attachments.Add(new MemoryStream(new byte[8 << 20]), "scan.pdf");
                email.Attachments.Add(new MemoryStream(Encoding.UTF8.GetBytes("amount 42")), "invoice.txt");
                email.Save(ms);
            }
            return ms.ToArray();
        }

        /// <summary>
        /// A single text/plain body with no HTML part, for the text rendering path.
        /// </summary>
        static byte[] TextEml(string body) => Encoding.UTF8.GetBytes(string.Join("\r\n",
            "From: anna@example.com", "Subject: Note", "MIME-Version: 1.0", "Content-Type: text/plain; charset=utf-8", "", body, ""));

        static bool Has(FormRun form, string control)
        {
            // A control counts as absent when HostForms.Control throws ArgumentException for its
            // name.
            try { HostForms.Control(form, control); return true; }
            catch (ArgumentException) { return false; }
        }

        static string Text(FormRun form, string control) => HostForms.Control(form, control).valueStr();

        static string Property(FormRun form, string control, string property)
            => CastHelper.ObjectToString(HostForms.GetProperty(HostForms.Control(form, control), property));

        /// <summary>
        /// The name of the document the form's DocuRef data source is on.
        /// </summary>
        static string CurrentName(FormRun form) => ((DocuRef)HostForms.DataSource(form, "DocuRef").cursor()).Name;

        /// <summary>The user opens a control's lookup and picks the row that matches.</summary>
        static void Pick(FormRun form, string control, string dataSource, Func<Common, bool> match)
        {
            // The data source moves to the first matching row before Choose; with no match, the
            // lookup's current row is chosen.
            FormRun lookup = HostForms.Lookup(form, control);
            var ds = HostForms.DataSource(lookup, dataSource);
            for (var row = ds.getFirst(); row != null; row = ds.getNext())
                if (match(row)) { HostForms.MoveTo(ds, row.RecId); break; }
            HostForms.Choose(lookup);
        }

        static DocuRef[] Children(DocuRef parent)
        {
            var found = new System.Collections.Generic.List<DocuRef>();
            var child = new DocuRef();
            child.Find(child.__tablehandle());
            // Filters RefTableId against DocuRef's own table id and RefRecId against the parent's
            // RecId, which gives the documents hung under another document.
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(child, DocuRef.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), 18),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(child, DocuRef.__k_RefRecId_ID), new valueNode(parent.RecId), 18), 13), child);
            while (child.NextRec()) found.Add(child.data());
            return found.ToArray();
        }

        static string Content(DocuRef docuRef)
        {
            // Reads the stored file as text through the host's document management.
            using (var s = DocumentManagement.getAttachmentStream(docuRef)) using (var r = new StreamReader(s)) return r.ReadToEnd();
        }

        // ---- one test a job ----

        [Fact]
        public void ViewerMovesThroughTheAttachmentsAndOpensASubAttachment()
        {
            Licensed();
            // The features this test needs are switched on in the cache.
            Feature(DragDropFeature_E2.FileType); Feature(DragDropFeature_E2.ZipImportFile); Feature(DragDropFeature_E2.Attachment);
            var order = Order();
            var letter = Attach(order, "letter.txt", Encoding.UTF8.GetBytes("hello"));
            Attach(order, "pack.zip", Zip(("one.txt", "1"), ("two.csv", "2")));

            // The viewer opens on the letter, and a plain text file has no related files, so the
            // attachment group stays hidden.
            FormRun viewer = HostForms.Open("DocumentView_E2", null, letter);
            Assert.Equal("letter", CurrentName(viewer));
            Assert.False(HostForms.Control(viewer, "AttachmentsGrp").visible());

            // NextRecord moves to the zip, and the group showing its extracted entries appears.
            HostForms.Click(viewer, "NextRecord");
            Assert.Equal("pack", CurrentName(viewer));
            Assert.True(HostForms.Control(viewer, "AttachmentsGrp").visible());
            var subs = HostForms.DataSource(viewer, "DocuRef_Rel");
            // The zip's children are looked up from the record the viewer is on, and two.csv is
            // picked from them.
            var two = Children(DocuRef.findRecId(HostForms.DataSource(viewer, "DocuRef").cursor().RecId)).Single(c => c.Name == "two.csv");
            Assert.True(HostForms.MoveTo(subs, two.RecId));
            // ViewAttachments opens the chosen sub-attachment in a new viewer, which is reached
            // through HostForms.Current.
            HostForms.Click(viewer, "ViewAttachments");
            Assert.Equal("two.csv", CurrentName(HostForms.Current));
            var one = Children(DocuRef.findRecId(two.RefRecId)).Single(c => c.Name == "one.txt");
            Assert.True(HostForms.MoveTo(HostForms.DataSource(HostForms.Current, "DocuRef_Rel"), one.RecId));   // a file's related list holds the other files of its zip

            // The first viewer, not the sub-attachment one, is the one moved on past the zip.
            HostForms.Click(viewer, "NextRecord");
            Assert.Equal("letter", CurrentName(viewer));   // past the last one the viewer starts again
        }

        [Fact]
        public void TaggingInTheViewerLinksAChosenRecordAndAnExistingTag()
        {
            Licensed();
            Insert(new CustTable(), ("AccountNum", "C001"));
            Attach(Order("P002"), "other.txt", Encoding.UTF8.GetBytes("x"));   // P002 gets its tag
            var letter = Attach(Order(), "letter.txt", Encoding.UTF8.GetBytes("hello"));
            FormRun viewer = HostForms.Open("DocumentView_E2", null, letter);
            // The tag control lists tags as "field: value", and the order's own tag reads PurchId:
            // P001.
            Assert.Equal("PurchId: P001", Property(viewer, "TagItControl_E21", "Tags"));

            // Picking a table, then a record of it, then CreateAndAssignTag tags the letter with
            // that customer. Picking P002's existing tag with AssignTag adds that tag as well.
            Pick(viewer, "TableLookup", "TmpTableName_E2", r => CastHelper.ObjectToString(r.getFieldValue("TableSysName")) == "CustTable");
            Pick(viewer, "RecordLookup", "CustTable", r => CastHelper.ObjectToString(r.getFieldValue("AccountNum")) == "C001");
            HostForms.Click(viewer, "CreateAndAssignTag");
            Pick(viewer, "AddTag", "TagDefinition_E2", r => CastHelper.ObjectToString(r.getFieldValue("TagName")) == "P002");
            HostForms.Click(viewer, "AssignTag");

            string tags = Property(viewer, "TagItControl_E21", "Tags");
            Assert.Contains("AccountNum: C001", tags);
            Assert.Contains("PurchId: P002", tags);
            Assert.Contains("PurchId: P001", tags);
            // Once the tags are assigned, the record lookup is cleared.
            Assert.Equal("", Text(viewer, "RecordLookup"));
        }

        [Fact]
        public void FilesComeOutOfTheViewerOneByOneOrAsAZip()
        {
            Licensed();
            var order = Order();
            var letter = Attach(order, "letter.txt", Encoding.UTF8.GetBytes("hello"));
            Attach(order, "sheet.csv", Encoding.UTF8.GetBytes("a;b"));
            FormRun viewer = HostForms.Open("DocumentView_E2", null, letter);

            // Open navigates to the letter's public URL and DownloadFiles navigates once per file,
            // giving three navigations with the csv last. DownloadZip sends a single file instead.
            HostForms.Click(viewer, "Open");
            HostForms.Click(viewer, "DownloadFiles");
            HostForms.Click(viewer, "DownloadZip");

            var navigated = HostUser.Shown.Where(s => s.StartsWith("navigate: ")).Select(s => s.Substring(10)).ToList();
            Assert.Equal(3, navigated.Count);
            Assert.Equal(DocumentManagement.getAttachmentPublicUrl(letter), navigated[0]);
            Assert.EndsWith(".csv", navigated[2]);
            string sent = HostUser.Shown.Single(s => s.StartsWith("file sent: ")).Substring(11);
            // The zip is named Attachments_ followed by the UTC date as yyyyMMdd and six further
            // digits.
            Assert.Matches(@"Attachments_" + XppRuntime.UtcNow.ToString("yyyyMMdd") + @"\d{6}\.zip$", sent);
            using (var zip = ZipFile.OpenRead(sent))
            {
                // The entries carry the documents' full file names, and the csv keeps its content.
                Assert.Equal(new[] { "letter.txt", "sheet.csv" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n));
                using (var r = new StreamReader(zip.GetEntry("sheet.csv").Open())) Assert.Equal("a;b", r.ReadToEnd());
            }
        }

        [Fact]
        public void ViewerContainerShowsNoteLinkImageEmailAndDocument()
        {
            Licensed();
            Feature(DragDropFeature_E2.FileType);
            var order = Order();
            // The documents are added as note, URL, image, e-mail and letter, and NextRecord walks
            // them in that order.
            var note = AttachText(order, "Note", "Call back", "Ring Anna on Monday");
            AttachText(order, "URL", "Portal", "https://example.com/p001");
            Attach(order, "logo.png", Convert.FromBase64String(Png1x1));
            Attach(order, "mail.eml", Eml());
            Attach(order, "letter.txt", Encoding.UTF8.GetBytes("hello"));
            FormRun viewer = HostForms.Open("DocumentView_E2", null, note);

            // A note shows its Notes in the container's text box, and that box is gone for the
            // next document.
            Assert.Equal("Ring Anna on Monday", Text(viewer, "DocuViewerContainer1TextBox"));
            HostForms.Click(viewer, "NextRecord");
            Assert.False(Has(viewer, "DocuViewerContainer1TextBox"));
            // Clicking the URL control navigates to the link's address.
            HostForms.Click(viewer, "DocuViewerContainer1URLLink");
            Assert.Contains("navigate: https://example.com/p001", HostUser.Shown);
            HostForms.Click(viewer, "NextRecord");
            Assert.True(Has(viewer, "DocuViewerContainer1ImageAnnotator1"));
            HostForms.Click(viewer, "NextRecord");
            // The e-mail's HTML is shown with the cid reference replaced by inline base64 image
            // data.
            Assert.StartsWith("<p>See <img src=\"data:image/png;base64,", Property(viewer, "DocuViewerContainer1EmailViewer", "source"));
            HostForms.Click(viewer, "NextRecord");
            // Leaving the e-mail removes its viewer, and the text file uses the document viewer
            // control.
            Assert.False(Has(viewer, "DocuViewerContainer1EmailViewer"));
            Assert.True(Has(viewer, "DocuViewerContainer1DocumentViewer1_E2"));
        }

        [Fact]
        public void PreviewsShowOneAttachmentAndOneNoteWithItsTags()
        {
            Licensed();
            Feature(DragDropFeature_E2.FileType);
            var order = Order();
            var mail = Attach(order, "mail.eml", Eml());
            var note = AttachText(order, "Note", "Call back", "Ring Anna on Monday");

            FormRun preview = HostForms.Open("DocPreview_E2", null, mail);
            // The preview title joins the document name and its tags with a double-spaced bar.
            Assert.StartsWith("mail  |  PurchId: P001", Text(preview, "DocumentName"));
            Assert.Contains("data:image/png;base64,", Property(preview, "DocuViewerContainer_ettach1EmailViewer", "source"));

            FormRun notePreview = HostForms.Open("NotePreview_E2", null, note);
            Assert.Equal("Call back", Text(notePreview, "DocumentName"));
            Assert.Equal("PurchId: P001", Property(notePreview, "TagItControl_E21", "Tags"));
        }

        [Fact]
        public void EmailIsReadForDisplayAndItsRenderingCached()
        {
            Licensed();
            Feature(DragDropFeature_E2.FileType);
            var mail = Attach(Order(), "mail.eml", Eml());

            FormRun viewer = HostForms.Open("DocumentView_E2", null, mail);

            string shown = Property(viewer, "DocuViewerContainer1EmailViewer", "source");
            Assert.DoesNotContain("cid:", shown);
            Assert.Contains("data:image/png;base64,", shown);
            // Displaying the e-mail stores exactly what was shown in DocuMDTable_E2, keyed by the
            // file's ValueRecId and typed as HTML.
            var cached = DocuMDTable_E2.find(mail.ValueRecId);
            Assert.Equal(shown, cached.FileContentStr_E2);
            Assert.Equal(FileContentType_E2.Html, cached.FileContentType_E2);
        }

        [Fact]
        public void HostAttachmentsFormShowsTheEmailWhenTheFeatureIsOn()
        {
            Licensed();
            var order = Order();
            Attach(order, "mail.eml", Eml());

            // Without the feature in the cache, the host's DocuView has no e-mail viewer.
            FormRun plain = HostForms.Open("DocuView", null, order);
            Assert.False(Has(plain, "DocuViewerContainerEmailViewer"));

            // With DisableDragDrop on, a newly opened DocuView shows the e-mail rendering.
            Feature(DragDropFeature_E2.DisableDragDrop);
            FormRun docuView = HostForms.Open("DocuView", null, order);
            Assert.Contains("data:image/png;base64,", Property(docuView, "DocuViewerContainerEmailViewer", "source"));
        }

        [Fact]
        public void AttachedZipIsExtractedIntoChildAttachments()
        {
            Licensed();
            Feature(DragDropFeature_E2.Attachment);

            // run.exe is included to check that a file type the host refuses is not extracted.
            var pack = Attach(Order(), "pack.zip", Zip(("one.txt", "1"), ("two.csv", "2"), ("run.exe", "MZ")));

            var children = Children(pack);
            var files = children.Where(c => c.isParent_E2 == NoYes.No).OrderBy(c => c.Name).ToList();
            Assert.Equal(new[] { "one.txt", "two.csv" }, files.Select(c => c.Name));   // a type the host refuses stays inside
            Assert.Equal("2", Content(files[1]));
            // Besides the files, one child marked isParent_E2 shares the zip's own ValueRecId.
            var copy = children.Single(c => c.isParent_E2 == NoYes.Yes);
            Assert.Equal(pack.ValueRecId, copy.ValueRecId);

            var broken = Attach(Order("P002"), "broken.msg", Encoding.UTF8.GetBytes("no mail"));   // its extraction fails in a session of its own
            // The attachment keeps its original content even though its extraction fails.
            Assert.Equal("no mail", Content(broken));
        }

        [Fact]
        public void PendingInvoiceViewerListsTheDocumentsOfItsPurchaseOrder()
        {
            Licensed();
            Attach(Order(), "scan.png", Convert.FromBase64String(Png1x1));
            // The invoice points at P001 by PurchId, so its edit form's viewer is expected to list
            // the order's scan.
            var invoice = Insert(new VendInvoiceInfoTable(), ("ParmId", "X1"), ("TableRefId", "T1"), ("PurchId", "P001"),
                ("OrderAccount", "V001"), ("Num", "INV-1"));

            FormRun form = HostForms.Open("VendEditInvoice", null, invoice);

            var viewer = (DocuViewerContainer)HostForms.Control(form, "DocuViewerContainer");
            Assert.Equal(1, viewer.documents.elements());
            // The selected document is named without its extension.
            Assert.Equal("scan", viewer.selectedDocument.parmName());
        }

        // ---- rules, branches and error paths ----

        [Fact]
        public void TagControlCommandsAddAndRemoveTagsOfTheAttachment()
        {
            Licensed();
            Insert(new VendTable(), ("AccountNum", "V001"), ("Name", "Acme"));
            var letter = Attach(Order(), "letter.txt", Encoding.UTF8.GetBytes("hello"));
            FormRun viewer = HostForms.Open("DocumentView_E2", null, letter);
            var tags = HostForms.Control(viewer, "TagItControl_E21");
            // getTags returns the tag string, which includes the vendor tag reached through the
            // order's OrderAccount.
            Assert.Contains("AccountNum: V001", CastHelper.ObjectToString(HostForms.Command(tags, "getTags")));

            // The commands take an empty first argument and then the tag text; the vendor tag is
            // removed and a free-text tag is added.
            HostForms.Command(tags, "removeTag", "", "AccountNum: V001");
            HostForms.Command(tags, "addTag", "", "Urgent");

            string now = CastHelper.ObjectToString(HostForms.Command(tags, "getTags"));
            Assert.DoesNotContain("V001", now);
            Assert.Contains("Urgent", now);
            // The last TagRef_E2 row read is expected to carry isManual Yes.
            Assert.Equal(NoYes.Yes, ((TagRef_E2)TableRows(new TagRef_E2()).Last()).isManual);
        }

        static Common[] TableRows(Common table)
        {
            // Reads every row of the given table into an array.
            var rows = new System.Collections.Generic.List<Common>();
            table.Search(table.__tablehandle());
            while (table.NextRec()) rows.Add(table.data());
            return rows.ToArray();
        }

        [Fact]
        public void LinkThatIsNoWebAddressIsNotOpened()
        {
            Licensed();
            // A file: scheme link is not a web address, so clicking it must not navigate and logs
            // an error instead.
            var link = AttachText(Order(), "URL", "Share", "file://server/share/x.txt");
            FormRun viewer = HostForms.Open("DocumentView_E2", null, link);

            HostForms.Click(viewer, "DocuViewerContainer1URLLink");

            Assert.DoesNotContain(HostUser.Shown, s => s.StartsWith("navigate:"));
            Assert.Contains(Global.infolog.Lines, l => l.Key == InfologType.Error);
        }

        [Fact]
        public void CachedEmailRenderingIsShownInsteadOfReadingTheFileAgain()
        {
            Licensed();
            Feature(DragDropFeature_E2.FileType);
            var mail = Attach(Order(), "mail.eml", Eml());
            // A cache row filled in beforehand for the file's ValueRecId is shown as it is, so the
            // e-mail is not parsed again.
            DocuMDTable_E2.populateFileContent(mail.ValueRecId, "<p>cached</p>", FileContentType_E2.Html);

            FormRun viewer = HostForms.Open("DocumentView_E2", null, mail);

            Assert.Equal("<p>cached</p>", Property(viewer, "DocuViewerContainer1EmailViewer", "source"));
        }

        [Fact]
        public void PlainTextEmailIsShownAsText()
        {
            Licensed();
            Feature(DragDropFeature_E2.FileType);
            var mail = Attach(Order(), "note.eml", TextEml("Just text"));

            FormRun viewer = HostForms.Open("DocumentView_E2", null, mail);

            // A text-only e-mail gets no HTML viewer; its body goes to the text box, and the cache
            // row is typed Text.
            Assert.False(Has(viewer, "DocuViewerContainer1EmailViewer"));
            Assert.StartsWith("Just text", Text(viewer, "DocuViewerContainer1TextBox"));
            Assert.Equal(FileContentType_E2.Text, DocuMDTable_E2.find(mail.ValueRecId).FileContentType_E2);
        }

        [Fact]
        public void LargeInlinePictureIsShownAndKeptAsItsOwnAttachment()
        {
            Licensed();
            Feature(DragDropFeature_E2.FileType);
            // 1200 by 1000 random pixels make a PNG that cannot shrink. It is still shown inline
            // as base64 and is also kept as a child document named photo.png.
            var mail = Attach(Order(), "photo.eml", PictureEml(NoisePng(1200, 1000)));

            FormRun viewer = HostForms.Open("DocumentView_E2", null, mail);

            Assert.StartsWith("<p><img src=\"data:image/png;base64,", Property(viewer, "DocuViewerContainer1EmailViewer", "source"));
            Assert.Contains(Children(mail), c => c.Name == "photo.png");
        }

        [Fact]
        public void EmailAttachmentsBecomeChildrenButInlineImagesDoNot()
        {
            Licensed();
            Feature(DragDropFeature_E2.Attachment);

            var eml = Attach(Order(), "mail.eml", Eml());
            var msg = Attach(Order("P002"), "mail.msg", Msg());   // read while the message is collected

            // The extracted files are the children whose isParent_E2 is No.
            DocuRef[] Files(DocuRef mail) => Children(mail).Where(c => c.isParent_E2 == NoYes.No).OrderBy(c => c.Name).ToArray();
            // The inline logo is extracted from neither message. The .eml yields only invoice.txt,
            // while the .msg also yields scan.pdf.
            Assert.Equal(new[] { "invoice.txt" }, Files(eml).Select(c => c.Name));
            Assert.Equal(new[] { "invoice.txt", "scan.pdf" }, Files(msg).Select(c => c.Name));
            Assert.StartsWith("amount 42", Content(Files(msg)[0]));
            Assert.StartsWith("amount 42", Content(Files(eml)[0]));
        }

        [Fact]
        public void InvoiceViewerListsNothingFromTheOrderWhenTheFeatureIsOff()
        {
            Licensed();
            // A Disabled InvoiceAttachments row in the feature table keeps the invoice viewer from
            // listing the order's documents.
            Insert(new DragDropFeatureTable_E2(), ("DragDropFeature_E2", "InvoiceAttachments"), ("DragDropFunctionality", DragDropFunctionalityType_E2.Disabled));
            Attach(Order(), "scan.png", Convert.FromBase64String(Png1x1));
            var invoice = Insert(new VendInvoiceInfoTable(), ("ParmId", "X1"), ("TableRefId", "T1"), ("PurchId", "P001"),
                ("OrderAccount", "V001"), ("Num", "INV-1"));

            FormRun form = HostForms.Open("VendEditInvoice", null, invoice);

            Assert.Equal(0, ((DocuViewerContainer)HostForms.Control(form, "DocuViewerContainer")).documents.elements());
        }
    }
}

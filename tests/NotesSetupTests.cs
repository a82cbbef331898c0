/*
 * Drives the notes, parameters, setup and licence behaviour of the drag-and-drop attachment add-on
 * through host forms opened with HostForms, then checks table rows, control visibility, infolog
 * lines and how many requests the licence server received. Most tests first call Licensed(), from
 * the base class, to put a valid licence in place. The helpers insert rows, read every row of a
 * table or of a form data source, and test whether a control and all of its parents are visible.
 * LicensedAs seeds the global cache that the licence check reads. StartLicenseServer points the
 * call-home feature row at a local server whose request count the tests read. Several tests depend
 * on order: a setting is saved before the next form opens, so that form reads it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Dynamics.AX.Application;
using Dynamics.AX.Application.ExtensibleEnumValues;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>Notes and setup: the notes part, the host attachments form for one record, the
    /// parameters and licence, form setup, feature switches, document type relations, form extensions and the
    /// stand-alone drop form.</summary>
    public class NotesSetupTests : HostTest
    {
        // ---- helpers (the test's own setup) ----

        /// <summary>Behind the licence check at another level: the test's own cached check result for the licence
        /// string Licensed() stores (5454 is the check's trial code, 3699 its full one).</summary>
        static void LicensedAs(int code)
        {
            // Runs first so that DragDropParameters_E2.find().LicenseStr holds the licence string
            // the cache key is built from.
            Licensed();
            // The key pairs a fixed scope name with the licence string, and the value holds a
            // passed flag, the level code and an expiry one year from today, so the entry stays
            // current for the whole run.
            new SysGlobalObjectCache().insert("ddLicenseCache", new object[] { "_ddLicenseCache", DragDropParameters_E2.find().LicenseStr },
                new object[] { true, code, new Microsoft.Dynamics.Ax.Xpp.AxShared.Date(DateTime.Today.AddYears(1)) });
        }

        /// <summary>The stand-in licence server (always refuses), with the feature row the call-home reads its address from.</summary>
        static LicenseServer StartLicenseServer()
        {
            var server = new LicenseServer();
            var endpoint = DragDropFeatureTable_E2.findorCreate("ettachEndpoint");
            // X++ updates only a buffer that was selected for update, so this must come before
            // Update.
            endpoint.selectForUpdate(true);
            // On this row LicenseStr holds the server address rather than a licence, because the
            // call-home reads its address from this field.
            endpoint.LicenseStr = server.Url;
            endpoint.Update();
            return server;
        }

        /// <summary>
        /// Reads every row of T through the given buffer: Search starts a scan, and each NextRec
        /// moves the same buffer to the next row. An empty table gives an empty list.
        /// </summary>
        static List<T> Rows<T>(T buffer) where T : Common
        {
            var rows = new List<T>();
            buffer.Search(buffer.__tablehandle());
            // Each row is copied into a new record, because the loop reuses one buffer; without
            // the copy, every entry would be that same buffer.
            while (buffer.NextRec()) { var r = (T)buffer.makeRecord(); r.data(buffer); rows.Add(r); }
            return rows;
        }

        /// <summary>
        /// Collects the rows a form data source holds, walking from getFirst through getNext. It
        /// stops at null or at a record with RecId 0, and copies each record into a new one of the
        /// same table so that later navigation cannot change the list.
        /// </summary>
        static List<Common> Shown(FormDataSource ds)
        {
            var rows = new List<Common>();
            for (var r = ds.getFirst(); r != null && r.RecId != 0; r = ds.getNext()) { var c = XppRuntime.NewRecord(r.TableId); c.data(r); rows.Add(c); }
            return rows;
        }

        /// <summary>
        /// Attaches a note-type DocuRef to the owner by table id, RecId and company, with the text
        /// as both its name and its notes.
        /// </summary>
        static DocuRef Note(Common owner, string text)
            => Insert(new DocuRef(), ("TypeId", DocuType.typeNote()), ("RefTableId", owner.TableId), ("RefRecId", owner.RecId),
                ("RefCompanyId", owner.dataAreaId), ("Name", text), ("Notes", text));

        /// <summary>
        /// A control counts as visible only if it and every parent up the chain are visible, so a
        /// visible button inside a hidden group gives false. If Control returns null, the loop
        /// never runs and the result is true.
        /// </summary>
        static bool Visible(FormRun form, string control)
        {
            for (FormControl c = HostForms.Control(form, control); c != null; c = c.parentControl()) if (!c.visible()) return false;
            return true;
        }

        // ---- the notes part ----

        /// <summary>The notes part is gated on a licence level (Notes) that the check never returns: on a licensed host form the notes
        /// part stays closed while the attachment part opens.</summary>
        [Fact]
        public void NotesPartStaysClosedOnALicensedHostForm()
        {
            Licensed();
            var order = Insert(new PurchTable(), ("PurchId", "P001"));

            FormRun form = HostForms.Open("PurchTable", null, order);

            // The attachment part opens under the same licence, so the null below comes from the
            // notes part's own gate and not from a missing licence.
            Assert.NotNull(HostForms.Part(form, "DragDropFormPart_E2"));
            Assert.Null(HostForms.Part(form, "RecordNotesFormPart_E2"));
        }

        // ---- the host attachments form for one record ----

        [Fact]
        public void OpenDocHandlingShowsTheGivenRecordsNotesInDocuView()
        {
            Licensed();
            var first = Insert(new PurchTable(), ("PurchId", "P001"));
            var second = Insert(new PurchTable(), ("PurchId", "P002"));
            // The first order also gets a note, so the view has to filter by record rather than
            // show every note.
            Note(first, "first order");
            var wanted = Note(second, "second order");
            FormRun caller = HostForms.Open("PurchTable", null, first);

            // The call is made from the first order's form but passes the second record, so the
            // view must follow the record argument and not the caller's.
            DocuRef_ettachnotes_Extension.openDocHandling_E2(second, caller);

            var view = (DocuView)HostForms.Current;
            Assert.Equal("DocuView", view.name());
            Assert.Equal(second.RecId, DocuView_ettachnotes_Extension.parmEttachRecord_E2(view).RecId);
            // Only the second order's note may appear; extra rows or an empty view fail the test.
            Assert.Equal(new[] { wanted.RecId }, Shown(HostForms.DataSource(view, "DocuRef")).Select(r => r.RecId));
        }

        // ---- parameters form, licence entry and re-check ----

        [Fact]
        public void ParametersFormRecheckCallsTheLicenceServerAndKeepsTheLicence()
        {
            Licensed();
            // The parameters form is opened with the server running, so its re-check button
            // reaches this server.
            using (var server = StartLicenseServer())
            {
                FormRun form = HostForms.Open("DragDropParameters_E2");
                HostForms.Click(form, "CheckForUpdatedLicense");

                // One click makes exactly one request.
                Assert.Equal(1, server.Requests);
            }
            var parameters = DragDropParameters_E2.find();
            Assert.Equal(DragDropLicenseType_E2.Full, parameters.getFunc());
            // The re-check stamps a dragDrop tag on the parameters record even though the server
            // refused.
            Assert.True(TagDefinition_E2.findFromCursor("dragDrop", parameters).RecId != 0);
            Assert.DoesNotContain(Global.infolog.Lines, l => l.Key == InfologType.Error);
        }

        [Fact]
        public void AKeyTheCheckDoesNotAcceptIsRefusedAndTheLicenceStays()
        {
            Licensed();
            FormRun form = HostForms.Open("DragDropParameters_E2");

            // SetValue returns false because the field rejects this key.
            Assert.False(HostForms.SetValue(form, "DragDropParameters_E2_LicenseStr", "ABCD-EFGH-IJKL-MNOP"));
            // The write is still attempted, and it must not store the rejected key.
            HostForms.DataSource(form, "DragDropParameters_E2").write();

            Assert.Contains(Global.infolog.Lines, l => l.Key == InfologType.Error && l.Value == "Invalid License");
            // The licence string set up by Licensed() is still the stored one.
            Assert.Equal("TEST-LICENCE", DragDropParameters_E2.find().LicenseStr);
            Assert.Equal(DragDropLicenseType_E2.Full, DragDropParameters_E2.find().getFunc());
        }

        /// <summary>A setting saved on the parameters form reaches the parts opened afterwards (its cached flag is renewed
        /// on save): hiding the help link hides the part's About button, and back (saved as the form closes).</summary>
        [Fact]
        public void HelpLinkSettingReachesThePartsOpenedAfterwards()
        {
            Licensed();
            var order = Insert(new PurchTable(), ("PurchId", "P001"));
            // Before any change, the About button on a freshly opened part is visible.
            Assert.True(Visible(HostForms.Part(HostForms.Open("PurchTable", null, order), "DragDropFormPart_E2"), "AboutEttach"));
            FormRun parameters = HostForms.Open("DragDropParameters_E2");

            HostForms.SetValue(parameters, "DragDropParameters_E2_HideHelpLink", "Yes");
            // Saving renews the cached flag, so the part opened next reads the hidden setting.
            HostForms.DataSource(parameters, "DragDropParameters_E2").write();
            Assert.False(Visible(HostForms.Part(HostForms.Open("PurchTable", null, order), "DragDropFormPart_E2"), "AboutEttach"));

            HostForms.SetValue(parameters, "DragDropParameters_E2_HideHelpLink", "No");
            // No explicit write here: closing the form saves the pending No, and the next part
            // opened must show the button again.
            HostForms.Close(parameters);
            Assert.True(Visible(HostForms.Part(HostForms.Open("PurchTable", null, order), "DragDropFormPart_E2"), "AboutEttach"));
        }

        // ---- form setup and form names ----

        [Fact]
        public void FormSetupLooksUpHostFormNamesFilledInTheBackground()
        {
            Licensed();
            FormRun form = HostForms.Open("DragDropFormSetup_E2");
            HostForms.DataSource(form, "DragDropFormSetup_E2").create();
            // A partial name is typed; Choose takes the lookup's current row, which the assertion
            // expects to be DocuParameters.
            HostForms.SetValue(form, "DragDropFormSetup_E2_FormName", "DocuPar");

            FormRun lookup = HostForms.Lookup(form, "DragDropFormSetup_E2_FormName");
            HostForms.Choose(lookup);
            HostForms.DataSource(form, "DragDropFormSetup_E2").write();

            // Finds the saved row by the full form name together with the Disable value.
            Assert.Equal("DocuParameters", DragDropFormSetup_E2.findByFormName("DocuParameters", DragDropDisableEnable_E2.Disable).FormName);
        }

        [Fact]
        public void RebuildReplacesTheFormNameListWhileOpeningKeepsAFreshOne()
        {
            Licensed();
            // A name row that matches no form is inserted before the form opens.
            Insert(new TmpFormName_E2(), ("TableSysName", "GoneForm"), ("TableName", "Gone form"));

            FormRun form = HostForms.Open("DragDropFormSetup_E2");
            // Opening the form keeps the existing list, stale row included.
            Assert.Contains(Rows(new TmpFormName_E2()), r => r.TableSysName == "GoneForm");

            // Rebuild replaces the list: the stale row goes, the host forms appear, and TableForm
            // is left out.
            HostForms.Click(form, "RebuildFormNames");
            var names = Rows(new TmpFormName_E2()).Select(r => r.TableSysName).ToList();
            Assert.DoesNotContain("GoneForm", names);
            Assert.Contains("DocuParameters", names);
            Assert.Contains("PurchTable", names);
            Assert.DoesNotContain("TableForm", names);
        }

        // ---- feature switches ----

        [Fact]
        public void FeatureSwitchesBehindTheHiddenTabTurnAFeatureOff()
        {
            Licensed();
            // Fills the feature rows, so the feature form has a showUploadMessages row to show.
            TagGenerator_E2.initializeFeatureTable();
            FormRun setup = HostForms.Open("DragDropFormSetup_E2");
            // Five clicks on the image control reveal the hidden feature button.
            for (int i = 0; i < 5; i++) HostForms.Click(setup, "FormImageControl1");
            Assert.True(Visible(setup, "DragDropFeature_E2"));

            HostForms.Click(setup, "DragDropFeature_E2");
            FormRun features = HostForms.Current;
            var ds = HostForms.DataSource(features, "DragDropFeatureTable_E2");
            var row = Shown(ds).Single(r => ((DragDropFeatureTable_E2)r).DragDropFeature_E2 == "showUploadMessages");
            // The feature is on before the change.
            Assert.True(DragDropHelper_E2.checkFeatureStr("showUploadMessages"));
            HostForms.MoveTo(ds, row.RecId);
            HostForms.SetValue(features, "DragDropFeatureTable_E2_DragDropFunctionality", "Disabled");
            HostForms.MoveTo(ds, Shown(ds).First(r => r.RecId != row.RecId).RecId);   // leaving the record saves it
            // Running initialization again must keep the saved Disabled value and not reset it.
            TagGenerator_E2.initializeFeatureTable();

            Assert.False(DragDropHelper_E2.checkFeatureStr("showUploadMessages"));
            // As asserted, orphanBatch goes off along with showUploadMessages while
            // directSQLFlight stays on.
            Assert.False(DragDropHelper_E2.checkFeatureStr("orphanBatch"));
            Assert.True(DragDropHelper_E2.checkFeatureStr("directSQLFlight"));
            Assert.Equal(DragDropFunctionalityType_E2_Values.Disabled, DragDropFeatureTable_E2.find("showUploadMessages").DragDropFunctionality);
        }

        // ---- document type per table, per field or control; table and module list ----

        [Fact]
        public void DocumentTypePerTableTakesATableIdOrName()
        {
            Licensed();
            FormRun form = HostForms.Open("DocuTypeRelation_E2");
            var ds = HostForms.DataSource(form, "DocuTypeRelation_E2");
            ds.create();

            // Creates the Scan document type that the relation refers to.
            AttachmentTests.DocuType("Scan");
            HostForms.SetValue(form, "DocuTypeRelation_E2_ModuleTableRel", "Table");
            // The table is given by its numeric id; the assertions show it is stored as a name in
            // Tablelabel and as an id in Table_Id.
            HostForms.SetValue(form, "DocuTypeRelation_E2_Tablelabel", PurchTable.__k_PurchTableId.ToString());
            HostForms.SetValue(form, "DocuTypeRelation_E2_DocuTypeId", "Scan");
            ds.write();

            var row = Rows(new Dynamics.AX.Application.DocuTypeRelation_E2()).Single();
            Assert.Equal("PurchTable", row.Tablelabel);
            Assert.Equal(PurchTable.__k_PurchTableId, row.Table_Id);

            var parameters = DragDropParameters_E2.find(true);   // a file dropped with the default type takes the table's
            parameters.DocuTypeId = "File";
            parameters.Update();
            var control = AttachmentTests.DropControl(HostForms.Open("PurchTable", null, AttachmentTests.Order("P001")));
            AttachmentTests.Drop(control, "u1", "a.txt", "a");
            // Selecting the dropped upload u1 files it as a DocuRef, and the table's Scan type
            // wins over the File default.
            HostForms.Command(control, "SelectRecord", "", "u1", "", "", "");
            Assert.Equal("Scan", Rows(new DocuRef()).Single().TypeId);

            // A name that matches no table sets Table_Id to 0 instead of keeping the PurchTable
            // id.
            HostForms.SetValue(form, "DocuTypeRelation_E2_Tablelabel", "NoSuchTable");
            Assert.Equal(0, ((Dynamics.AX.Application.DocuTypeRelation_E2)ds.cursor()).Table_Id);
        }

        [Fact]
        public void DocumentTypePerColumnLooksUpFieldsOfATableOrControlsOfAForm()
        {
            Licensed();
            FormRun form = HostForms.Open("DocuTypeColumnRelation_E2");
            var ds = HostForms.DataSource(form, "DocuTypeColumnRelation_E2");
            ds.create();
            HostForms.SetValue(form, "DocuTypeColumnRelation_E2_Tablelabel", "PurchTable");

            // Before ColType is set, this lookup lists the fields of the table named in
            // Tablelabel.
            FormRun fields = HostForms.Lookup(form, "DocuTypeColumnRelation_E2_FieldLabel");
            var lookupDs = HostForms.DataSource(fields, "TmpSysTableField");
            HostForms.MoveTo(lookupDs, Shown(lookupDs).Single(r => ((TmpSysTableField)r).FieldName == "OrderAccount").RecId);
            HostForms.Choose(fields);
            Assert.Equal("OrderAccount", HostForms.Control(form, "DocuTypeColumnRelation_E2_FieldLabel").ControlValue());

            // Set to Control, the same field looks up the controls of the form named in
            // Tablelabel; entries look like DocuParameters_ActiveTable.
            HostForms.SetValue(form, "DocuTypeColumnRelation_E2_ColType", "Control");
            HostForms.SetValue(form, "DocuTypeColumnRelation_E2_Tablelabel", "DocuParameters");
            HostForms.SetValue(form, "DocuTypeColumnRelation_E2_FieldLabel", "");
            FormRun controls = HostForms.Lookup(form, "DocuTypeColumnRelation_E2_FieldLabel");
            Assert.Contains(Shown(HostForms.DataSource(controls, "TmpTableName_E2")), r => ((TmpTableName_E2)r).TableName == "DocuParameters_ActiveTable");
        }

        [Fact]
        public void TableModuleListFillsOnlyWhenTheUserConfirms()
        {
            Licensed();
            // The queued Cancel answers the confirmation asked as the form opens, so the form
            // closes without filling the list.
            HostUser.Answers.Enqueue(DialogButton.Cancel);
            Assert.True(HostForms.Open("DragDropTableModuleList_E2").closed());

            HostUser.Answers.Enqueue(DialogButton.Ok);
            FormRun form = HostForms.Open("DragDropTableModuleList_E2");
            var rows = Shown(HostForms.DataSource(form, "TmpTableName_E2")).Cast<TmpTableName_E2>().ToList();
            // RefTableStr holds each table's module: Purch for PurchTable and Doc for DocuRef.
            Assert.Equal("Purch", rows.Single(r => r.TableSysName == "PurchTable").RefTableStr);
            Assert.Contains(rows, r => r.TableSysName == "DocuRef" && r.RefTableStr == "Doc");
        }

        // ---- licence gates and the call-home ----

        [Fact]
        public void LicenceLevelsFollowTheCheckAndTheFunctionalityParameter()
        {
            // There is no Licensed() call here, so the level is None and the add-on counts as
            // disabled.
            var parameters = DragDropParameters_E2.find();
            Assert.Equal(DragDropLicenseType_E2.None, parameters.getFunc());
            Assert.True(DragDropHelper_E2.isdisabled());

            // The reset comes before Licensed() so the unlicensed state read above does not carry
            // over.
            XppRuntime.Reset();
            Licensed();
            parameters = DragDropParameters_E2.find();
            Assert.False(DragDropHelper_E2.isdisabled());
            parameters.DragDropFunctionality = DragDropFunctionalityType_E2_Values.Basic;
            Assert.Equal(DragDropLicenseType_E2.Basic, parameters.getFunc());
            // getFunc(true) reports Full while the parameter says Basic, whereas the plain call
            // follows the parameter.
            Assert.Equal(DragDropLicenseType_E2.Full, parameters.getFunc(true));
            parameters.DragDropFunctionality = DragDropFunctionalityType_E2_Values.Disabled;
            // The Disabled parameter maps to the Blocked level.
            Assert.Equal(DragDropLicenseType_E2.Blocked, parameters.getFunc());
        }

        /// <summary>The monthly call-home runs when a system administrator opens a form and the licence tag is missing
        /// (then it is stamped, so the next form calls no more); other users never call.</summary>
        [Fact]
        public void MonthlyCallHomeRunsOnceForASystemAdministratorOnly()
        {
            Licensed();
            var order = Insert(new PurchTable(), ("PurchId", "P001"));
            using (var server = StartLicenseServer())
            {
                // The current user has no administrator role yet, so opening the form makes no
                // call.
                HostForms.Open("PurchTable", null, order);
                Assert.Equal(0, server.Requests);

                var admin = Insert(new SecurityRole(), ("AotName", SecurityRole.SystemAdministrator));
                // Gives the current user the system administrator role.
                Insert(new SecurityUserRole(), ("User", XppRuntime.CurrentUser), ("SecurityRole", admin.RecId));
                HostForms.Open("PurchTable", null, order);
                // The second open finds the tag stamped by the first and makes no call, so the
                // count stays at 1.
                HostForms.Open("PurchTable", null, order);
                Assert.Equal(1, server.Requests);
            }
            Assert.NotEqual(0, TagDefinition_E2.findFromCursor("dragDrop", DragDropParameters_E2.find()).RecId);
            Assert.Equal(DragDropLicenseType_E2.Full, DragDropParameters_E2.find().getFunc());
        }

        [Fact]
        public void ARefusedCallHomeLeavesAnUnlicensedAddOnOff()
        {
            // There is no Licensed() call, so the add-on starts unlicensed.
            using (var server = StartLicenseServer())
            {
                // The re-check button on DocuParameters calls the server once even on an
                // unlicensed host.
                FormRun form = HostForms.Open("DocuParameters");
                HostForms.Click(form, "CheckForUpdatedLicense");
                Assert.Equal(1, server.Requests);
            }

            // After the refusal the level stays None, and no error line is shown.
            Assert.Equal(DragDropLicenseType_E2.None, DragDropParameters_E2.find().getFunc());
            Assert.True(DragDropHelper_E2.isdisabled());
            Assert.DoesNotContain(Global.infolog.Lines, l => l.Key == InfologType.Error);
        }

        // ---- controls the form extensions show only at the full licence level ----

        [Fact]
        public void ExtensionsShowTheirControlsOnlyAtTheFullLicenceLevel()
        {
            // Trial level: all three full-level controls stay hidden.
            LicensedAs(5454);
            Assert.False(Visible(HostForms.Open("DocuParameters"), "Defaults_DocumentTypeSelection"));
            Assert.False(Visible(HostForms.Open("SysUserSetup"), "ettach_DocumentTypeSelection_E2"));
            // Current is the SysUserSetup form just opened; its expanded-drop control shows even
            // at the trial level.
            Assert.True(Visible(HostForms.Current, "ettach_DragDropExpanded_E2"));
            Assert.False(Visible(HostForms.Open("DocuTypeRelation_E2"), "DocuTypeColumnRelation_E2"));

            // Full level: the same controls now show.
            LicensedAs(3699);
            Assert.True(Visible(HostForms.Open("DocuParameters"), "Defaults_DocumentTypeSelection"));
            Assert.True(Visible(HostForms.Open("SysUserSetup"), "ettach_DocumentTypeSelection_E2"));
            Assert.True(Visible(HostForms.Open("DocuTypeRelation_E2"), "DocuTypeColumnRelation_E2"));
        }

        // ---- the stand-alone drop form ----

        [Fact]
        public void StandAloneFormStoresADroppedFile()
        {
            Licensed();
            FormRun form = HostForms.Open("DragDropForm_E2");
            var control = HostForms.Control(form, "DragDropControl_E21");

            // setUID gives the drop its id before the upload, and the uploaded file then becomes
            // the only DocuRef.
            HostForms.Command(control, "setUID", "drop-1");
            HostForms.Upload(control, "hello.txt", Encoding.UTF8.GetBytes("hello"));

            var docuRef = Rows(new DocuRef()).Single();
            Assert.Equal("hello.txt", docuRef.Name);
            // Reading the stored attachment back gives the uploaded bytes as UTF-8 text.
            using (var reader = new StreamReader(DocumentManagement.getAttachmentStream(docuRef)))
                Assert.Equal("hello", reader.ReadToEnd());
        }
    }
}

/*
 * Shows, inside one form container, the attachment chosen for the current record of a form data
 * source, swapping child controls between a document viewer, an image annotator, an HTML frame for
 * email and zip content, a read-only note box and a URL box. applyBuild validates the build
 * settings, creates the image annotator controller and subscribes to data source events. Each
 * activation gets the record's documents from that controller, marks one as selected and calls
 * showHideContainer, which removes stale children and adds the one that fits the document. Menu
 * and previous/next buttons, rebuilt by name, reselect a document and render again through shared
 * fields.
 */
namespace Dynamics.AX.Application
{
    using System;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.BusinessPlatform.SharedTypes;
    using FileContentTypeValues = Dynamics.AX.Application.ExtensibleEnumValues.FileContentType_E2_Values;

    /// <summary>
    /// The template id and resource bundle given here are the same strings the constructor sets,
    /// and the third argument names the build class that __createFormBuildControl returns.
    /// </summary>
    [FormControlAttribute("DocuViewerContainer", "/resources/html/DocuViewerContainer_ettach", "DocuViewerContainerBuild_ettach")]
    public class DocuViewerContainer_ettach : FormTemplateContainerControl
    {
        /// <summary>
        /// Backing store of parmDocuments: a List of DocuViewerContainerDocument objects; selection
        /// passes change each object's selected flag and write the list back through the setter.
        /// </summary>
        public FormProperty documentsProperty;
        /// <summary>
        /// Set only in applyBuild when a data source name is configured, and before
        /// SetImageAnnotatorController runs, because the controller is handed this form run.
        /// </summary>
        public FormRun formRunObject;
        public DocuViewerContainerBuild_ettach build;
        /// <summary>
        /// Refreshed from formRun().design() by both menu-building methods; DataSource_OnDeleted
        /// and removeChildControls use it to drop the menu button.
        /// </summary>
        public FormDesign formDesign;
        /// <summary>
        /// Child viewers cached after being found or added; removeChildControls removes them from
        /// the design without clearing these fields.
        /// </summary>
        public ImageAnnotator annotatorControl;
        public DocumentViewer documentViewerControl;
        public DocuViewerIFrameControl_ettach htmlViewer;
        public FormProperty isPreview;
        public FormStringControl urlLinkControl;
        public FormStringControl textBoxControl;
        /// <summary>
        /// Created by SetImageAnnotatorController during applyBuild, which throws when the object
        /// cannot be made, so DataSource_OnActivated uses it without a null check.
        /// </summary>
        public ImageAnnotatorController imageAnnotatorController;
        /// <summary>
        /// Result of verifyFileType for the file being shown: true selects the document viewer
        /// branch of toggleControls and false the image annotator; removeChildControls receives it
        /// and the menu placement reads it.
        /// </summary>
        public bool showDocumentViewer;
        /// <summary>
        /// Reset to false on each showHideContainer pass and set when the shown document is a note
        /// or URL, which makes the menu and navigation buttons use the document viewer toolbar
        /// placement.
        /// </summary>
        public bool isNotesURL;
        /// <summary>
        /// True when the primary data source is the DocuRef table and its own record is shown
        /// directly; DataSource_OnActivated clears it when that DocuRef has sub-attachments or a
        /// document is already selected, switching to the document list. AddDocumentViewer only
        /// hands over a DocuRef record while it is false.
        /// </summary>
        public bool isDocuRefDS;
        /// <summary>
        /// The record the current child viewer works on: a DocuRef when the selected document comes
        /// from DocuRef, otherwise the buffer findRecord returns for the document's table id and
        /// RecId.
        /// </summary>
        public Common datasourceRecord = new Common();
        /// <summary>
        /// Attachments menu button; fillImageListControl deletes and rebuilds it, and
        /// removeChildControls removes it whenever children are cleared.
        /// </summary>
        public FormMenuButtonControl menuBtnCtrl;
        /// <summary>
        /// Document currently displayed; when showHideContainer is given an empty DocuRef, a null
        /// value here hides the whole container.
        /// </summary>
        public DocuViewerContainerDocument selectedDocument;
        /// <summary>
        /// Copies of the build flags made in applyBuild, where at least one must be false.
        /// hideRecord uses all four to filter the list, and verifyFileType uses disableAnnotator to
        /// route images.
        /// </summary>
        public bool disableURL;
        public bool disableNotes;
        public bool disableAnnotator;
        public bool disableDocumentViewer;
        /// <summary>
        /// Navigation controls built by fillImageListControl_E2; fileNameControl is a button used
        /// only to show the selected document's name.
        /// </summary>
        public FormButtonControl nextButtonControl;
        public FormButtonControl prevButtonControl;
        public FormButtonControl fileNameControl;
        /// <summary>
        /// Data source that last raised activation or a related mark change, set through
        /// parmDataSource; previous and next move its record when the list runs out at either end.
        /// </summary>
        public FormDataSource currentDataSource;
        /// <summary>
        /// Related DocuRef data source found in applyBuild; its mark changes select a document, and
        /// markSelectedDocument repositions it to the chosen document.
        /// </summary>
        public FormDataSource relDataSource;
        public FormDataSource origDataSource;
        /// <summary>
        /// The primary DocuRef cursor from the last activation that took the DocuRef branch;
        /// AddEmailViewer checks it for sub-attachments to decide AttachmentsGrp visibility.
        /// </summary>
        public DocuRef docuRefRecord = new DocuRef();
        /// <summary>
        /// Set by the initial pass of markSelectedDocument: lastFileId ends as the file id of the
        /// last visible document after the selected one and stays empty when none follows. The next
        /// button uses it to move the data source forward.
        /// </summary>
        public Guid lastFileId;
        public Guid firstFileId;
        /// <summary>
        /// Set when DataSource_OnActivated takes the primary DocuRef branch; while true,
        /// fillImageListControl_E2 returns at once and no previous/next buttons are built.
        /// </summary>
        public bool skipNextPrev;

        #region Public/Internal Methods
        /// <summary>
        /// Builds the runtime control from its build object: initializes the base container, then
        /// registers the template, the resource bundle and the two form properties that
        /// parmDocuments and isPreviewForm read and write.
        /// </summary>
        protected DocuViewerContainer_ettach(DocuViewerContainerBuild _build, FormRun _formRun)
        {
            base.@new((FormBuildContainerControl)_build, _formRun);

            this.setTemplateId("DocuViewerContainer");
            this.setResourceBundleName("/resources/html/DocuViewerContainer_ettach");

            // The documents property holds a Class-typed value that parmDocuments reads back as a
            // List; the preview flag is stored as an enum and turned into a bool with
            // CastHelper.ToBoolean.
            documentsProperty = this.properties().addProperty("parmDocuments", Types.Class);
            isPreview = this.properties().addProperty("isPreviewForm", Types.Enum);
        }

        /// <summary>
        /// Only records the data source that raised the latest event; callers in this class ignore
        /// the return value.
        /// </summary>
        private FormDataSource parmDataSource(FormDataSource _fds)
        {
            currentDataSource = _fds;
            return currentDataSource;
        }

        public virtual List parmDocuments()
        {
            // Returns null until a list has been set or bound, which the selection and menu
            // methods check for.
            return (List)documentsProperty.parmValue();
        }

        [FormPropertyAttribute(FormPropertyKind.Value, "Documents", true)]
        [DataCollectionAttribute(Types.Class, "DocuViewerContainerDocument")]
        public virtual List parmDocuments(List _value)
        {
            // Sets a value or binding, then returns what the property now holds, so a binding's
            // result is reported rather than the argument.
            documentsProperty.setValueOrBinding(_value);

            return (List)documentsProperty.parmValue();
        }

        public virtual bool isPreviewForm()
        {
            return CastHelper.ToBoolean(isPreview.parmValue());
        }

        [FormPropertyAttribute(FormPropertyKind.BindableValue, "isPreviewForm", true)]
        public virtual bool isPreviewForm(bool _isPreview)
        {
            // Stores the flag directly rather than through setValueOrBinding; applyBuild copies it
            // from the build class as its last step.
            isPreview.parmValue(_isPreview);

            return CastHelper.ToBoolean(isPreview.parmValue());
        }

        /// <summary>
        /// Turns a configured class name into a controller instance created on the server and hands
        /// it the form run. An empty name and a name that yields no object both end in an error
        /// thrown through XppExceptions, so applyBuild never completes without a controller.
        /// </summary>
        public virtual void SetImageAnnotatorController(string imageAnnotatorControllerClassName)
        {
            if (!string.IsNullOrEmpty(imageAnnotatorControllerClassName))
            {
                // className2Id resolves the name to a class id and makeObjectOnServer instantiates
                // it; the cast requires that class to be an ImageAnnotatorController.
                imageAnnotatorController = (ImageAnnotatorController)ClassFactory.makeObjectOnServer(Global.className2Id(imageAnnotatorControllerClassName));
                if (imageAnnotatorController != null)
                {
                    imageAnnotatorController.setFormRunObject(formRunObject);
                }
                else
                {
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS74080"), new object[] { imageAnnotatorControllerClassName })));
                }
            }
            else
            {
                throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("ImageAnnotator", "ImageAnnotatorControllerClassNameMissing")));
            }
        }

        /// <summary>
        /// Factory hook for this control's build object, matching the build class named in the
        /// attribute.
        /// </summary>
        public static DocuViewerContainerBuild_ettach __createFormBuildControl(FormContainer _container, Form _form)
        {
            return new DocuViewerContainerBuild_ettach(_container);
        }

        /// <summary>
        /// Factory hook for the runtime control; the build is passed on as the
        /// DocuViewerContainerBuild type the constructor takes.
        /// </summary>
        public static DocuViewerContainer_ettach __createFormControl(FormBuildControl _build, FormRun _formRun)
        {
            return new DocuViewerContainer_ettach((DocuViewerContainerBuild)(object)_build, _formRun);
        }
        #endregion

        #region Private/Protected Methods
        /// <summary>
        /// Runs once the build settings are available. It requires a non-empty data source name, a
        /// form run, a matching data source on the form and at least one enabled child kind,
        /// throwing a labeled error otherwise; it then creates the controller, wires the data
        /// source events and looks for a related DocuRef data source.
        /// </summary>
        public override void applyBuild()
        {
            base.applyBuild();

            // Cached because the child-adding methods later copy data source, size and option
            // settings from it.
            build = (DocuViewerContainerBuild_ettach)((FormContainerControl)this).build();

            string datasource = build.dataSource();
            FormDataSource fds;
            if (PredefinedFunctions.Strlen(datasource) > 0)
            {
                formRunObject = (FormRun)this.formRun();
                if (formRunObject == null)
                {
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("ImageAnnotator", "ImageAnnotatorFormRunObjectMissing")));
                }

                formDesign = ((xFormRun)formRunObject).design();

                fds = (FormDataSource)((xFormRun)formRunObject).dataSource((object)datasource);
                if (fds == null)
                {
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("ApplicationFoundation", "DocuViewerContainerFormDatasourceMissing")));
                }

                disableURL = build.disableURL();
                disableNotes = build.disableNotes();
                disableAnnotator = build.disableAnnotator();
                disableDocumentViewer = build.disableDocumentViewer();

                // Example: all four disable flags true would leave hideRecord nothing to show and
                // no viewer to add, so the build is rejected here.
                if (disableURL && disableNotes && disableAnnotator && disableDocumentViewer)
                {
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("ApplicationFoundation", "DocuViewerContainerOneChildEnabledValidation")));
                }

                // The controller must exist before the event handlers below can run, since
                // DataSource_OnActivated calls it without checking.
                this.SetImageAnnotatorController(build.imageAnnotatorControllerClassName());

                // OnQueryExecuted is routed to the delete handler too, so a query that leaves no
                // current record (RecId 0) also clears the viewer.
                fds.OnActivated += new FormDataSourceEventHandler(this.DataSource_OnActivated);
                fds.OnDeleted += new FormDataSourceEventHandler(this.DataSource_OnDeleted);
                fds.OnQueryExecuted += new FormDataSourceEventHandler(this.DataSource_OnDeleted);

                // Optional form method returning a DocuRef buffer; when the form lacks it, no
                // related data source is bound.
                if (Form.formRunHasMethod((xFormRun)formRunObject, "getDocuRef"))
                {
                    object docuRefObject = CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(formRunObject, "getDocuRef", new object[0]));
                    Common docuRefCur;
                    // A null result is replaced by a null-cursor buffer so the checks below can
                    // treat it as an empty record.
                    if (docuRefObject != null)
                    {
                        docuRefCur = (Common)docuRefObject;
                    }
                    else
                    {
                        docuRefCur = new Common();
                        docuRefCur.SetNullCursor();
                    }
                    FormDataSource docuRefDS = (FormDataSource)((xFormRun)formRunObject).dataSource((object)"DocuRef_Rel");

                    // Chooses a related data source: with an empty buffer the form's DocuRef_Rel
                    // data source is used, which may be null; with a filled buffer the buffer's
                    // own data source is used, but only when DocuRef_Rel also exists. Example: a
                    // filled buffer and no DocuRef_Rel skip binding entirely.
                    if (!TrueFalseHelper.TrueFalse(docuRefCur) || docuRefDS != null)
                    {
                        FormDataSource ds = null;
                        if (TrueFalseHelper.TrueFalse(docuRefCur))
                        {
                            ds = (FormDataSource)docuRefCur.dataSource();
                        }
                        else
                        {
                            ds = docuRefDS;
                        }

                        // Skipped when the candidate is the primary data source, which already
                        // drives DataSource_OnActivated.
                        if (ds != null && ds.id() != fds.id())
                        {
                            relDataSource = ds;
                            // Mark changes, not activation, are what select a document from the
                            // related data source.
                            relDataSource.OnMarkChanged += new FormDataSourceEventHandler(this.RelDataSource_OnActivated);
                        }
                    }
                }
            }
            else
            {
                // Reached when the build names no data source.
                throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("ImageAnnotator", "ImageAnnotatorDatasourceMissing")));
            }

            // Gets the value from the build class
            this.isPreviewForm(build.isPreviewForm());
        }
        #endregion

        /// <summary>
        /// Acts only when the current cursor has no record (RecId 0), for example after the last
        /// record is deleted or a query returns nothing. Passing the file document type with true
        /// removes every child except the document viewer, which is then refreshed against an empty
        /// DocuRef buffer.
        /// </summary>
        public virtual void DataSource_OnDeleted(FormDataSource sender, FormDataSourceEventArgs e)
        {
            if (sender.cursor().RecId == 0)
            {
                this.removeChildControls(DocuAction.newDocuType(DocuType.find(DocuType.typeFile())), true);
                if (menuBtnCtrl != null)
                {
                    formDesign.removeControl(((FormControl)menuBtnCtrl).id());
                }

                // Clears the record so AddDocumentViewer stops showing the previous attachment.
                datasourceRecord = DocuRef.findRecId(0);
                this.AddDocumentViewer();
            }
        }

        /// <summary>
        /// Handles mark changes in the related DocuRef data source: when the changed cursor is a
        /// DocuRef with a record, that data source becomes currentDataSource and the document with
        /// the same file id is selected and shown.
        /// </summary>
        public virtual void RelDataSource_OnActivated(FormDataSource sender, FormDataSourceEventArgs e)
        {
            if (relDataSource != null)
            {
                // cursorAsDocuRef returns a null-cursor DocuRef for any other table, so the check
                // below filters those cursors out.
                DocuRef relDataBuffer = cursorAsDocuRef(sender.cursor());

                if (TrueFalseHelper.TrueFalse(relDataBuffer))
                {
                    this.parmDataSource(sender);

                    // DocuRef.FileId is the pk for this join. Must use that.
                    string fileId = Guid.Parse(PredefinedFunctions.Guid2Str(relDataBuffer.docuValue().FileId)).ToString("D");
                    // fileId is in the D format that createContainerDocument uses for parmFileId,
                    // and markSelectedDocument compares both sides as parsed Guids.
                    if (!string.IsNullOrEmpty(fileId))
                    {
                        // Non-initial mode: only the matching document is marked selected and
                        // every other visible one is cleared.
                        this.markSelectedDocument(this.parmDocuments(), false, fileId);
                        this.showHideContainer();
                    }
                }
            }
        }

        /// <summary>
        /// Main entry on record change. It asks the controller for the current record's documents,
        /// and when the primary data source is DocuRef outside a preview form it prepends that
        /// DocuRef as a document. A plain DocuRef with nothing selected is shown directly;
        /// otherwise a document is selected from the list and rendered.
        /// </summary>
        public virtual void DataSource_OnActivated(FormDataSource sender, FormDataSourceEventArgs e)
        {
            DocuRef docuRef = new DocuRef();
            this.parmDataSource(sender);

            // Compares the data source's table id with the DocuRef table id.
            isDocuRefDS = sender.table() == PredefinedFunctions.Tablename2id("DocuRef");
            List documents = new List(Types.Class);
            // The controller is given the current record and supplies the document list; the empty
            // list created above is replaced by it.
            imageAnnotatorController.parmCommonBuffer(sender.cursor());
            documents = imageAnnotatorController.getImageList();

            // Reset on every activation, so previous/next buttons are built unless the DocuRef
            // branch below sets it again.
            skipNextPrev = false;
            // Add First Document if the form is loaded with DocuRef as primary db
            if (isDocuRefDS && !this.isPreviewForm())
            {
                docuRef = cursorAsDocuRef(sender.cursor());

                // docuRefRecord set to use in the nextPrevBtn controls.
                docuRefRecord = cursorAsDocuRef(sender.cursor());
                // A DocuRef with sub-attachments, or a selection kept from earlier, switches to
                // list mode so the prepended document and its siblings can be navigated.
                if (DocuRef_E2_Extension.hasSubAttachments(docuRef) || selectedDocument != null)
                {
                    isDocuRefDS = false;
                }

                // On first load the fields below a filled
                skipNextPrev = true;

                DocuViewerContainerDocument docuDoc;
                // The DocuRef becomes the first entry of the list, ahead of the controller's
                // documents.
                docuDoc = this.createContainerDocument(docuRef);

                if (docuDoc != null)
                {
                    documents.addStart(docuDoc);
                }

                // The list is stored only when the property already holds one and list mode is on;
                // the first visible document is then selected by default.
                if (this.parmDocuments() != null && !isDocuRefDS)
                {
                    this.parmDocuments(documents);
                    this.markSelectedDocument(documents, true, null, true);
                }
            }

            // If we aren't using DocuRef then don't show the Image Control.
            if (isDocuRefDS)
            {
                docuRef = cursorAsDocuRef(sender.cursor());

                // Re-reads the buffer only when a DocuRef with this RecId exists, refreshing its
                // fields before display.
                if (TrueFalseHelper.TrueFalse(DocuRef.findRecId(docuRef.RecId)))
                {
                    docuRef.Reread();
                }

                // Passing a filled DocuRef makes showHideContainer ignore selectedDocument.
                this.showHideContainer(docuRef);
            }
            else
            {
                // Initial mode with a default: the first visible document is selected, and
                // firstFileId and lastFileId are recomputed for navigation.
                this.markSelectedDocument(documents, true, null, true);
                this.showHideContainer();
            }
        }

        #region Private/Protected Methods
        /// <summary>
        /// Views any cursor as a DocuRef without throwing: a base Common or a cursor of another
        /// table yields a null-cursor DocuRef, so callers test the result with TrueFalse instead of
        /// checking for null.
        /// </summary>
        private static DocuRef cursorAsDocuRef(Common _cursor)
        {
            DocuRef docuRef = null;

            if (_cursor.GetType() != typeof(Common))
            {
                docuRef = _cursor.GetMapTable() as DocuRef;
            }

            if (docuRef == null)
            {
                docuRef = new DocuRef();
                docuRef.SetNullCursor();
            }

            return docuRef;
        }

        /// <summary>
        /// Like cursorAsDocuRef, but with a cast instead of as, so it expects a DocuRef-backed
        /// record; only a base Common becomes a null-cursor DocuRef.
        /// </summary>
        private static DocuRef recordToDocuRef(Common _record)
        {
            DocuRef docuRef;

            if (_record.GetType() != typeof(Common))
            {
                docuRef = (DocuRef)_record.GetMapTable();
            }
            else
            {
                docuRef = new DocuRef();
                docuRef.SetNullCursor();
            }

            return docuRef;
        }

        /// <summary>
        /// Wraps a DocuRef into a list entry keyed by the DocuRef table id and its RecId.
        /// DefaultAttachment becomes the selected flag, so a default attachment starts out
        /// selected.
        /// </summary>
        private DocuViewerContainerDocument createContainerDocument(DocuRef _docuRef)
        {
            DocuViewerContainerDocument documentContainer;
            DocuValue docuValue = _docuRef.docuValue();

            documentContainer = DocuViewerContainerDocument.construct();
            documentContainer.parmCommonBufferTableId(PredefinedFunctions.Tablename2id("DocuRef"));
            documentContainer.parmCommonBufferRecId(_docuRef.RecId);
            documentContainer.parmSelected((int)_docuRef.DefaultAttachment);
            documentContainer.parmName(_docuRef.Name);

            // A DocuRef without a DocuValue record gets a new random id, so it still has a
            // distinct key for button names and matching; that id differs on every call.
            if (docuValue.RecId != 0)
            {
                documentContainer.parmFileId(Guid.Parse(PredefinedFunctions.Guid2Str(docuValue.FileId)).ToString("D"));
            }
            else
            {
                documentContainer.parmFileId(Guid.NewGuid().ToString("D"));
            }

            // The file type comes from the DocuValue; note and URL types are recognised later from
            // TypeId, not from this value.
            documentContainer.parmFileType(_docuRef.docuValue().FileType);

            documentContainer.parmDocuTypeId(_docuRef.TypeId);
            documentContainer.parmDocuNotes(_docuRef.Notes);

            return documentContainer;
        }

        #endregion
        #region Private/Protected Methods
        /// <summary>
        /// Renders from selectedDocument alone by passing an empty DocuRef.
        /// </summary>
        private void showHideContainer()
        {
            DocuRef docuRef = new DocuRef();
            docuRef.SetNullCursor();

            this.showHideContainer(docuRef);
        }

        /// <summary>
        /// Decides what to show and rebuilds the children. A filled _docuRef is shown directly;
        /// with an empty one, selectedDocument supplies the record, and when that is null the
        /// container is hidden and nothing else changes. The document type then picks the note box
        /// or the URL box; any other type with a file type goes to toggleControls, and the menu is
        /// rebuilt whenever a document is selected.
        /// </summary>
        private void showHideContainer(DocuRef _docuRef)
        {
            string fileType = "";
            string docuTypeId = "";
            string notes = "";
            string name = "";

            // default is docu attachment
            if (!TrueFalseHelper.TrueFalse(_docuRef))
            {
                if (selectedDocument != null)
                {
                    // A selected DocuRef document with a RecId is reloaded as a DocuRef so the
                    // filled-record branch below supplies its fields; documents from other tables
                    // are fetched through findRecord and their metadata copied from the document.
                    if (selectedDocument.parmCommonBufferTableId() == PredefinedFunctions.Tablename2id("DocuRef") && selectedDocument.parmSelected() != 0 && selectedDocument.parmCommonBufferRecId() != 0)
                    {
                        _docuRef = DocuRef.findRecId(selectedDocument.parmCommonBufferRecId());
                    }
                    else
                    {
                        datasourceRecord = findRecord(selectedDocument.parmCommonBufferTableId(), selectedDocument.parmCommonBufferRecId());
                        fileType = selectedDocument.parmFileType();
                        docuTypeId = selectedDocument.parmDocuTypeId();
                        notes = selectedDocument.parmDocuNotes();
                        name = selectedDocument.parmName();
                    }

                    ((FormContainerControl)this).visible(true);
                }
                else
                {
                    ((FormContainerControl)this).visible(false);

                    return;
                }
            }

            isNotesURL = false;

            // Runs for a passed-in DocuRef and for one loaded above, overriding any values taken
            // from the document.
            if (_docuRef.RecId != 0)
            {
                fileType = _docuRef.docuValue().FileType;

                datasourceRecord = _docuRef;

                docuTypeId = _docuRef.TypeId;
                notes = _docuRef.Notes;
                name = _docuRef.Name;
            }

            // Example: a png with the annotator enabled gives false, so toggleControls adds the
            // annotator; a pdf gives true and gets the document viewer.
            showDocumentViewer = this.verifyFileType(fileType);

            DocuAction docuAction = DocuAction.newDocuType(DocuType.find(docuTypeId));
            // Removes the children that do not fit this document type and viewer choice before the
            // new one is added or reused.
            this.removeChildControls(docuAction, showDocumentViewer);

            if (docuAction is DocuActionNote)
            {
                isNotesURL = true;

                if (selectedDocument != null)
                {
                    // The menu is built before the note box here, as in the URL branch.
                    this.fillImageListControl();
                }

                this.AddTextControl(notes, name);
            }
            else if (docuAction is DocuActionURL)
            {
                isNotesURL = true;

                if (selectedDocument != null)
                {
                    this.fillImageListControl();
                }

                this.AddURLLink(notes, name);
            }
            else if (!string.IsNullOrEmpty(fileType))
            {
                // Reached only with a file type; a non-note, non-URL document without one gets no
                // child viewer, only the removal above.
                if (selectedDocument != null)
                {
                    // The order differs by viewer: with the document viewer the menu is built
                    // first, with the annotator the viewer is added first. fillImageListControl
                    // finds its host controls by name, so swapping the calls changes where the
                    // menu is placed.
                    if (showDocumentViewer)
                    {
                        this.fillImageListControl();
                        this.toggleControls(fileType);
                    }
                    else
                    {
                        this.toggleControls(fileType);
                        this.fillImageListControl();
                    }
                }
                else
                {
                    // Without a selected document there is no list to offer, so only the viewer is
                    // added.
                    this.toggleControls(fileType);
                }
            }
        }

        /// <summary>
        /// Maps a file type to a child viewer. Feature checks can blank the type: with the FileType
        /// feature off every file falls to the default viewer, and a zip also needs the
        /// ZipImportFile feature. Example: ZIP with that feature off becomes empty and gets the
        /// document viewer or annotator instead of the email viewer.
        /// </summary>
        private void toggleControls(string _fileType = "")
        {
            if (!DragDropHelper_E2.checkFeature(DragDropFeature_E2.FileType))
            {
                _fileType = "";
            }

            if (string.Equals(_fileType, "zip", StringComparison.OrdinalIgnoreCase) && !DragDropHelper_E2.checkFeature(DragDropFeature_E2.ZipImportFile))
            {
                _fileType = "";
            }

            // msg, zip and eml go to the email viewer whatever showDocumentViewer says; the flag
            // only decides the default case.
            if (showDocumentViewer)
            {
                switch (PredefinedFunctions.Strlwr(_fileType))
                {
                    case "msg":
                    case "zip":
                        this.AddEmailViewer(_fileType);
                        break;
                    case "eml":
                        this.AddEmailViewer(_fileType);
                        break;
                    default:
                        this.AddDocumentViewer();
                        break;
                }
            }
            else
            {
                switch (PredefinedFunctions.Strlwr(_fileType))
                {
                    case "msg":
                    case "zip":
                        this.AddEmailViewer(_fileType);
                        break;
                    case "eml":
                        this.AddEmailViewer(_fileType);
                        break;
                    default:
                        this.AddImageAnnotator();
                        break;
                }
            }
        }

        /// <summary>
        /// Produces HTML or text for an email or zip file and shows it. Cached content in
        /// DocuMDTable_E2, found by the DocuRef's value RecId, is used unless it is empty or
        /// regeneration is requested; otherwise the attachment is read and parsed, and the result
        /// is cached again. The display then goes to a text box, the document viewer or the HTML
        /// frame, depending on which bodies are filled.
        /// </summary>
        private void AddEmailViewer(
            string _fileType = "msg",
            bool _regenerate = false)
        {
            string htmlname = ((FormContainerControl)this).name() + "EmailViewer";
            DocuRef docuRef = recordToDocuRef(datasourceRecord);

            SysEmailMessageRead messageRead = SysEmailMessageRead.construct();

            bool isPreviewForm = this.isPreviewForm();

            DocuMDTable_E2 docuMDTable = DocuMDTable_E2.find(
                    docuRef.ValueRecId
                    );

            // Cached HTML longer than 6000000 characters is rebuilt from the file instead of being
            // reused.
            if (docuMDTable.FileContentType_E2 == FileContentTypeValues.Html &&
                PredefinedFunctions.Strlen(docuMDTable.FileContentStr_E2) > 6000000)
            {
                _regenerate = true;
            }

            // Cached content is used as HTML or as plain text according to its stored content
            // type; any other content type leaves both bodies empty.
            if (!string.IsNullOrEmpty(docuMDTable.FileContentStr_E2) && !_regenerate)
            {
                if (docuMDTable.FileContentType_E2 == FileContentTypeValues.Html)
                {
                    messageRead.parmHtmlBody(docuMDTable.FileContentStr_E2);
                }
                else if (docuMDTable.FileContentType_E2 == FileContentTypeValues.Text)
                {
                    messageRead.parmBody(docuMDTable.FileContentStr_E2);
                }

                //No need to re-extract the files that are already extracted and fetched.
                //Also the method has hard dependency with DocuRef's 'Name' field; and that causes big issue when users rename the titles/content of any files
                if (!isPreviewForm)
                {
                    MsgReaderHelper_E2.extractAttachments(docuRef);
                }
            }
            else
            {
                // The attachment stream is copied into memory and rewound to position 0 so the
                // readers start from the first byte.
                System.IO.Stream netStream = DocumentManagement.getAttachmentStream(docuRef);
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                netStream.CopyTo(memoryStream);
                memoryStream.Position = 0;
                // A file type other than msg, eml or zip leaves the message created by construct
                // unchanged, and that is what gets cached below.
                switch (PredefinedFunctions.Strlwr(_fileType))
                {
                    case "msg":
                        messageRead = MsgReaderHelper_E2.ReadMSGStream(memoryStream, docuRef);
                        //No need to re-extract the files that are already extracted and fetched.
                        //Also the method has hard dependency with DocuRef's 'Name' field; and that causes big issue when users rename the titles/content of any files
                        if (!isPreviewForm)
                        {
                            MsgReaderHelper_E2.extractAttachments(docuRef);
                        }
                        break;
                    case "eml":
                        messageRead = MsgReaderHelper_E2.readEMLStream(memoryStream, docuRef);
                        //No need to re-extract the files that are already extracted and fetched.
                        //Also the method has hard dependency with DocuRef's 'Name' field; and that causes big issue when users rename the titles/content of any files
                        if (!isPreviewForm)
                        {
                            MsgReaderHelper_E2.extractAttachments(docuRef);
                        }
                        break;
                    case "zip":
                        //No need to re-extract the files that are already extracted and fetched.
                        //Also the method has hard dependency with DocuRef's 'Name' field; and that causes big issue when users rename the titles/content of any files
                        if (!isPreviewForm)
                        {
                            MsgReaderHelper_E2.extractAttachments(docuRef);
                        }
                        messageRead = SysEmailMessageRead.construct();
                        string filecontent = MsgReaderHelper_E2.FileContentStr(docuRef);
                        string zipok;
                        string zipok1 = "";
                        int cntr = 0;
                        // Builds an HTML listing from the stored file content one line at a time:
                        // each non-empty line is HTML-encoded and followed by a line break, and
                        // the loop ends at the first line that comes back empty. Example: lines
                        // a.txt and b.txt give "a.txt <br />b.txt <br />".
                        do
                        {
                            zipok = PredefinedFunctions.StrLine(filecontent, cntr);
                            cntr++;
                            if (!string.IsNullOrEmpty(zipok))
                            {
                                zipok1 = zipok1 + PredefinedFunctions.strfmt("%1 <br />", new object[] { System.Net.WebUtility.HtmlEncode(zipok) });
                            }
                        }
                        while (!string.IsNullOrEmpty(zipok));
                        // The listing is cut to the Notes EDT length before being stored on the
                        // buffer, and the page body reads it back from there, so a long listing
                        // appears shortened.
                        docuRef.setFieldValue("FileContentStr_E2", EdtHelper.GetEdtStringTruncated(zipok1, "Notes"));
                        // The document name is HTML-encoded before it goes into the heading.
                        messageRead.parmHtmlBody(PredefinedFunctions.strfmt("<html><h1>%1</h1><body><p> Files listed below</p><p>%2</p></body></html>", new object[] { System.Net.WebUtility.HtmlEncode(docuRef.Name), (string)docuRef.getFieldValue("FileContentStr_E2") }));
                        break;
                }

                // Store the file contents whether or not they were regenerated.
                if (!string.IsNullOrEmpty(messageRead.parmHtmlBody()))
                {
                    DocuMDTable_E2.populateFileContent(docuRef.ValueRecId,
                        messageRead.parmHtmlBody(),
                        FileContentTypeValues.Html
                        );
                }
                else
                {
                    DocuMDTable_E2.populateFileContent(docuRef.ValueRecId,
                        messageRead.parmBody(),
                        FileContentTypeValues.Text
                        );
                }
            }

            // Removes the document viewer before choosing the display; the RTF-only branch below
            // adds it back.
            if (documentViewerControl != null)
            {
                this.formRun().design().removeControl(((FormControl)documentViewerControl).id());
            }

            // Neither HTML nor RTF: the plain body goes into a stretched text box without a label.
            if (string.IsNullOrEmpty(messageRead.parmHtmlBody()) && string.IsNullOrEmpty(SysEmailMessageRead_Ixronex_Extension.parmRTFBody(messageRead)))
            {
                this.AddTextControl(messageRead.parmBody(), "", false);

                textBoxControl.heightMode((int)SysFormHeight.ColumnStretch);
                textBoxControl.widthMode((int)SysFormWidth.ColumnStretch);
            }
            else if (string.IsNullOrEmpty(messageRead.parmHtmlBody()))
            {
                // RTF without HTML is left to the document viewer.
                this.AddDocumentViewer();
            }
            else
            {
                // The HTML frame is reused by name when it already exists.
                htmlViewer = this.formRun().design().controlName(htmlname) as DocuViewerIFrameControl_ettach;
                if (htmlViewer == null)
                {
                    htmlViewer = (DocuViewerIFrameControl_ettach)((FormContainerControl)this).addControlEx("DocuViewerIFrameControl_ettach", htmlname);
                }

                if (documentViewerControl != null)
                {
                    this.formRun().design().removeControl(((FormControl)documentViewerControl).id());
                }

                DocuViewerIFrameControlBuild_ettach build = ((FormControl)htmlViewer).build() as DocuViewerIFrameControlBuild_ettach;

                ((FormControl)htmlViewer).visible(true);
                ((FormControl)htmlViewer).enabled(true);
                ((FormControl)htmlViewer).heightMode((int)SysFormHeight.ColumnStretch);
                ((FormControl)htmlViewer).widthMode((int)SysFormWidth.ColumnStretch);

                build.visible(true);
                build.enabled(true);
                build.widthMode((int)SysFormWidth.ColumnStretch);
                build.heightMode((int)SysFormHeight.ColumnStretch);

                build.source(messageRead.parmHtmlBody());

                htmlViewer.source(messageRead.parmHtmlBody());
                htmlViewer.title(messageRead.parmSubject());

                // applyBuild runs once both the build and the runtime control carry the new source
                // and title.
                htmlViewer.applyBuild();

                // Enabled AttachmentsGrp for any preview forms.
                FormControl attCtrlRun = formDesign.controlName("AttachmentsGrp");
                if (attCtrlRun != null)
                {
                    // Visible when the shown DocuRef has sub-attachments; otherwise the primary
                    // record in docuRefRecord decides, and an empty docuRefRecord hides the group.
                    attCtrlRun.visible(DocuRef_E2_Extension.hasSubAttachments(docuRef) ? true : TrueFalseHelper.TrueFalse(docuRefRecord) ? DocuRef_E2_Extension.hasSubAttachments(docuRefRecord) : false);
                }
            }
        }

        /// <summary>
        /// Returns false only for the listed image types while the annotator is enabled, routing
        /// them to the annotator; every other type, including an empty string, returns true and
        /// goes to the document viewer. Strlwr makes the match case-insensitive. Example: JPG gives
        /// false, but true once disableAnnotator is set.
        /// </summary>
        private bool verifyFileType(string _fileType)
        {
            switch (PredefinedFunctions.Strlwr(_fileType))
            {
                case "png":
                case "tiff":
                case "tif":
                case "jpeg":
                case "jpg":
                case "bmp":
                case "gif":
                case "icon":
                case "memorydmp":
                case "wmf":
                case "exif":
                case "emf":
                    if (!disableAnnotator)
                    {
                        return false;
                    }
                    break;
                default:
                    return true;
            }

            return true;
        }

        /// <summary>
        /// Adds or reuses the annotator child, copies the controller class, data source and size
        /// limits from the container build, and points it at datasourceRecord before applying the
        /// build.
        /// </summary>
        private void AddImageAnnotator()
        {
            string name;

            name = ((FormContainerControl)this).name() + "ImageAnnotator1";
            annotatorControl = this.formRun().design().controlName(name) as ImageAnnotator;
            if (annotatorControl == null)
            {
                annotatorControl = (ImageAnnotator)((FormContainerControl)this).addControlEx("ImageAnnotator", name);
            }

            ImageAnnotatorBuild build = ((FormControl)annotatorControl).build() as ImageAnnotatorBuild;

            build.imageAnnotatorControllerClassName(this.build.imageAnnotatorControllerClassName());
            build.dataSource(this.build.dataSource());
            build.maxWidth(this.build.maxWidth());
            build.maxHeight(this.build.maxHeight());

            annotatorControl.setFormDataSourceRecord(datasourceRecord);

            annotatorControl.applyBuild();

            //Force Events Call
            annotatorControl.ReferencedRecordChangeCommand();
        }

        /// <summary>
        /// Overridable creation point; AddDocumentViewer casts the result to DocumentViewer, so an
        /// override must return one.
        /// </summary>
        protected virtual FormControl createDocumentViewerControl(string _name)
        {
            return ((FormContainerControl)this).addControlEx("DocumentViewer", _name);
        }

        /// <summary>
        /// Adds or reuses the document viewer child, copying the data source, options class and
        /// upload, delete and scan settings from the container build. It is stretched unless the
        /// build marks a preview form, and is given an explicit DocuRef only in list mode;
        /// otherwise it works from the data source alone.
        /// </summary>
        private void AddDocumentViewer()
        {
            string name;

            name = ((FormContainerControl)this).name() + "DocumentViewer1_E2";

            documentViewerControl = this.formRun().design().controlName(name) as DocumentViewer;
            if (documentViewerControl == null)
            {
                documentViewerControl = (DocumentViewer)this.createDocumentViewerControl(name);
            }

            DocumentViewerBuild build = ((FormControl)documentViewerControl).build() as DocumentViewerBuild;

            build.dataSource(this.build.dataSource());
            build.parmDocuManagementOptionsClassName(this.build.parmDocuManagementOptionsClassName());
            build.disableDelete(this.build.disableDelete());
            build.disableUpload(this.build.disableUpload());
            build.showScanProcessInfo(this.build.showScanProcessInfo());

            if (!this.build.isPreviewForm())
            {
                ((FormBuildControl)build).widthMode((int)SysFormWidth.ColumnStretch);
                ((FormBuildControl)build).heightMode((int)SysFormHeight.ColumnStretch);
            }

            // Only a DocuRef-table record is passed; records from other tables leave the viewer on
            // its data source.
            if (!isDocuRefDS && datasourceRecord.TableId == PredefinedFunctions.Tablename2id("DocuRef"))
            {
                documentViewerControl.setDocuRefRecord(recordToDocuRef(datasourceRecord));
            }

            documentViewerControl.applyBuild();

            // this is to force the images to load if none are yet loaded to the control
            if (!isDocuRefDS && datasourceRecord.TableId == PredefinedFunctions.Tablename2id("DocuRef") && selectedDocument != null)
            {
                documentViewerControl.RefreshAddedDocument(selectedDocument.parmFileId());
            }

            ((FormControl)documentViewerControl).width(((FormContainerControl)this).widthValue(), ((FormContainerControl)this).widthMode());
        }

        /// <summary>
        /// Adds the read-only multi-line box once, with the Action extended style; later calls only
        /// replace its text and, when _showlabel is true, its label, so a false flag keeps whatever
        /// label it had.
        /// </summary>
        private void AddTextControl(
            string _notes,
            string _label,
            bool _showlabel = true)
        {
            string name;
            SysDictEnum sysDictEnum;

            name = ((FormContainerControl)this).name() + "TextBox";
            textBoxControl = this.formRun().design().controlName(name) as FormStringControl;
            if (textBoxControl == null)
            {
                textBoxControl = (FormStringControl)((FormContainerControl)this).addControl(FormControlType.String, name);

                // The extended style is set by symbol name, looked up in the
                // FormStringControlExtendedStyle enum.
                sysDictEnum = (SysDictEnum)new SysDictEnum(Global.enumName2Id("FormStringControlExtendedStyle")).VerifyKernelClass();
                ((FormControl)textBoxControl).extendedStyle(((DictEnum)sysDictEnum).index2Symbol((int)FormStringControlExtendedStyle.Action));
                textBoxControl.multiLine(true);
                textBoxControl.showLabel(true);
                textBoxControl.allowEdit(false);
            }

            textBoxControl.text(_notes);
            if (_showlabel)
            {
                textBoxControl.label(_label);
            }
        }

        /// <summary>
        /// Same pattern as AddTextControl for URLs, plus a jumpRef override that routes the link to
        /// urlLinkClicked; it is registered only when the control is first created, so reuse does
        /// not register it twice.
        /// </summary>
        private void AddURLLink(
            string _url,
            string _label,
            bool _showlabel = true)
        {
            string name;
            SysDictEnum sysDictEnum;

            name = ((FormContainerControl)this).name() + "URLLink";
            urlLinkControl = this.formRun().design().controlName(name) as FormStringControl;
            if (urlLinkControl == null)
            {
                urlLinkControl = (FormStringControl)((FormContainerControl)this).addControl(FormControlType.String, name);

                sysDictEnum = (SysDictEnum)new SysDictEnum(Global.enumName2Id("FormStringControlExtendedStyle")).VerifyKernelClass();
                ((FormControl)urlLinkControl).extendedStyle(((DictEnum)sysDictEnum).index2Symbol((int)FormStringControlExtendedStyle.Action));
                urlLinkControl.multiLine(true);
                urlLinkControl.showLabel(true);
                urlLinkControl.allowEdit(false);

                urlLinkControl.registerOverrideMethod("jumpRef", "urlLinkClicked", this);
            }

            urlLinkControl.text(_url);
            if (_showlabel)
            {
                urlLinkControl.label(_label);
            }
        }

        /// <summary>
        /// Opens the box's text in a browser once DocumentFileHelper.checkUrl accepts it; a
        /// rejected URL reports a labeled message through checkFailed, and an empty text does
        /// nothing.
        /// </summary>
        public virtual void urlLinkClicked(FormStringControl _control)
        {
            string url = _control.text();

            Browser browser = (Browser)new Browser().VerifyKernelClass();

            if (!string.IsNullOrEmpty(url))
            {
                if (DocumentFileHelper.checkUrl(url))
                {
                    ((xBrowser)browser).navigate(url, true, true);
                }
                else
                {
                    Global.checkFailed(LabelHelper.GetLabel("SYS", "@SYS327425"));
                }
            }
        }
        #endregion

        #region Private/Protected Methods

        /// <summary>
        /// Clears children the next document does not use. The HTML frame and the menu button are
        /// always removed, the annotator only when the document viewer will be shown, the document
        /// viewer unless it will be shown for a file, and the URL and note boxes unless the action
        /// is of their own kind. Example: a note removes the frame, document viewer, URL box and
        /// menu, plus the annotator when _showDocumentViewer is true.
        /// </summary>
        private void removeChildControls(DocuAction _docuAction, bool _showDocumentViewer)
        {
            if (htmlViewer != null)
            {
                this.formRun().design().removeControl(((FormControl)htmlViewer).id());
            }

            if (annotatorControl != null && _showDocumentViewer)
            {
                this.formRun().design().removeControl(((FormControl)annotatorControl).id());
            }

            // The document viewer stays only when _showDocumentViewer is true and the action is
            // neither a note nor a URL.
            if (documentViewerControl != null && !(_showDocumentViewer && !(_docuAction is DocuActionNote) && !(_docuAction is DocuActionURL)))
            {
                this.formRun().design().removeControl(((FormControl)documentViewerControl).id());
            }

            if (urlLinkControl != null && !(_docuAction is DocuActionURL))
            {
                this.formRun().design().removeControl(((FormControl)urlLinkControl).id());
            }

            if (textBoxControl != null && !(_docuAction is DocuActionNote))
            {
                this.formRun().design().removeControl(((FormControl)textBoxControl).id());
            }

            if (menuBtnCtrl != null)
            {
                formDesign.removeControl(((FormControl)menuBtnCtrl).id());
            }
        }

        /// <summary>
        /// Filters the list for menus and navigation. A document is hidden when its kind is
        /// disabled: URLs with disableURL, notes with disableNotes, and file documents that route
        /// to the document viewer while it is disabled. Example: a file document with an empty type
        /// counts as a document file, since verifyFileType returns true, and is always hidden.
        /// </summary>
        private bool hideRecord(DocuViewerContainerDocument _document)
        {
            DocuAction docuAction = DocuAction.newDocuType(DocuType.find(_document.parmDocuTypeId()));
            string fileType = _document.parmFileType();
            bool isDocumentFile = this.verifyFileType(fileType);

            if ((disableURL && docuAction is DocuActionURL)
                || (disableNotes && docuAction is DocuActionNote)
                || (disableAnnotator && !isDocumentFile)
                || (((disableDocumentViewer && isDocumentFile) || (isDocumentFile && string.IsNullOrEmpty(fileType)))
                && !(docuAction is DocuActionURL) && !(docuAction is DocuActionNote)))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Private/Protected Methods

        /// <summary>
        /// Rebuilds the attachments menu button. Any menu of the same name is deleted first, then
        /// the new one is placed: for annotator, note and URL views next to the document viewer
        /// toolbar menu button when present, else in a strip action pane and button group of its
        /// own; otherwise in the annotator's action pane and float group, each created when
        /// missing. One function button per visible document follows, then the navigation buttons.
        /// </summary>
        private void fillImageListControl()
        {
            FormActionPaneControl actionPaneCtrl;
            FormButtonGroupControl buttonGroupCtrl;

            formDesign = this.formRun().design();
            if (formDesign != null)
            {
                string name = ((FormContainerControl)this).name() + "MenuButton";
                menuBtnCtrl = formDesign.controlName(name) as FormMenuButtonControl;
                if (menuBtnCtrl != null)
                {
                    formDesign.removeControl(((FormControl)menuBtnCtrl).id());
                }

                // if Notes or URL add DocumentViewer Menu Button after it to prevent Stack positions shifting.
                if (!showDocumentViewer || isNotesURL)
                {
                    FormMenuButtonControl documentViewerMenuButton = formDesign.controlName(((FormContainerControl)this).name() + "DocumentViewer1ToolBarMenuButton") as FormMenuButtonControl;

                    if (documentViewerMenuButton != null)
                    {
                        FormActionPaneTabControl actionPaneTabControl = documentViewerMenuButton.parentControl() as FormActionPaneTabControl;

                        // The new menu button goes into the same action pane tab as the document
                        // viewer toolbar button.
                        menuBtnCtrl = (FormMenuButtonControl)actionPaneTabControl.addControl(FormControlType.MenuButton, name);
                    }
                    else
                    {
                        actionPaneCtrl = formDesign.controlName(((FormContainerControl)this).name() + "DocumentViewer1Actionpane") as FormActionPaneControl;
                        if (actionPaneCtrl == null)
                        {
                            actionPaneCtrl = (FormActionPaneControl)((FormContainerControl)this).addControl(FormControlType.ActionPane, ((FormContainerControl)this).name() + "DocumentViewer1Actionpane");
                            actionPaneCtrl.style(FormActionPaneStyle.Strip);
                        }

                        buttonGroupCtrl = formDesign.controlName(((FormContainerControl)this).name() + "ButtonGroup") as FormButtonGroupControl;
                        if (buttonGroupCtrl == null)
                        {
                            buttonGroupCtrl = (FormButtonGroupControl)actionPaneCtrl.addControl(FormControlType.ButtonGroup, ((FormContainerControl)this).name() + "ButtonGroup");
                        }

                        menuBtnCtrl = (FormMenuButtonControl)buttonGroupCtrl.addControl(FormControlType.MenuButton, name);
                    }
                }
                else
                {
                    // Use Image Annotator Actionpane.
                    actionPaneCtrl = formDesign.controlName(((FormContainerControl)this).name() + "ImageAnnotator1" + "ActionPane") as FormActionPaneControl;
                    if (actionPaneCtrl == null)
                    {
                        // When the annotator pane is missing, a strip pane with the document
                        // viewer pane's name is created instead.
                        actionPaneCtrl = (FormActionPaneControl)((FormContainerControl)this).addControl(FormControlType.ActionPane, ((FormContainerControl)this).name() + "DocumentViewer1Actionpane");
                        actionPaneCtrl.style(FormActionPaneStyle.Strip);
                    }

                    buttonGroupCtrl = formDesign.controlName(((FormContainerControl)this).name() + "ImageAnnotator1" + "FloatGroup") as FormButtonGroupControl;
                    if (buttonGroupCtrl == null)
                    {
                        buttonGroupCtrl = (FormButtonGroupControl)actionPaneCtrl.addControl(FormControlType.ButtonGroup, ((FormContainerControl)this).name() + "ImageAnnotator1" + "FloatGroup");
                    }

                    menuBtnCtrl = (FormMenuButtonControl)buttonGroupCtrl.addControl(FormControlType.MenuButton, name);
                }

                // The menu caption is a system label.
                menuBtnCtrl.text(LabelHelper.GetLabel("SYS", "@SYS312551"));

                List documents = this.parmDocuments();
                ListIterator it = null;
                DocuViewerContainerDocument container = null;
                object obj = null;

                if (documents != null && !documents.empty())
                {
                    it = new ListIterator(documents);
                    while (it.More())
                    {
                        obj = it.Value();
                        container = obj as DocuViewerContainerDocument;

                        // Hidden documents get no menu entry; the iterator must advance before
                        // continue, otherwise the loop would stay on the same entry.
                        if (this.hideRecord(container))
                        {
                            it.Next();
                            continue;
                        }

                        // The button name is the container name followed by the file id, which
                        // funtionButtonClicked strips back to the id; an older control with the
                        // same name is removed first.
                        name = ((FormContainerControl)this).name() + container.parmFileId();

                        FormControl control = formDesign.controlName(name);
                        if (control != null)
                        {
                            formDesign.removeControl(control.id());
                        }

                        FormFunctionButtonControl funcButton = (FormFunctionButtonControl)menuBtnCtrl.addControl(FormControlType.MenuFunctionButton, name);

                        funcButton.buttonDisplay(FormButtonDisplay.TextOnly);
                        funcButton.multiSelect(MultiSelect.No);

                        funcButton.text(container.parmName());

                        // Every entry shares one clicked handler, which tells the entries apart by
                        // name.
                        funcButton.registerOverrideMethod("clicked", "funtionButtonClicked", this);

                        it.Next();
                    }
                }

                // Adds the previous, file name and next buttons after the menu; it does nothing
                // while skipNextPrev is set.
                this.fillImageListControl_E2();
            }
        }

        /// <summary>
        /// Adds the previous button, file name label and next button, reusing any found by name.
        /// Only controls created in this call get their image, style and clicked handler, since the
        /// three booleans record which ones already existed, so handlers are registered once.
        /// </summary>
        private void fillImageListControl_E2()
        {
            FormActionPaneControl actionPaneCtrl = null;
            FormButtonGroupControl buttonGroupCtrl = null;
            bool nextBtnCtrl;
            bool prevBtnCtrl;
            bool fileNameCtrl;

            if (skipNextPrev)
            {
                return;
            }

            formDesign = this.formRun().design();
            if (formDesign != null)
            {
                string nextBtnName = ((FormContainerControl)this).name() + "NextBtn";
                string prevBtnName = ((FormContainerControl)this).name() + "PrevBtn";
                string FileNameName = ((FormContainerControl)this).name() + "FileName";

                nextButtonControl = formDesign.controlName(nextBtnName) as FormButtonControl;
                prevButtonControl = formDesign.controlName(prevBtnName) as FormButtonControl;
                fileNameControl = formDesign.controlName(FileNameName) as FormButtonControl;
                // Captured before any control is added, so the setup below can tell new controls
                // from reused ones.
                nextBtnCtrl = nextButtonControl != null;
                prevBtnCtrl = prevButtonControl != null;
                fileNameCtrl = fileNameControl != null;

                // if Notes or URL add DocumentViewer Menu Button after it to prevent Stack positions shifting.
                if (!showDocumentViewer || isNotesURL)
                {
                    FormMenuButtonControl documentViewerMenuButton = formDesign.controlName(((FormContainerControl)this).name() + "DocumentViewer1ToolBarMenuButton") as FormMenuButtonControl;

                    // With a document viewer toolbar the three controls go straight into its
                    // action pane tab; otherwise a strip pane and the ButtonGroup_E2 group are
                    // found or created to hold them.
                    if (documentViewerMenuButton != null)
                    {
                        FormActionPaneTabControl actionPaneTabControl = documentViewerMenuButton.parentControl() as FormActionPaneTabControl;

                        if (prevButtonControl == null)
                        {
                            prevButtonControl = (FormButtonControl)actionPaneTabControl.addControl(FormControlType.Button, prevBtnName);
                        }

                        // Add labelControl
                        if (fileNameControl == null)
                        {
                            fileNameControl = (FormButtonControl)actionPaneTabControl.addControl(FormControlType.Button, FileNameName, (FormControl)nextButtonControl);
                        }

                        // Add nextBtnCtrl
                        if (nextButtonControl == null)
                        {
                            nextButtonControl = (FormButtonControl)actionPaneTabControl.addControl(FormControlType.Button, nextBtnName);
                        }
                    }
                    else
                    {
                        actionPaneCtrl = formDesign.controlName(((FormContainerControl)this).name() + "DocumentViewer1Actionpane") as FormActionPaneControl;
                        if (actionPaneCtrl == null)
                        {
                            actionPaneCtrl = (FormActionPaneControl)((FormContainerControl)this).addControl(FormControlType.ActionPane, ((FormContainerControl)this).name() + "DocumentViewer1Actionpane");
                            actionPaneCtrl.style(FormActionPaneStyle.Strip);
                        }

                        buttonGroupCtrl = formDesign.controlName(((FormContainerControl)this).name() + "ButtonGroup_E2") as FormButtonGroupControl;
                        if (buttonGroupCtrl == null)
                        {
                            buttonGroupCtrl = (FormButtonGroupControl)actionPaneCtrl.addControl(FormControlType.ButtonGroup, ((FormContainerControl)this).name() + "ButtonGroup_E2");
                        }
                    }
                }
                else
                {
                    actionPaneCtrl = formDesign.controlName(((FormContainerControl)this).name() + "ImageAnnotator1" + "ActionPane") as FormActionPaneControl;
                    if (actionPaneCtrl == null)
                    {
                        actionPaneCtrl = (FormActionPaneControl)((FormContainerControl)this).addControl(FormControlType.ActionPane, ((FormContainerControl)this).name() + "DocumentViewer1Actionpane");
                        actionPaneCtrl.style(FormActionPaneStyle.Strip);
                    }
                    buttonGroupCtrl = formDesign.controlName(((FormContainerControl)this).name() + "ButtonGroup_E2") as FormButtonGroupControl;
                    if (buttonGroupCtrl == null)
                    {
                        buttonGroupCtrl = (FormButtonGroupControl)actionPaneCtrl.addControl(FormControlType.ButtonGroup, ((FormContainerControl)this).name() + "ButtonGroup_E2");
                    }
                }

                // Set only when a button group was chosen above; the toolbar branch has already
                // added its controls.
                if (buttonGroupCtrl != null)
                {
                    // Add prevButtonCtrl
                    if (prevButtonControl == null)
                    {
                        prevButtonControl = (FormButtonControl)buttonGroupCtrl.addControl(FormControlType.Button, prevBtnName);
                    }

                    // Add labelControl
                    if (fileNameControl == null)
                    {
                        fileNameControl = (FormButtonControl)buttonGroupCtrl.addControl(FormControlType.Button, FileNameName);
                    }

                    // Add nextBtnCtrl
                    if (nextButtonControl == null)
                    {
                        nextButtonControl = (FormButtonControl)buttonGroupCtrl.addControl(FormControlType.Button, nextBtnName);
                    }
                }

                // One-time setup for a next button created in this call: large, image-only, right
                // chevron, and routed to nextButtonClicked.
                if (nextButtonControl != null && !nextBtnCtrl)
                {
                    nextButtonControl.big(true);
                    nextButtonControl.buttonDisplay(FormButtonDisplay.ImageOnly);

                    nextButtonControl.normalImage("ChevronRight");
                    nextButtonControl.registerOverrideMethod("clicked", "nextButtonClicked", this);
                }

                if (prevButtonControl != null && !prevBtnCtrl)
                {
                    prevButtonControl.big(true);
                    prevButtonControl.buttonDisplay(FormButtonDisplay.ImageOnly);

                    prevButtonControl.normalImage("ChevronLeft");
                    prevButtonControl.registerOverrideMethod("clicked", "prevButtonClicked", this);
                }

                if (fileNameControl != null && !fileNameCtrl)
                {
                    // The fallback text is Attachments; it is replaced by the selected document's
                    // name, or by the first visible document's name when nothing is selected.
                    fileNameControl.text("Attachments");
                    fileNameControl.buttonDisplay(FormButtonDisplay.TextOnly);
                    fileNameControl.allowEdit(false);

                    if (selectedDocument != null)
                    {
                        fileNameControl.text(selectedDocument.parmName());
                    }
                    else
                    {
                        List documents = this.parmDocuments();
                        ListIterator it = null;
                        DocuViewerContainerDocument container = null;
                        object obj = null;
                        if (documents != null && !documents.empty())
                        {
                            it = new ListIterator(documents);

                            if (it.More())
                            {
                                obj = it.Value();
                                container = obj as DocuViewerContainerDocument;

                                // Skips hidden documents from the start of the list to find the
                                // first visible name.
                                while (this.hideRecord(container))
                                {
                                    it.Next();
                                    obj = it.Value();
                                    container = obj as DocuViewerContainerDocument;
                                }

                                fileNameControl.text(container.parmName());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recovers the file id by removing the container name from the button name, selects that
        /// document and renders it.
        /// </summary>
        public virtual void funtionButtonClicked(FormFunctionButtonControl _control)
        {
            string tmpKeyStr = Global.strReplace(_control.name(), ((FormContainerControl)this).name(), "");

            this.markSelectedDocument(this.parmDocuments(), false, tmpKeyStr);

            this.showHideContainer();
        }

        /// <summary>
        /// Moves to the next visible document, possibly by advancing the data source, then renders
        /// the result.
        /// </summary>
        public virtual void nextButtonClicked(FormButtonControl _control)
        {
            this.markSelectedDocumentNext(this.parmDocuments(), false, true);

            this.showHideContainer();
        }

        /// <summary>
        /// Moves to the previous visible document, possibly by moving the data source back, then
        /// renders the result.
        /// </summary>
        public virtual void prevButtonClicked(FormButtonControl _control)
        {
            this.markSelectedDocumentNext(this.parmDocuments(), false, false);

            this.showHideContainer();
        }

        /// <summary>
        /// Steps the selection one visible document forward or back from selectedDocument, which
        /// must be set. Moving back from the first visible document tries currentDataSource.prev();
        /// moving forward from lastFileId tries next(), and a failed search for a following
        /// document tries next() again. When the data source moves, the method returns without
        /// changing selectedDocument; otherwise a forward step past the end, or a back step that
        /// cannot move, wraps to the first list entry.
        /// </summary>
        private void markSelectedDocumentNext(List documents,
            bool _initial = false,
            bool _next = true)
        {
            ListIterator it = null;
            DocuViewerContainerDocument container = null;
            DocuViewerContainerDocument dvc = null;
            Guid guidCompare = Guid.Empty;
            Guid fileIdGuid = Guid.Empty;
            object obj = null;
            bool selectNext = false;

            if (documents != null && !documents.empty())
            {
                // selectedDocument's file id is the anchor for both directions.
                guidCompare = PredefinedFunctions.str2guid(selectedDocument.parmFileId());
                it = new ListIterator(documents);
                // The loop ends once a document has been chosen, or at the first non-document
                // entry.
                while (!selectNext && it.More())
                {
                    obj = it.Value();
                    container = obj as DocuViewerContainerDocument;

                    if (container == null)
                    {
                        break;
                    }

                    if (!this.hideRecord(container))
                    {
                        fileIdGuid = PredefinedFunctions.str2guid(container.parmFileId());
                        if (fileIdGuid == guidCompare)
                        {
                            // PREVIOUS Button
                            if (!_next)
                            {
                                // No earlier visible document: either the data source goes back a
                                // record, or the loop breaks and the wrap below selects the first
                                // entry.
                                if (dvc == null)
                                {
                                    if (currentDataSource != null && TrueFalseHelper.TrueFalse(currentDataSource.prev()))
                                    {
                                        return;
                                    }
                                    break;
                                }

                                // dvc holds the last visible document seen before the match, which
                                // becomes the selection.
                                container = dvc;
                                container.parmSelected(1);
                                dvc = container;

                                selectNext = true;
                            }
                            // NEXT Button
                            else
                            {
                                // On the last visible document the data source is advanced first;
                                // only when it cannot move does the search go on in the list.
                                if (fileIdGuid == lastFileId)
                                {
                                    if (currentDataSource != null && TrueFalseHelper.TrueFalse(currentDataSource.next()))
                                    {
                                        return;
                                    }
                                }

                                // Advances past hidden documents; reaching the end sets container
                                // to null, so nothing is selected here and the wrap below applies.
                                do
                                {
                                    it.Next();
                                    if (!it.More())
                                    {
                                        container = null;
                                        break;
                                    }
                                    obj = it.Value();
                                    container = obj as DocuViewerContainerDocument;
                                }
                                while (this.hideRecord(container) && it.More());

                                if (container != null && !this.hideRecord(container))
                                {
                                    container.parmSelected(1);
                                    dvc = container;

                                    selectNext = true;
                                }
                            }
                        }
                        else
                        {
                            // Visible documents that do not match are cleared; going backward,
                            // each one becomes the candidate predecessor.
                            container.parmSelected(0);
                            if (!_next)
                            {
                                dvc = container;
                            }
                        }
                    }

                    if (it.More())
                    {
                        it.Next();
                    }
                }

                // Example: with visible A, B and C and C selected, next finds nothing after C,
                // tries the data source, and when that cannot move selects A.
                if (!selectNext)
                {
                    if (_next && currentDataSource != null && TrueFalseHelper.TrueFalse(currentDataSource.next()))
                    {
                        return;
                    }

                    it = new ListIterator(documents);
                    if (it.More())
                    {
                        obj = it.Value();
                        container = obj as DocuViewerContainerDocument;

                        if (container != null && !this.hideRecord(container))
                        {
                            container.parmSelected(1);
                            dvc = container;
                        }
                    }
                }
            }

            selectedDocument = dvc;

            // When the wrap finds the first entry hidden, dvc stays null and the label is left.
            if (selectedDocument != null)
            {
                fileNameControl.text(selectedDocument.parmName());
            }
            // Written back so the bound property holds the updated selection flags.
            this.parmDocuments(documents);
        }

        /// <summary>
        /// Selects a document in one of two modes, then updates the label, the related data source
        /// and the stored list. Initial mode keeps the first visible document already flagged
        /// selected, or forces the first visible one when _selectOneByDefault is set, and records
        /// lastFileId. Otherwise visible documents whose file id equals _fileId are selected and
        /// all other visible ones cleared; with duplicates the last match wins. Hidden documents
        /// are never changed.
        /// </summary>
        private void markSelectedDocument(
            List documents,
            bool _initial = true,
            string _fileId = null,
            bool _selectOneByDefault = false)
        {
            ListIterator it = null;
            DocuViewerContainerDocument container = null;
            DocuViewerContainerDocument dvc = null;
            Guid guidCompare = Guid.Empty;
            Guid fileIdGuid = Guid.Empty;
            object obj = null;
            bool foundIt = false;

            if (documents != null && !documents.empty())
            {
                // A null or empty _fileId leaves the comparison value at the empty Guid.
                if (!string.IsNullOrEmpty(_fileId))
                {
                    guidCompare = PredefinedFunctions.str2guid(_fileId);
                }

                it = new ListIterator(documents);
                while (it.More())
                {
                    obj = it.Value();
                    container = obj as DocuViewerContainerDocument;

                    if (container == null)
                    {
                        break;
                    }

                    if (this.hideRecord(container))
                    {
                        it.Next();
                        continue;
                    }

                    fileIdGuid = PredefinedFunctions.str2guid(container.parmFileId());
                    if (_initial)
                    {
                        // Until a selected document is found, both ids are reset on each visible
                        // entry, so they describe only the part of the list from the selection
                        // onward.
                        if (!foundIt)
                        {
                            firstFileId = Global.emptyGuid();
                            lastFileId = Global.emptyGuid();
                            if (_selectOneByDefault)
                            {
                                container.parmSelected(1);
                                firstFileId = PredefinedFunctions.str2guid(container.parmFileId());
                            }

                            // Without the default, the first visible document whose flag is
                            // already set, for example from DefaultAttachment, becomes the
                            // selection.
                            if (container.parmSelected() != 0)
                            {
                                dvc = container;
                                foundIt = true;
                            }
                        }
                        else
                        {
                            // Each visible document after the selection overwrites lastFileId,
                            // leaving the last one; in this mode those later documents keep their
                            // selected flags.
                            lastFileId = PredefinedFunctions.str2guid(container.parmFileId());
                        }
                    }
                    else if (fileIdGuid == guidCompare)
                    {
                        container.parmSelected(1);
                        dvc = container;
                        foundIt = true;
                    }
                    else
                    {
                        container.parmSelected(0);
                    }

                    it.Next();
                }

                // Fallback when nothing was selected: the first list entry, but only if it is
                // visible.
                if (!foundIt && _selectOneByDefault)
                {
                    it = new ListIterator(documents);
                    if (it.More())
                    {
                        obj = it.Value();
                        container = obj as DocuViewerContainerDocument;

                        if (container != null && !this.hideRecord(container))
                        {
                            container.parmSelected(1);
                            dvc = container;
                        }
                    }
                }
            }

            selectedDocument = dvc;
            // The label falls back to Attachments when nothing is selected.
            if (fileNameControl != null)
            {
                fileNameControl.text("Attachments");
                if (selectedDocument != null)
                {
                    fileNameControl.text(selectedDocument.parmName());
                }
            }

            // Keeps the related DocuRef data source on the record of the chosen document.
            if (relDataSource != null && selectedDocument != null)
            {
                relDataSource.positionToRecord(DocuRef.findRecId(selectedDocument.parmCommonBufferRecId()));
            }

            this.parmDocuments(documents);
        }
        #endregion

        #region Public/Internal Methods

        /// <summary>
        /// Fetches one record by table id and RecId across companies. When the table id gives no
        /// DictTable or no record can be made, a null-cursor Common is returned; when no row
        /// matches, the returned buffer holds no record.
        /// </summary>
        [InternalUseOnlyAttribute]
        public static Common findRecord(int _tableId, long _recid)
        {
            Microsoft.Dynamics.Ax.Xpp.DictTable dt = (Microsoft.Dynamics.Ax.Xpp.DictTable)new Microsoft.Dynamics.Ax.Xpp.DictTable(_tableId).VerifyKernelClass();

            if (dt == null)
            {
                Common emptyRecord = new Common();
                emptyRecord.SetNullCursor();
                return emptyRecord;
            }
            else
            {
                Common record = dt.Makerecord();

                if (record == null)
                {
                    record = new Common();
                    record.SetNullCursor();
                }

                Common retCommon = record;

                // Marks the select that follows as cross-company, so the lookup is not limited to
                // the current company.
                Common.CrossCompany((object[])null, 1);

                // Find, FirstOnly, Where and EndFind together form a single firstonly select on
                // the table, filtered by its RecId field against _recid.
                retCommon.Find(retCommon.__tablehandle());
                retCommon.FirstOnly();
                PredefinedFunctions.Where((exprNode)PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr(retCommon, PredefinedFunctions.Fieldname2id(retCommon.__tablehandle(), "RecId")), (exprNode)new valueNode(_recid), 18), retCommon);
                retCommon.EndFind();

                return retCommon;
            }
        }
        #endregion
    }
}

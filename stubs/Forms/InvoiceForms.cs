// Stand-in for the host's forms runtime (not the host itself): the document viewer container on a record that is no
// attachment lists the record's documents from its image annotator controller (the host's image list), and the
// host's vendor invoice form shows the documents of the pending invoice beside it.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class DocuViewerContainer
    {
        /// <summary>The documents the container offers for its record (DocuViewerContainerDocument objects).</summary>
        public List documents { get; set; } = new List(Types.Class);

        /// <summary>The record's documents from the controller of the build (the host's DocuRefImageAnnotatorController
        /// by default); the one marked selected, else the first, is shown.</summary>
        void ShowImageList()
        {
            string name = (Build as DocuViewerContainerBuild)?.imageAnnotatorControllerClassName("", true);
            Type type = XppRuntime.FindType(string.IsNullOrEmpty(name) ? "DocuRefImageAnnotatorController" : name, typeof(ImageAnnotatorController));
            var controller = (ImageAnnotatorController)Activator.CreateInstance(type ?? typeof(DocuRefImageAnnotatorController));
            controller.parmCommonBuffer(datasourceRecord);
            documents = controller.getImageList() ?? new List(Types.Class);
            DocuViewerContainerDocument first = null, chosen = null;
            var e = documents.getEnumerator();
            while (e.Movenext())
            {
                var doc = e.Current() as DocuViewerContainerDocument;
                if (doc == null) continue;
                first = first ?? doc;
                if (chosen == null && doc.parmSelected() != 0) chosen = doc;
            }
            selectedDocument = chosen ?? first;
            if (selectedDocument != null && chosen == null && controller.selectOneByDefault) selectedDocument.parmSelected(1);
        }
    }

    /// <summary>The host's pending vendor invoice form: the invoice headers, and beside them the viewer of the current
    /// invoice's documents.</summary>
    public partial class VendEditInvoice : FormRun
    {
        public VendEditInvoice() { __SetupArgs(new Args("VendEditInvoice")); }
        public VendEditInvoice(xArgs _args) { __SetupArgs(_args); }
        void __SetupArgs(xArgs args) { if (string.IsNullOrEmpty(args.name())) args.name("VendEditInvoice"); @new(args); }

        internal override void DescribeForm(Form form)
        {
            form.Design.StyleValue = FormStyle.DetailsFormMaster;
            form.Design.CaptionValue = "Pending vendor invoice";
            AddTableDataSource(form, "VendInvoiceInfoTable");
            AddGrid(form.Design, "Grid", "VendInvoiceInfoTable", XppRuntime.TableId("VendInvoiceInfoTable"));
            var attachments = AddFieldControl(form.Design, "Group", "AttachmentsPane");
            var viewer = (DocuViewerContainerBuild)AddFieldControl(attachments, "DocuViewerContainer", "DocuViewerContainer", "VendInvoiceInfoTable");
            viewer.imageAnnotatorControllerClassName("DocuRefImageAnnotatorController", false);
        }
    }
}

/*
 * Registers handler methods from several helper and extension classes on application events when
 * InitMethod runs. These cover form initialization, form-extension application, Info and Docu
 * delegates, vendor-invoice table hooks, and data, form-control and form-datasource events looked
 * up by name. Each += appends another delegate instead of replacing one, so calling InitMethod
 * twice registers those handlers twice.
 */
namespace Dynamics.AX.Application.EventHandler
{
    using System;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;

    public class EventHandlersInitializeClass
    {
        /// <summary>
        /// These attributes keep the debugger from stopping in or stepping into this method.
        /// </summary>
        [DebuggerHidden, DebuggerStepThrough]
        public static void InitMethod()
        {
            // The same FormRun field also receives FormNoteHelper_E2.postInit further down. A
            // multicast delegate runs its handlers in the order they were added, so the
            // DragDropHelper_E2 handler runs first.
            FormRun.__nb7f0741db7730d1be1933d7f += new XppPrePostDelegate(DragDropHelper_E2.postInit);
            Info.__nbde54522a5de8a70dab41029 += new Info.docu_reSearchType(DragDropHelper_E2.docu_reSearchSubscriber);
            RuntimeFormExtensionApplier.__nf617c4a79e16e45bebd662de += new XppPrePostDelegate(DragDropHelper_E2.ApplyFormParts);
            // This field gets two handlers, DragDropHelper_E2 and then FormNoteHelper_E2, and they
            // run in that order.
            RuntimeFormExtensionApplier.__nbaf46ee2c201e91e74eb450f += new XppPrePostDelegate(DragDropHelper_E2.ApplyFormPart);
            RuntimeFormExtensionApplier.__nbaf46ee2c201e91e74eb450f += new XppPrePostDelegate(FormNoteHelper_E2.ApplyFormPart);
            FormRun.__nb7f0741db7730d1be1933d7f += new XppPrePostDelegate(FormNoteHelper_E2.postInit);
            Info.__nbde54522a5de8a70dab41029 += new Info.docu_reSearchType(FormNoteHelper_E2.docu_reSearchSubscriber);
            Info.__n99c473ceeb82cd677fa97e7a += new Info.onActivateType(FormNoteHelper_E2.Info_onActivate);
            Docu.__n59422de7f60c3d2c50d998cd += new Docu.OnCopyType(DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef);
            VendInvoiceInfoTable.__n390cf1bcffacab526d93069b += new XppPrePostDelegate(DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable);
            VendInvoiceInfoTable.__nda65b98e19748b90cdf42a55 += new XppPrePostDelegate(DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice);
            FormRun.onFormInit += new FormRun.onFormInitType(FormRun_E2_Extension.FormRun_onFormInit);
            // Table names are passed as strings, so the compiler does not check that they match a
            // real table.
            DataEventManager.Subscribe("VendInvoiceInfoLine", DataEventType.Inserted, new DataEventHandler(DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted));
            DataEventManager.Subscribe("VendInvoiceInfoTable", DataEventType.Inserted, new DataEventHandler(DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted));
            // The same handler is subscribed for two tables, so it runs on inserts into either
            // table.
            DataEventManager.Subscribe("VendPackingSlipTrans", DataEventType.Inserted, new DataEventHandler(DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler));
            DataEventManager.Subscribe("VendPackingSlipJour", DataEventType.Inserted, new DataEventHandler(DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler));
            DataEventManager.Subscribe("PurchLine", DataEventType.Inserted, new DataEventHandler(DragDropRecordHandler_E2.PurchLine_onInserted));
            // The form name and control name are plain strings and must match that form's design
            // exactly.
            FormControlEventManager.Subscribe("DragDropFormPart_E2", "DocumentType", FormControlEventType.Modified, new FormControlEventHandler(DragDropFormPart_E2_ettach_Extension.DocumentType_OnModified));
            FormControlEventManager.Subscribe("DocuParameters", "CheckForUpdatedLicense", FormControlEventType.Clicked, new FormControlEventHandler(DocuParameters_E2_Extension.CheckForUpdatedLicense_OnClicked));
            FormControlEventManager.Subscribe("DocuParameters", "GenerateMissingTags", FormControlEventType.Clicked, new FormControlEventHandler(DocuParameters_E2_Extension.GenerateMissingTags_OnClicked));
            FormDataSourceEventManager.Subscribe("DocumentView_E2", "DocuRef", FormDataSourceEventType.Refreshed, new FormDataSourceEventHandler(TagItControl_E2.DocuRef_OnRefreshed));
        }
    }
}

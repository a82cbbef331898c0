using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    public sealed partial class TagGenerator_Purch_E2_Extension
    {
        /// <summary>
        /// Each delegate takes the generator as sender plus the purchasing record it handled; the
        /// _Post suffix marks these as hooks raised after the matching step, so subscribers see the
        /// record as that step left it.
        /// </summary>
        public delegate void VendInvoiceInfoLine_Post(TagGenerator_E2 _sender, VendInvoiceInfoLine _vendInvoiceInfoLine);
        public delegate void VendInvoiceInfoTable_Post(TagGenerator_E2 _sender, VendInvoiceInfoTable _vendInvoiceInfoTable);
        public delegate void VendPackingSlipJour_Post(TagGenerator_E2 _sender, VendPackingSlipJour _vendPackingSlipJour);
        public delegate void VendPackingSlipTrans_Post(TagGenerator_E2 _sender, VendPackingSlipTrans _vendPackingSlipTrans);
        public delegate void VendTrans_Post(TagGenerator_E2 _sender, VendTrans _vendTrans);
        public delegate void PurchLine_Post(TagGenerator_E2 _sender, PurchLine _purchLine);
        public delegate void PurchReqLine_Post(TagGenerator_E2 _sender, PurchReqLine _purchReqLine);
        public delegate void PurchReqTable_Post(TagGenerator_E2 _sender, PurchReqTable _purchReqTable);
        public delegate void PurchTable_Post(TagGenerator_E2 _sender, PurchTable _purchTable);
        /// <summary>
        /// The ESIGetKeyValues variants cover only invoice info and packing slip records; purchase
        /// orders, requisitions and vendor transactions have no key-value hook here.
        /// </summary>
        public delegate void VendInvoiceInfoLine_ESIGetKeyValues_Post(TagGenerator_E2 _sender, VendInvoiceInfoLine _vendInvoiceInfoLine);
        public delegate void VendInvoiceInfoTable_ESIGetKeyValues_Post(TagGenerator_E2 _sender, VendInvoiceInfoTable _vendInvoiceInfoTable);
        public delegate void VendPackingSlipJour_ESIGetKeyValues_Post(TagGenerator_E2 _sender, VendPackingSlipJour _vendPackingSlipJour);
        public delegate void VendPackingSlipTrans_ESIGetKeyValues_Post(TagGenerator_E2 _sender, VendPackingSlipTrans _vendPackingSlipTrans);
    }
}
